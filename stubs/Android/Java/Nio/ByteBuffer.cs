// Stand-in for java.nio.ByteBuffer: a byte array.
namespace Java.Nio
{
	public class ByteBuffer : Java.Lang.Object
	{
	}
}

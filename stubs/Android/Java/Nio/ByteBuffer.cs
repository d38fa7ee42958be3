// Stand-in for java.nio.ByteBuffer, a type the recognition binding names.
namespace Java.Nio
{
	public class ByteBuffer : Java.Lang.Object
	{
	}
}

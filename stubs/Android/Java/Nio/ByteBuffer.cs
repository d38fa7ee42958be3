// Stand-in for java.nio.ByteBuffer: a byte array.
namespace Java.Nio
{
	public class ByteBuffer : Java.Lang.Object
	{
		readonly byte [] bytes;

		ByteBuffer (int capacity) { bytes = new byte [capacity]; }

		public static ByteBuffer Allocate (int capacity) => new ByteBuffer (capacity);
	}
}

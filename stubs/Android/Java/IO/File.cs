// Stand-in for java.io.File, FileInputStream and RandomAccessFile over the device's file system.
using System;
using System.IO;

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		readonly string path;

		public File (string pathname) { path = pathname; }

		public string AbsolutePath => Path.GetFullPath (path);
		public bool Exists () => System.IO.File.Exists (path) || Directory.Exists (path);
		public long Length () => System.IO.File.Exists (path) ? new FileInfo (path).Length : 0;
		public bool Mkdirs ()
		{
			if (Directory.Exists (path))
				return false;
			Directory.CreateDirectory (path);
			return true;
		}
		public override string ToString () => path;
	}

	public class FileInputStream : Java.Lang.Object
	{
		readonly Stream stream;

		public FileInputStream (File file)
		{
			if (!System.IO.File.Exists (file.ToString ()))
				throw new FileNotFoundException (file.ToString ());
			stream = System.IO.File.OpenRead (file.ToString ());
		}

		/// <summary>Reads up to buffer.Length bytes; -1 at the end of the file.</summary>
		public int Read (byte [] buffer)
		{
			int n = stream.Read (buffer, 0, buffer.Length);
			return n == 0 && buffer.Length > 0 ? -1 : n;
		}

		public void Close () => stream.Dispose ();
	}

	public class FileOutputStream : Java.Lang.Object
	{
		readonly Stream stream;

		public FileOutputStream (string name)
		{
			stream = System.IO.File.Create (name);
		}

		public void Write (byte [] buffer, int offset, int count) => stream.Write (buffer, offset, count);
		public void Flush () => stream.Flush ();
		public void Close () => stream.Dispose ();
	}

	public class RandomAccessFile : Java.Lang.Object
	{
		readonly StreamReader reader;

		/// <summary>
		/// The mode is ignored here: a missing file always throws, whereas Java's "rw" mode creates
		/// it, and lines decode as UTF-8 rather than one char per byte.
		/// </summary>
		public RandomAccessFile (string name, string mode)
		{
			if (!System.IO.File.Exists (name))
				throw new FileNotFoundException (name);
			reader = new StreamReader (System.IO.File.OpenRead (name));
		}

		public string ReadLine () => reader.ReadLine ();
		public void Close () => reader.Dispose ();
	}
}

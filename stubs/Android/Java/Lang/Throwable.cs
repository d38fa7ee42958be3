// Stand-in for Mono.Android's java.lang.Throwable family: Java exceptions are .NET exceptions and Java objects.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public class Throwable : System.Exception, IJavaObject
	{
		public Throwable (string message) : base (message) { }

		public IntPtr Handle => JNIEnv.ToHandle (this);
		public void PrintStackTrace () => Console.Error.WriteLine (this);
		/// <summary>
		/// Disposing does nothing here, whereas Mono.Android's Throwable releases its Java
		/// reference.
		/// </summary>
		public void Dispose () { }
	}

	public class Exception : Throwable
	{
		public Exception (string message) : base (message) { }
	}

	public class Error : Throwable
	{
		public Error (string message) : base (message) { }
	}

	public class NoSuchMethodError : Error
	{
		public NoSuchMethodError (string message) : base (message) { }
	}

	public class NoSuchFieldError : Error
	{
		public NoSuchFieldError (string message) : base (message) { }
	}

	public class NoClassDefFoundError : Error
	{
		public NoClassDefFoundError (string message) : base (message) { }
	}
}

namespace Java.IO
{
	public class IOException : Java.Lang.Exception
	{
		public IOException (string message) : base (message) { }
	}

	public class FileNotFoundException : IOException
	{
		public FileNotFoundException (string message) : base (message) { }
	}
}

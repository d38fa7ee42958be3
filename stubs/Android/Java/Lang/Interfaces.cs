// Stand-in for Mono.Android's java.lang interfaces the bindings name.
using Android.Runtime;

namespace Java.Lang
{
	public interface IRunnable : IJavaObject
	{
		void Run ();
	}

	public interface IComparable : IJavaObject
	{
		int CompareTo (Object o);
	}
}

namespace Java.IO
{
	public interface ISerializable : IJavaObject { }
}

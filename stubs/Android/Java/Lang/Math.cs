// Stand-in for java.lang.Math and java.lang.System.
namespace Java.Lang
{
	public static class Math
	{
		public static float Abs (float a) => System.Math.Abs (a);
		public static long Round (double a) => (long) System.Math.Floor (a + 0.5d);
		public static double ToDegrees (double angrad) => angrad * 180d / System.Math.PI;
	}

	public static class JavaSystem
	{
		/// <summary>
		/// Starts empty, so properties Java predefines, such as java.version, read as null here.
		/// </summary>
		static readonly System.Collections.Concurrent.ConcurrentDictionary<string, string> properties = new System.Collections.Concurrent.ConcurrentDictionary<string, string> ();

		public static string GetProperty (string key) => properties.TryGetValue (key, out var v) ? v : null;
		public static string GetProperty (string key, string def) => GetProperty (key) ?? def;
		public static string SetProperty (string key, string value) { var old = GetProperty (key); properties [key] = value; return old; }
		public static void Gc () => System.GC.Collect ();
	}
}

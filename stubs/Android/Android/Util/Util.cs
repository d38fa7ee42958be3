// Stand-in for Android.Util: attribute sets, display metrics and the log (written to the stand-in device's log).
using Android.Runtime;

namespace Android.Util
{
	public interface IAttributeSet : IJavaObject
	{
		string GetAttributeValue (string namespaceUri, string name);
		int GetAttributeResourceValue (string namespaceUri, string attribute, int defaultValue);
	}

	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; }
		public float Density { get; set; }
	}

	public static class Log
	{
		public static int Error (string tag, string msg) => Write ("E", tag, msg);
		public static int Debug (string tag, string msg) => Write ("D", tag, msg);

		static int Write (string level, string tag, string msg)
		{
			App.Device.Write (level + "/" + tag + ": " + msg);
			return 0;
		}
	}
}

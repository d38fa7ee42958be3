// Stand-in for Android.Util: attribute sets, display metrics and the log (written to the stand-in device's log).
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject
	{
		int AttributeCount { get; }
		string GetAttributeValue (string namespaceUri, string name);
		int GetAttributeResourceValue (string namespaceUri, string attribute, int defaultValue);
	}

	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Density { get; set; }
		public int DensityDpi { get; set; }
	}

	public static class Log
	{
		public static int Error (string tag, string msg) => Write ("E", tag, msg);
		public static int Debug (string tag, string msg) => Write ("D", tag, msg);
		public static int Info (string tag, string msg) => Write ("I", tag, msg);
		public static int Warn (string tag, string msg) => Write ("W", tag, msg);

		static int Write (string level, string tag, string msg)
		{
			App.Device.Write (level + "/" + tag + ": " + msg);
			return 0;
		}
	}
}

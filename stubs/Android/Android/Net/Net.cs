// Stand-in for Android.Net: URIs and the connectivity manager (online or offline as the stand-in device's user says).
using Android.App;

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly string text;
		Uri (string text) { this.text = text; }
		public static Uri Parse (string uriString) => new Uri (uriString);
		public override string ToString () => text;
	}

	public class NetworkInfo : Java.Lang.Object
	{
		public bool IsConnected => Device.Online;
	}

	public class ConnectivityManager : Java.Lang.Object
	{
		public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";

		/// <summary>The active network, or null when the device is offline.</summary>
		public NetworkInfo ActiveNetworkInfo => Device.Online ? new NetworkInfo () : null;
	}
}

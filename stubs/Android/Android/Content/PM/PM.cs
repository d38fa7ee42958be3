// Stand-in for Android.Content.PM: permissions, screen orientations, configuration changes, the package manager.
using System;

namespace Android.Content.PM
{
	public enum Permission { Denied = -1, Granted = 0 }

	public enum ScreenOrientation { Portrait = 1, Nosensor = 5, SensorLandscape = 6 }

	[Flags]
	public enum ConfigChanges { Orientation = 128, ScreenSize = 1024 }

	/// <summary>Only the app itself is installed on the stand-in device.</summary>
	public class PackageManager : Java.Lang.Object
	{
		/// <summary>
		/// Always null in this stub; Android gives a launch intent for an installed package with a
		/// launcher activity.
		/// </summary>
		public Intent GetLaunchIntentForPackage (string packageName) => null;
	}
}

namespace Android
{
	public static class Manifest
	{
		public static class Permission
		{
			public const string Camera = "android.permission.CAMERA";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string Internet = "android.permission.INTERNET";
		}
	}
}

// Stand-in for Android.OS: bundles, the build version, the main looper and handlers (on the stand-in device's UI
// loop), and Environment (external storage in the device folder).
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();
		public void PutInt (string key, int value) => values [key] = value;
		public void PutString (string key, string value) => values [key] = value;
		public int GetInt (string key) => GetInt (key, 0);
		public int GetInt (string key, int defaultValue) => values.TryGetValue (key, out var v) && v is int i ? i : defaultValue;
		public void PutBoolean (string key, bool value) => values [key] = value;
		public bool GetBoolean (string key, bool defaultValue) => values.TryGetValue (key, out var v) && v is bool b ? b : defaultValue;
	}

	public enum BuildVersionCodes { M = 23, P = 28 }

	public static class Build
	{
		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
		}
	}

	/// <summary>Posts work on the device's UI loop.</summary>
	public class Handler : Java.Lang.Object
	{
		public Handler () { }
		public bool Post (Action action) { Device.Post (action); return true; }
		public bool PostDelayed (Action action, long delayMillis) { Device.PostDelayed (action, delayMillis); return true; }
		public bool PostDelayed (Java.Lang.IRunnable r, long delayMillis) => PostDelayed (r.Run, delayMillis);
	}

	public static class Environment
	{
		/// <summary>The external storage: the device folder's "sdcard".</summary>
		public static Java.IO.File ExternalStorageDirectory
		{
			get {
				var path = System.IO.Path.Combine (Device.Folder, "sdcard");
				System.IO.Directory.CreateDirectory (path);
				return new Java.IO.File (path);
			}
		}
	}
}

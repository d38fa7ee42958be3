// Stand-in for Android.Content: Context and its wrapper, intents, broadcast receivers, preferences, dialog interfaces.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string ConnectivityService = "connectivity";
		public const string SensorService = "sensor";
		public const string ActivityService = "activity";
		public const string LocationService = "location";
		public const string LayoutInflaterService = "layout_inflater";

		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Resources Resources => Resources.Instance;
		public virtual Resources.Theme Theme => new Resources.Theme ();
		public virtual AssetManager Assets => AssetManager.Instance;
		public virtual string PackageName => Device.PackageName;
		public virtual Context ApplicationContext => Application.Context;
		public virtual PackageManager PackageManager => new PackageManager ();
		public virtual Views.LayoutInflater LayoutInflater => new Views.LayoutInflater (this);

		public virtual object GetSystemService (string name)
		{
			switch (name) {
			case ConnectivityService: return new Net.ConnectivityManager ();
			case SensorService: return Hardware.SensorManager.Instance;
			case ActivityService: return new ActivityManager ();
			case LocationService: return new Locations.LocationManager ();
			case LayoutInflaterService: return new Views.LayoutInflater (this);
			}
			return null;
		}

		public virtual void StartActivity (Intent intent)
		{
			// An intent without a component is only printed on the device here. Android resolves
			// it to a matching activity of any app and throws ActivityNotFoundException when none
			// matches.
			if (intent.Component != null)
				Device.Post (() => Device.Start (intent));
			else
				Device.Write ("intent " + intent);
		}

		public void StartActivity (Type type) => StartActivity (new Intent (this, type));

		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => new SharedPreferences (name);

		public TypedArray ObtainStyledAttributes (Util.IAttributeSet set, int [] attrs) => new TypedArray (set, attrs);

		public virtual Permission CheckSelfPermission (string permission) => Device.Granted.Contains (permission) ? Permission.Granted : Permission.Denied;

		/// <summary>The receiver hears the filter's broadcasts; the connectivity broadcast is sticky, so it also gets the current one.</summary>
		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			Device.Receivers.Add ((receiver, filter.Action, this));
			if (filter.Action == Net.ConnectivityManager.ConnectivityAction)
				Device.Post (() => receiver.OnReceive (this, new Intent (filter.Action)));
			// This always gives null. Android returns the current sticky intent matching the
			// filter, which it has for the connectivity action.
			return null;
		}

		/// <summary>
		/// A receiver that was never registered is silently ignored here, whereas Android throws
		/// IllegalArgumentException.
		/// </summary>
		public virtual void UnregisterReceiver (BroadcastReceiver receiver) => Device.Receivers.RemoveAll (r => r.receiver == receiver);

	}

	public class ContextWrapper : Context
	{
		public ContextWrapper () { }
		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// With no setter, this is always null here. The wrapper also does not pass calls on to a
		/// base context, as Android's ContextWrapper does.
		/// </summary>
		public Context BaseContext { get; }
	}

	public enum FileCreationMode { Private = 0 }

	[Flags]
	public enum ActivityFlags { NewTask = 0x10000000, ClearTop = 0x4000000, ClearTask = 0x8000 }

	/// <summary>An intent: to one of the app's activities (by type) or to another app (action, data, extras).</summary>
	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionDial = "android.intent.action.DIAL";
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraTitle = "android.intent.extra.TITLE";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";

		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Net.Uri uri) { Action = action; Data = uri; }
		/// <summary>
		/// The context is ignored and only the type is kept as the component, whereas Android takes
		/// the package from the context.
		/// </summary>
		public Intent (Context packageContext, Type type) { Component = type; }

		public string Action { get; set; }
		public Net.Uri Data { get; set; }
		public string Type { get; set; }
		public string Package { get; set; }
		/// <summary>The app's activity type this intent starts, or null for another app's.</summary>
		public Type Component { get; set; }
		public ActivityFlags Flags { get; set; }

		public Intent SetAction (string action) { Action = action; return this; }
		public Intent SetType (string type) { Type = type; return this; }
		public Intent SetPackage (string package) { Package = package; return this; }
		public Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }

		public Intent PutExtra (string name, string value) { extras [name] = value; return this; }
		public Intent PutExtra (string name, string [] value) { extras [name] = value; return this; }
		public Intent PutExtra (string name, int value) { extras [name] = value; return this; }

		public string GetStringExtra (string name) => extras.TryGetValue (name, out var v) ? v as string : null;
		public int GetIntExtra (string name, int defaultValue) => extras.TryGetValue (name, out var v) && v is int i ? i : defaultValue;
		public bool GetBooleanExtra (string name, bool defaultValue) => extras.TryGetValue (name, out var v) && v is bool b ? b : defaultValue;

		public override string ToString ()
		{
			var parts = new List<string> ();
			if (Action != null) parts.Add ("action=" + Action);
			if (Data != null) parts.Add ("data=" + Data);
			if (Type != null) parts.Add ("type=" + Type);
			if (Package != null) parts.Add ("package=" + Package);
			foreach (var e in extras)
				parts.Add ("extra " + e.Key + "=" + (e.Value is string [] a ? string.Join (",", a) : e.Value));
			return string.Join (" ", parts);
		}
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive (Context context, Intent intent);
	}

	public class IntentFilter : Java.Lang.Object
	{
		public IntentFilter (string action) { Action = action; }
		public string Action { get; }
	}

	public interface ISharedPreferences : IJavaObject
	{
		bool GetBoolean (string key, bool defValue);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		bool Commit ();
	}

	/// <summary>Preferences kept as key=value lines in the device folder's shared_prefs.</summary>
	class SharedPreferences : Java.Lang.Object, ISharedPreferences, ISharedPreferencesEditor
	{
		readonly string file;
		readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		public SharedPreferences (string name)
		{
			file = Path.Combine (Device.Folder, "shared_prefs", name + ".prefs");
			if (File.Exists (file))
				foreach (var line in File.ReadAllLines (file)) {
					int i = line.IndexOf ('=');
					if (i > 0)
						values [line.Substring (0, i)] = line.Substring (i + 1);
				}
		}

		public bool GetBoolean (string key, bool defValue) => values.TryGetValue (key, out var v) ? v == "true" : defValue;
		/// <summary>
		/// Edits go straight into the values GetBoolean reads, so they show before Commit. In
		/// Android, an editor's changes show only after commit or apply.
		/// </summary>
		public ISharedPreferencesEditor Edit () => this;
		public ISharedPreferencesEditor PutBoolean (string key, bool value) { values [key] = value ? "true" : "false"; return this; }

		public bool Commit ()
		{
			Directory.CreateDirectory (Path.GetDirectoryName (file));
			File.WriteAllLines (file, values.Select (kv => kv.Key + "=" + kv.Value));
			return true;
		}
	}

	public interface IDialogInterface : IJavaObject
	{
		void Cancel ();
		void Dismiss ();
	}

	public interface IDialogInterfaceOnKeyListener : IJavaObject
	{
		bool OnKey (IDialogInterface dialog, Views.Keycode keyCode, Views.KeyEvent e);
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}
}

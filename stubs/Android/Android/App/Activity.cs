// Stand-in for Android.App's Activity, Application, ActivityAttribute and ActivityManager: activities run on the
// stand-in device's UI thread with their lifecycle, window, options menu, preferences and permission requests.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Theme { get; set; }
		public string Icon { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
	}

	public class Application : ContextWrapper
	{
		/// <summary>The application context of the running app.</summary>
		public static Context Context { get; internal set; }
	}

	public class Activity : ContextWrapper
	{
		bool resumed;
		Window window;
		FragmentManager fragmentManager;

		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal bool resumedState => resumed;
		public Intent Intent { get; set; }
		public bool IsFinishing { get; private set; }
		public bool IsDestroyed { get; private set; }
		public ScreenOrientation RequestedOrientation { get; set; }
		public string Title { get; set; }
		public Window Window => window ??= new Window (this);
		public IWindowManager WindowManager => new WindowManagerImpl ();
		public MenuInflater MenuInflater => new MenuInflater (this);
		public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager (this);
		/// <summary>The options menu the activity built (stand-in: what the device's menu key shows).</summary>
		public IMenu OptionsMenu { get; private set; }

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		public virtual void OnBackPressed ()
		{
			if (FragmentManager.BackStackEntryCount > 0)
				FragmentManager.PopBackStack ();
			else
				Finish ();
		}
		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults) { }
		public virtual void OnConfigurationChanged (Content.Res.Configuration newConfig) { }

		internal void Create ()
		{
			// OnCreate always gets a null bundle in this stub, unlike Android, which passes the
			// saved state when an activity is recreated.
			OnCreate (null);
			if (IsFinishing)
				return;
			OnStart ();
			Resume (false);
		}

		internal void Resume (bool restart = true)
		{
			if (restart) {
				OnRestart ();
				OnStart ();
			}
			OnResume ();
			resumed = true;
			FragmentManager.Resume ();
			var menu = new Menu ();
			// The options menu is rebuilt on every resume in this stub; Android calls
			// OnCreateOptionsMenu once and again only after the menu is invalidated.
			if (OnCreateOptionsMenu (menu))
				OptionsMenu = menu;
		}

		internal void Pause ()
		{
			if (!resumed)
				return;
			resumed = false;
			FragmentManager.Pause ();
			// Pausing here always stops the activity too; on Android an activity that is still
			// partly visible is paused but not stopped.
			OnPause ();
			OnStop ();
		}

		internal void Destroy ()
		{
			if (IsDestroyed)
				return;
			IsFinishing = true;
			Pause ();
			FragmentManager.Destroy ();
			OnDestroy ();
			IsDestroyed = true;
			Device.Remove (this);
		}

		public void SetContentView (int layoutResID)
		{
			Window.DecorView.RemoveAllViews ();
			LayoutInflater.Inflate (layoutResID, Window.DecorView, true);
		}

		public void SetContentView (View view)
		{
			Window.DecorView.RemoveAllViews ();
			Window.DecorView.AddView (view);
		}

		public View FindViewById (int id) => Window.DecorView.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => Window.DecorView.FindViewById<T> (id);

		public virtual void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			Device.Post (Destroy);
		}

		public void RunOnUiThread (Action action)
		{
			if (Device.IsUiThread)
				action ();
			else
				Device.Post (action);
		}

		/// <summary>The activity's own preferences, named after its class as on a device.</summary>
		public ISharedPreferences GetPreferences (FileCreationMode mode) => GetSharedPreferences (GetType ().Name, mode);

		internal void RequestPermissions (string [] permissions, int requestCode)
		{
			Device.Post (() => {
				var results = new Permission [permissions.Length];
				for (int i = 0; i < permissions.Length; i++) {
					// Every permission gets the same answer from Device.DenyPermissions with no
					// prompt, unlike Android, which asks the user.
					results [i] = Device.DenyPermissions ? Permission.Denied : Permission.Granted;
					if (!Device.DenyPermissions)
						Device.Granted.Add (permissions [i]);
				}
				Device.Write ("permissions " + string.Join (",", permissions) + (Device.DenyPermissions ? " denied" : " granted"));
				OnRequestPermissionsResult (requestCode, permissions, results);
			});
		}
	}

	public class ActivityManager : Java.Lang.Object
	{
		public void GetMemoryInfo (MemoryInfo outInfo)
		{
			outInfo.AvailMem = Device.AvailableMemory;
		}

		public class MemoryInfo : Java.Lang.Object
		{
			public long AvailMem { get; set; }
		}
	}

	public enum FragmentTransit { FragmentFade = 4099 }
}

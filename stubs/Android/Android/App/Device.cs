// Stand-in for the Android device itself (no platform counterpart): its folder, log, UI thread,
// activity stack, and the values its user gives (location, tilt, connectivity, permission denial).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.Content;
using Android.Views;

namespace Android.App
{
	public static class Device
	{
		static readonly object gate = new object ();
		static readonly List<(DateTime due, long seq, Action action)> queue = new List<(DateTime, long, Action)> ();
		static long seq;
		static bool busy;
		static Thread uiThread;
		static bool clearing;
		static readonly List<string> log = new List<string> ();

		/// <summary>The app's assembly (its Resource class, layouts and assets are found from it).</summary>
		public static Assembly App { get; private set; }
		/// <summary>The folder holding the app's output (Resources/ and Assets/ beside the assembly).</summary>
		public static string AppDirectory { get; private set; }
		/// <summary>The device's storage: external storage, preferences and the personal folder live here.</summary>
		public static string Folder { get; private set; }
		public static string PackageName { get; set; }
		public static int ScreenWidth { get; set; } = 1080;
		public static int ScreenHeight { get; set; } = 1920;
		public static float Density { get; set; } = 3f;
		/// <summary>When set, permission requests are answered with Denied.</summary>
		public static bool DenyPermissions { get; set; }
		public static bool Online { get; private set; } = true;
		public static Locations.Location Location { get; private set; }
		/// <summary>The device's memory free for the app, in bytes.</summary>
		public static long AvailableMemory { get; set; } = 1536L << 20;
		/// <summary>How long a raw clip "plays" in a VideoView.</summary>
		public static int ClipMillis { get; } = 300;
		/// <summary>Activities from the bottom of the task to the top.</summary>
		public static readonly List<Activity> Activities = new List<Activity> ();
		public static readonly List<Dialog> Dialogs = new List<Dialog> ();
		internal static readonly HashSet<string> Granted = new HashSet<string> ();
		internal static readonly List<Locations.ILocationListener> LocationListeners = new List<Locations.ILocationListener> ();
		internal static readonly List<(Hardware.ISensorEventListener listener, Hardware.Sensor sensor)> SensorListeners = new List<(Hardware.ISensorEventListener, Hardware.Sensor)> ();
		internal static readonly List<(BroadcastReceiver receiver, string action, Context context)> Receivers = new List<(BroadcastReceiver, string, Context)> ();

		public static Activity Current { get { lock (gate) return Activities.Count == 0 ? null : Activities [Activities.Count - 1]; } }
		public static bool IsUiThread => Thread.CurrentThread == uiThread;

		/// <summary>Boots the device for an app: starts the UI thread and points at the app's output and the device folder.</summary>
		public static void Boot (Assembly app, string folder)
		{
			App = app;
			AppDirectory = Path.GetDirectoryName (app.Location);
			Folder = Path.GetFullPath (folder);
			Directory.CreateDirectory (Folder);
			// The personal folder (System.Environment.SpecialFolder.Personal) is the app's files folder, as on a device.
			Environment.SetEnvironmentVariable ("XDG_DOCUMENTS_DIR", Directory.CreateDirectory (Path.Combine (Folder, "files")).FullName);
			PackageName ??= ReadPackageName () ?? app.GetName ().Name.ToLowerInvariant ();
			Application.Context = new Application ();
			lock (gate) {
				if (uiThread != null)
					return;
				uiThread = new Thread (Loop) { IsBackground = true, Name = "main" };
				uiThread.Start ();
			}
		}

		static string ReadPackageName ()
		{
			foreach (var p in new [] { "AndroidManifest.xml", "Properties/AndroidManifest.xml" }) {
				var f = Path.Combine (AppDirectory, p);
				if (File.Exists (f))
					return System.Xml.Linq.XDocument.Load (f).Root.Attribute ("package")?.Value;
			}
			return null;
		}

		/// <summary>Starts an activity of the given type, as the launcher does.</summary>
		public static void Launch (Type activity)
		{
			var intent = new Intent (Application.Context, activity);
			intent.AddFlags (ActivityFlags.NewTask);
			Post (() => Start (intent));
		}

		/// <summary>Launches the app's activity marked MainLauncher.</summary>
		public static void LaunchMain ()
		{
			Launch (App.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true));
		}

		internal static void Start (Intent intent)
		{
			var flags = intent.Flags;
			clearing = true;
			if ((flags & ActivityFlags.ClearTask) != 0 && (flags & ActivityFlags.NewTask) != 0) {
				foreach (var a in Activities.ToArray ())
					a.Destroy ();
			} else if ((flags & ActivityFlags.ClearTop) != 0) {
				int i = Activities.FindLastIndex (a => a.GetType () == intent.Component);
				if (i >= 0)
					foreach (var a in Activities.Skip (i).ToArray ())
						a.Destroy ();
			}
			clearing = false;
			var top = Current;
			var activity = (Activity) Activator.CreateInstance (intent.Component);
			activity.Intent = intent;
			lock (gate)
				Activities.Add (activity);
			Write ("activity " + intent.Component.Name);
			if (top != null && !top.IsFinishing)
				top.Pause ();
			activity.Create ();
		}

		internal static void Remove (Activity activity)
		{
			bool wasTop;
			lock (gate) {
				wasTop = Current == activity;
				Activities.Remove (activity);
			}
			if (wasTop && Current != null)
				Current.Resume ();
			if (Activities.Count == 0 && !clearing)
				Write ("app closed");
		}

		/// <summary>The dialogs on screen: a dialog shows in its activity's window, so only the top activity's.</summary>
		static IEnumerable<Dialog> Shown => Dialogs.Where (d => !(d.Context is Activity) || d.Context == Current);

		/// <summary>The device's user presses back.</summary>
		public static void Back () => Invoke (() => {
			var d = Shown.LastOrDefault ();
			if (d != null)
				d.Back ();
			else
				Current?.OnBackPressed ();
		});

		/// <summary>The device's user taps the view with this id on the screen.</summary>
		public static bool Tap (int id) => Invoke (() => {
			var v = Find (id);
			return v != null && v.PerformClick ();
		});

		/// <summary>The device's user taps a dialog button by its text.</summary>
		public static bool TapDialog (string text) => Invoke (() => Shown.LastOrDefault ()?.Press (text) ?? false);

		/// <summary>The device's user taps the row at position of the list with this id.</summary>
		public static bool Item (int id, int position) => Invoke (() => Find (id) is Widget.AdapterView list && list.PerformItemClick (position));

		/// <summary>The device's user swipes the pager with this id to page n.</summary>
		public static bool Page (int id, int n) => Invoke (() => {
			if (!(Find (id) is Support.V4.View.ViewPager pager))
				return false;
			pager.CurrentItem = n;
			return true;
		});

		/// <summary>The device's user picks an options-menu item, or the action bar's up arrow (Android.Resource.Id.Home) when it shows one.</summary>
		public static bool Menu (int id) => Invoke (() => {
			var item = Current?.OptionsMenu?.FindItem (id)
				?? (id == Android.Resource.Id.Home && (Current as Support.V7.App.AppCompatActivity)?.SupportActionBar?.DisplayHomeAsUp == true ? new MenuItem (id, "up") : null);
			return item != null && Current.OnOptionsItemSelected (item);
		});

		/// <summary>The view with this id on the screen (the top activity's window), or null.</summary>
		public static View Find (int id)
		{
			var root = Current?.Window.DecorView;
			return root == null ? null : Visible (root).FirstOrDefault (v => v.Id == id);
		}

		/// <summary>The views the screen shows, root first.</summary>
		public static IEnumerable<View> Visible (View root)
		{
			if (root.Visibility != ViewStates.Visible)
				yield break;
			yield return root;
			if (root is ViewGroup g)
				foreach (var c in g.ShownChildren ())
					foreach (var v in Visible (c))
						yield return v;
		}

		/// <summary>The device's user moves: location listeners hear of it.</summary>
		public static void SetLocation (double latitude, double longitude) => Invoke (() => {
			Location = new Locations.Location ("gps") { Latitude = latitude, Longitude = longitude };
			foreach (var l in LocationListeners.ToArray ())
				l.OnLocationChanged (Location);
		});

		/// <summary>The device's user tilts the device: accelerometer and magnetometer listeners get the readings for this pitch and roll (degrees).</summary>
		public static void Tilt (double pitch, double roll) => Invoke (() => {
			double p = pitch * Math.PI / 180, r = roll * Math.PI / 180;
			// Gravity in device axes for this pitch/roll, and a field across it (never parallel to it).
			var g = new [] { (float) (-9.81 * Math.Cos (p) * Math.Sin (r)), (float) (-9.81 * Math.Sin (p)), (float) (9.81 * Math.Cos (p) * Math.Cos (r)) };
			var m = new [] { (float) (30 * Math.Cos (r)), 0f, (float) (30 * Math.Sin (r)) };
			foreach (var (l, s) in SensorListeners.ToArray ()) {
				var values = s.Type == Hardware.SensorType.Accelerometer ? g : s.Type == Hardware.SensorType.MagneticField ? m : null;
				if (values != null)
					l.OnSensorChanged (new Hardware.SensorEvent (s, (float []) values.Clone ()));
			}
		});

		/// <summary>The network goes on or off, and the receivers registered for the connectivity broadcast get it.</summary>
		public static void SetOnline (bool online) => Invoke (() => {
			Online = online;
			foreach (var (r, action, context) in Receivers.ToArray ())
				if (action == Net.ConnectivityManager.ConnectivityAction)
					r.OnReceive (context, new Intent (action));
		});

		/// <summary>Writes a line to the device log.</summary>
		public static void Write (string line)
		{
			lock (log)
				log.Add (line);
		}

		/// <summary>The device log so far.</summary>
		public static string [] Log { get { lock (log) return log.ToArray (); } }

		/// <summary>What the screen shows: the top activity, its visible views (type, id, text) and the dialogs.</summary>
		public static string Screen () => Invoke (() => {
			var sb = new StringBuilder ();
			var a = Current;
			sb.AppendLine ("[" + (a == null ? "no activity" : a.GetType ().Name) + "]");
			if (a != null)
				Describe (a.Window.DecorView, sb, 0);
			foreach (var d in Shown)
				sb.AppendLine ("dialog: " + d.Describe ());
			return sb.ToString ();
		});

		static void Describe (View v, StringBuilder sb, int depth)
		{
			if (v.Visibility != ViewStates.Visible)
				return;
			var text = v.Describe ();
			var id = Content.Res.Resources.NameOf ("Id", v.Id);
			if (id != null || text != null) {
				sb.Append (' ', depth * 2).Append (v.GetType ().Name);
				if (id != null)
					sb.Append (" #").Append (id);
				if (text != null)
					sb.Append (' ').Append (text);
				sb.AppendLine ();
				depth++;
			}
			if (v is ViewGroup g)
				foreach (var c in g.ShownChildren ())
					Describe (c, sb, depth);
		}

		// The UI thread and its message loop.

		/// <summary>Continuations awaited on the UI thread come back to its loop, as on a device.</summary>
		sealed class LoopContext : SynchronizationContext
		{
			public override void Post (SendOrPostCallback d, object state) => Device.Post (() => d (state));
			public override void Send (SendOrPostCallback d, object state) => Invoke (() => d (state));
			public override SynchronizationContext CreateCopy () => this;
		}

		static void Loop ()
		{
			SynchronizationContext.SetSynchronizationContext (new LoopContext ());
			while (true) {
				Action next = null;
				lock (gate) {
					while (next == null) {
						var now = DateTime.UtcNow;
						int i = -1;
						for (int k = 0; k < queue.Count; k++)
							if (i < 0 || queue [k].due < queue [i].due || (queue [k].due == queue [i].due && queue [k].seq < queue [i].seq))
								i = k;
						if (i >= 0 && queue [i].due <= now) {
							next = queue [i].action;
							queue.RemoveAt (i);
							busy = true;
						} else
							Monitor.Wait (gate, i < 0 ? 1000 : Math.Max (1, (int) (queue [i].due - now).TotalMilliseconds));
					}
				}
				try {
					next ();
				} catch (Exception e) {
					Write ("exception on the UI thread: " + e);
				}
				lock (gate) {
					busy = false;
					Monitor.PulseAll (gate);
				}
			}
		}

		/// <summary>Queues an action on the UI thread.</summary>
		public static void Post (Action action) => PostDelayed (action, 0);

		public static void PostDelayed (Action action, long millis)
		{
			lock (gate) {
				queue.Add ((DateTime.UtcNow.AddMilliseconds (millis), seq++, action));
				Monitor.PulseAll (gate);
			}
		}

		/// <summary>Runs a function on the UI thread and waits for its result.</summary>
		public static T Invoke<T> (Func<T> f)
		{
			if (IsUiThread || uiThread == null)
				return f ();
			T result = default;
			Exception error = null;
			using var done = new ManualResetEventSlim ();
			Post (() => {
				try { result = f (); } catch (Exception e) { error = e; }
				done.Set ();
			});
			done.Wait ();
			if (error != null)
				throw new InvalidOperationException (error.Message, error);
			return result;
		}

		public static void Invoke (Action a) => Invoke<object> (() => { a (); return null; });

		/// <summary>Runs the UI loop until no message is queued or running for quietMillis (delayed ones included), or until timeout.</summary>
		public static bool RunUntilIdle (int timeoutMillis = 10000, int quietMillis = 150)
		{
			var end = DateTime.UtcNow.AddMilliseconds (timeoutMillis);
			var quietSince = DateTime.UtcNow;
			while (DateTime.UtcNow < end) {
				lock (gate) {
					if (busy || queue.Count > 0)
						quietSince = DateTime.UtcNow;
					else if ((DateTime.UtcNow - quietSince).TotalMilliseconds >= quietMillis)
						return true;
					Monitor.Wait (gate, 20);
				}
			}
			return false;
		}

		/// <summary>Runs the UI loop until the condition (checked on the UI thread) holds, or until timeout.</summary>
		public static bool WaitFor (Func<bool> condition, int timeoutMillis = 10000)
		{
			var end = DateTime.UtcNow.AddMilliseconds (timeoutMillis);
			while (DateTime.UtcNow < end) {
				if (Invoke (condition))
					return true;
				Thread.Sleep (20);
			}
			return false;
		}

		/// <summary>Finishes every activity and forgets the session's state, the user's location included (the device folder stays).</summary>
		public static void Reset () => Invoke (() => {
			foreach (var a in Activities.ToArray ())
				a.Destroy ();
			Dialogs.Clear ();
			Granted.Clear ();
			LocationListeners.Clear ();
			SensorListeners.Clear ();
			Receivers.Clear ();
			DenyPermissions = false;
			Online = true;
			Location = null;
		});
	}
}

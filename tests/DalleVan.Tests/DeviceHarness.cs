using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Views;
using Xunit;

namespace DalleVan.Tests
{
    /// <summary>Tests that drive the stand-in device share it (one device a process), so they run one at a time.</summary>
    [CollectionDefinition("Device", DisableParallelization = true)]
    public class DeviceCollection { }

    /// <summary>
    /// The stand-in device with the app, booted once per test run on a temp folder, with the app's
    /// service addresses set to the service fixture. Tests in [Collection("Device")] launch an
    /// activity, act on views by their Resource.Id names, and read the screen and the log.
    /// </summary>
    public static class DeviceHarness
    {
        private static int _logMark;
        private static readonly Lazy<string> _folder = new Lazy<string>(() =>
        {
            var folder = Path.Combine(Path.GetTempPath(), "dallevan-test-" + Guid.NewGuid().ToString("N"));
            Java.Lang.JavaSystem.SetProperty("dallevan.service.uri", ServiceFixture.BaseUri);
            Java.Lang.JavaSystem.SetProperty("dallevan.content.uri", ServiceFixture.BaseUri);
            Device.Boot(typeof(SplashScreen).Assembly, folder);
            return folder;
        });

        /// <summary>The device folder (external storage under sdcard/, preferences, files/).</summary>
        public static string Folder => _folder.Value;

        /// <summary>The app's folder on external storage, where assets are copied and pages fetched.</summary>
        public static string AppStorage => Path.Combine(Folder, "sdcard", "Android", "data", Device.PackageName);

        /// <summary>Closes what runs: takes the marker away from the camera and resets the device (closing the app, forgetting granted permissions).</summary>
        public static void Close()
        {
            ArSdk.Recognition.Camera.HideMarker();
            Device.Reset();
        }

        /// <summary>
        /// Closes what runs (see Close), then launches the activity (the MainLauncher when null);
        /// wait with WaitFor or Idle. deny answers permission requests with Denied.
        /// </summary>
        public static void Launch(Type activity = null, bool deny = false)
        {
            _ = Folder;
            Close();
            Device.DenyPermissions = deny;
            MarkLog();
            if (activity == null)
                Device.LaunchMain();
            else
                Device.Launch(activity);
        }

        /// <summary>
        /// Launches the app from the launcher and waits until start-up (asset copy, page fetches,
        /// marker sync) has moved on to the next activity, which it returns.
        /// </summary>
        public static Activity StartUp()
        {
            Launch();
            Device.WaitFor(() => Device.Current != null && !(Device.Current is SplashScreen), 30000);
            Idle();
            return Device.Current;
        }

        /// <summary>Runs the UI loop until idle (quiet for quietMillis).</summary>
        public static void Idle(int quietMillis = 300) => Device.RunUntilIdle(30000, quietMillis);

        /// <summary>Runs the UI loop until the top activity is a T (true) or 30 s pass.</summary>
        public static bool WaitFor<T>() where T : Activity => Device.WaitFor(() => Device.Current is T, 30000);

        public static int Id(string name) => Android.Content.Res.Resources.IdOf("Id", name);

        /// <summary>The view with this id name on the screen, or null.</summary>
        public static View Find(string id) => Device.Invoke(() => Device.Find(Id(id)));

        public static bool Tap(string id) => After(Device.Tap(Id(id)));
        public static bool Item(string id, int position) => After(Device.Item(Id(id), position));
        public static bool Page(string id, int n) => After(Device.Page(Id(id), n));
        public static bool Menu(string id) => After(Device.Menu(Id(id)));
        public static void Back()
        {
            Device.Back();
            Idle();
        }

        public static void Online(bool online)
        {
            Device.SetOnline(online);
            Idle();
        }

        /// <summary>What the screen shows (see Device.Screen).</summary>
        public static string Screen => Device.Screen();

        /// <summary>Makes Logged look only at the lines written from now on (Launch does this too).</summary>
        public static void MarkLog() => _logMark = Device.Log.Length;

        /// <summary>Whether a device log line written since the last Launch or MarkLog contains the text.</summary>
        public static bool Logged(string text) => Device.Log.Skip(_logMark).Any(l => l.Contains(text));

        private static bool After(bool done)
        {
            Idle();
            return done;
        }
    }
}

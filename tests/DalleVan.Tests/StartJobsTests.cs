/*
 * Runs the app's start-up, help guide and drawer flows through the device harness and checks what
 * each one leaves on screen, in the log and on disk. The first J1 test covers a launch with
 * permissions denied, a normal start that writes web pages and downloads every seeded marker
 * before the guide opens, and starts whose loader video cannot play or is resumed while playing.
 * The second J1 test checks that two overlapping marker downloads each return their own marker. J1
 * and J2 call ForgetSkipHelp so the guide appears, and J3 picks drawer entries through the private
 * Open helper.
 */
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Widget;
using Xunit;

namespace DalleVan.Tests
{
    /// <summary>J1–J3 on the stand-in device: start-up, the help guide and the main screen.</summary>
    [Collection("Device")]
    public class StartJobsTests
    {
        /// <summary>
        /// Deleting the SwipeActivity preferences file drops any stored choice to skip the guide,
        /// so the next launch goes through it again. If the file is absent, nothing happens.
        /// </summary>
        private static void ForgetSkipHelp()
        {
            var prefs = Path.Combine(DeviceHarness.Folder, "shared_prefs", "SwipeActivity.prefs");
            if (File.Exists(prefs))
                File.Delete(prefs);
        }

        [Fact]
        public void J1_StartUpCopiesFetchesSyncsAndOpensTheGuide()
        {
            ForgetSkipHelp();
            // With permissions denied, start-up must log a denial and leave no activity current.
            DeviceHarness.Launch(deny: true);
            DeviceHarness.Idle();
            Assert.True(DeviceHarness.Logged("denied"));
            Assert.Null(Device.Current);

            DeviceHarness.Launch();
            // The progress bar is found right after launch, before the guide opens. It is read
            // again once the guide is up and must end at 100.
            var bar = (ProgressBar)DeviceHarness.Find("syncMarkerProgress");
            Assert.True(DeviceHarness.WaitFor<SwipeActivity>());
            Assert.Equal(100, bar.Progress);
            Assert.True(DeviceHarness.Logged("video Loader"));
            Assert.True(DeviceHarness.Logged("licence check: not licensed"));
            // Start-up must have written a media logo, the info and credits pages with their
            // expected text, and the page shown when there is no connection.
            Assert.True(File.Exists(Path.Combine(DeviceHarness.AppStorage, "media", "logo.png")));
            Assert.Contains("DalleVan for business", File.ReadAllText(Path.Combine(DeviceHarness.AppStorage, "info_webview", "index.html")));
            Assert.Contains("AR SDK", File.ReadAllText(Path.Combine(DeviceHarness.AppStorage, "credits_webview", "index.html")));
            Assert.True(File.Exists(Path.Combine(DeviceHarness.AppStorage, "info_webview", "noconnection.html")));
            // Every marker in the service's seed must be saved under files/markers as its id plus
            // .dat. The id is the failure message.
            foreach (var marker in ServiceFixture.Data.Markers)
                Assert.True(File.Exists(Path.Combine(DeviceHarness.Folder, "files", "markers", marker.Id + ".dat")), marker.Id);

            // A clip the device cannot play, or one opened again while it plays, still lets start-up move on.
            VideoView.Unplayable = true;
            // The finally block resets Unplayable even when the launch or the wait fails, so later
            // launches get a playable clip.
            try
            {
                DeviceHarness.Launch();
                Assert.True(DeviceHarness.WaitFor<SwipeActivity>());
            }
            finally
            {
                VideoView.Unplayable = false;
            }
            // In this case Resume is called while the clip is already playing. Start-up must still
            // reach the guide without logging a UI-thread exception.
            DeviceHarness.Launch();
            var video = (VideoView)DeviceHarness.Find("loaderAnimView");
            Assert.True(Device.WaitFor(() => video.IsPlaying));
            Device.Invoke(video.Resume);
            Assert.True(DeviceHarness.WaitFor<SwipeActivity>());
            Assert.False(DeviceHarness.Logged("exception on the UI thread"));
        }

        [Fact]
        public async Task J1_MarkerDownloadsAtTheSameTimeEachAnswerTheirOwnMarker()
        {
            // The value is discarded, so the property is read only for what its getter does before
            // MarkerSyncManager is built.
            _ = DeviceHarness.Folder;
            var sync = new MarkerSyncManager(Application.Context);
            Task<GartaTo.DataContracts.App.MarkerData> first = null, second = null;
            // The first download ends while its continuation waits behind this UI message, so the
            // second call starts before the first one hands back its marker.
            Device.Invoke(() =>
            {
                first = sync.DownloadMarker("mk-0001");
                Thread.Sleep(1500);
                second = sync.DownloadMarker("mk-0002");
            });
            // Each awaited result must carry its own id in MarkerInfo.CrsId. A null result fails
            // through the null-conditional instead of throwing.
            Assert.Equal("mk-0001", (await first)?.MarkerInfo.CrsId);
            Assert.Equal("mk-0002", (await second)?.MarkerInfo.CrsId);
        }

        [Fact]
        public void J2_GuidePagesSkipWithTheBoxTickedAndRelaunchLandsOnTheMainScreen()
        {
            ForgetSkipHelp();
            DeviceHarness.Launch(typeof(SwipeActivity));
            DeviceHarness.Idle();
            // The skip button reads Salta on earlier pages and Inizia on page 2. The test then
            // goes back to page 1 and ticks the box before skipping.
            Assert.Equal("Salta", ((Button)DeviceHarness.Find("skipText")).Text);
            DeviceHarness.Page("swipe_pager", 2);
            Assert.Equal("Inizia", ((Button)DeviceHarness.Find("skipText")).Text);
            DeviceHarness.Page("swipe_pager", 1);
            Assert.True(DeviceHarness.Tap("checkboxskip"));
            Assert.True(DeviceHarness.Tap("skipText"));
            Assert.True(DeviceHarness.WaitFor<MainTransacterActivity>());

            // A plain relaunch must now go straight to the main screen and leave exactly one
            // activity alive.
            DeviceHarness.Launch();
            Assert.True(DeviceHarness.WaitFor<MainTransacterActivity>());
            DeviceHarness.Idle();
            Assert.Single(Device.Activities);
        }

        [Fact]
        public void J3_DrawerEntriesShowTheirPagesAndBackOnlyClosesTheDrawer()
        {
            DeviceHarness.StartUp();
            DeviceHarness.Launch(typeof(MainTransacterActivity));
            DeviceHarness.Idle();
            Assert.NotNull(DeviceHarness.Find("toolbar"));
            Open(1);
            Assert.Contains("DalleVan for business", DeviceHarness.Screen);
            Open(2);
            Assert.NotNull(DeviceHarness.Find("swipe_pager"));
            Assert.Null(DeviceHarness.Find("skipCheckBoxLayout"));
            Open(3);
            Assert.Contains("AR SDK", DeviceHarness.Screen);
            // Offline, the Info entry must show the no-connection text instead of the info page.
            DeviceHarness.Online(false);
            Open(1);
            Assert.Contains("Nessuna connessione", DeviceHarness.Screen);

            // With the drawer open, the first Back closes it and its list view disappears. The
            // second Back must leave the main screen current.
            DeviceHarness.Tap("menu_open");
            DeviceHarness.Back();
            Assert.Null(DeviceHarness.Find("daltalor_Menu_List_View"));
            DeviceHarness.Back();
            Assert.IsType<MainTransacterActivity>(Device.Current);
            DeviceHarness.MarkLog();
            Open(0);
            // Only entries after MarkLog count, so picking entry 0 must itself log
            // StartRecognition.
            Assert.True(DeviceHarness.Logged("StartRecognition"));
            // The device is put back online at the end so later tests start connected.
            DeviceHarness.Online(true);
        }

        /// <summary>Opens the drawer and picks the entry (0 AR, 1 Info, 2 Steps, 3 Credits).</summary>
        private static void Open(int entry)
        {
            // Both steps are asserted, so a missing menu button or drawer entry fails the test
            // here.
            Assert.True(DeviceHarness.Tap("menu_open"));
            Assert.True(DeviceHarness.Item("daltalor_Menu_List_View", entry));
        }
    }
}

/*
 * Drives the app's AR screen and puts markers in front of the camera, then checks the content
 * panel that follows. The checks cover the panel's expand and close button, rows that start
 * intents, favourite toggles, the PDF viewer on a cached attachment, and toolbar skins.
 * ShowOnArScreen does one full start-up per test process, then relaunches MainTransacterActivity
 * for each call. Show waits for the panel button and its log line. Dispose closes the app and
 * restores available memory, because every test in the "Device" collection shares the one device.
 */
using System.IO;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using ArSdk.Recognition;
using GartaTo.Commons.UI;
using GartaTo.Data;
using Xunit;
using static GartaTo.Commons.Logic.DataProvider;

namespace DalleVan.Tests
{
    /// <summary>J4–J6 and J10 on the stand-in device: a marker's content panel, its rows, the PDF viewer and skins.</summary>
    [Collection("Device")]
    public class PanelJobsTests : System.IDisposable
    {
        /// <summary>The marker is taken away and the app closed, so no recognition or tracking runs on after a test.</summary>
        public void Dispose()
        {
            DeviceHarness.Close();
            // 1536L << 20 is 1536 MiB (1.5 GiB). This undoes the memory values that J4 sets, so
            // the next test does not start in a low-memory state.
            Device.AvailableMemory = 1536L << 20;
        }

        /// <summary>
        /// This is static, so the start-up that syncs the markers runs only for the first test that
        /// shows a marker. Later calls only relaunch the AR activity.
        /// </summary>
        private static bool _started;

        /// <summary>Launches the app's AR screen (after one start-up that synced the markers) and shows the marker to the camera.</summary>
        private static void ShowOnArScreen(string marker, int logoPattern = 0)
        {
            if (!_started)
                DeviceHarness.StartUp();
            _started = true;
            // Launch closes whatever runs first. Each call therefore starts from a fresh AR
            // screen, so dialogs from an earlier show do not carry over.
            DeviceHarness.Launch(typeof(MainTransacterActivity));
            DeviceHarness.Idle();
            Show(marker, logoPattern);
        }

        /// <summary>Shows the marker and waits until its content's button shows (or 3 s for one that has none).</summary>
        private static void Show(string marker, int logoPattern = 0)
        {
            // Marking the log here makes the Logged check in the wait, and the tests' own Logged
            // checks, see only lines from this show.
            DeviceHarness.MarkLog();
            Camera.ShowMarker(marker, logoPattern);
            // WaitFor's result is ignored. A marker with no content simply times out after 3 s,
            // and the test then asserts that no button is shown.
            Device.WaitFor(() => Device.Find(DeviceHarness.Id("modalViewExpandBtn")) != null && DeviceHarness.Logged("ShowModalView"), 3000);
            DeviceHarness.Idle(500);
        }

        private static bool Shown(string id) => DeviceHarness.Find(id) != null;

        /// <summary>
        /// The cast throws when the view is missing, so a missing view fails the test instead of
        /// comparing null.
        /// </summary>
        private static string Text(string id) => ((TextView)DeviceHarness.Find(id)).Text;

        [Fact]
        public void J4_MarkerShowsTheButtonThatExpandsAndClosesThePanel()
        {
            ShowOnArScreen("mk-0001");
            // The progress dialog shows while the marker's data loads and is gone once its button shows.
            Assert.True(DeviceHarness.Logged("dialog \"Attendere\""));
            // The dialog was logged while the data loaded but must be gone from the screen by the
            // time the button shows.
            Assert.DoesNotContain("dialog: \"Attendere\"", DeviceHarness.Screen);
            Assert.True(Shown("modalViewExpandBtn"));
            Assert.False(Shown("contentViewLayout"));
            Assert.True(DeviceHarness.Tap("modalViewExpandBtn"));
            Assert.Equal("Brochure 2017", Text("descriptionTitle"));

            Assert.True(DeviceHarness.Tap("modalViewCloseIcon"));
            Assert.False(Shown("contentViewLayout"));
            Assert.True(Shown("modalViewExpandBtn"));
            DeviceHarness.Tap("modalViewExpandBtn");
            // Back closes the expanded panel but must leave MainTransacterActivity on top.
            DeviceHarness.Back();
            Assert.False(Shown("contentViewLayout"));
            Assert.IsType<MainTransacterActivity>(Device.Current);

            Camera.HideMarker();
            // The marker is hidden first so the next show is a new sighting. An unknown id must
            // log MarkerNotFound and show no button.
            Show("mk-0404");
            Assert.True(DeviceHarness.Logged("MarkerNotFound"));
            Assert.False(Shown("modalViewExpandBtn"));

            Show("mk-0002");
            Assert.Contains("dialog: \"Aggiornamento\"", DeviceHarness.Screen);

            // 3L << 30 is 3 GiB, enough for no warning. 100L << 20 is 100 MiB, which must bring up
            // the low-memory dialog on the next relaunch.
            Device.AvailableMemory = 3L << 30;
            ShowOnArScreen("mk-0001");
            Assert.DoesNotContain("Memoria insufficiente", DeviceHarness.Screen);
            Device.AvailableMemory = 100L << 20;
            ShowOnArScreen("mk-0001");
            Assert.Contains("dialog: \"Memoria insufficiente\"", DeviceHarness.Screen);
        }

        [Fact]
        public void J4_ArLogoInViewShowsItsPatternsContentWithItsSkin()
        {
            ShowOnArScreen("mk-0004", 104);
            Assert.True(DeviceHarness.Logged("ARLogoFound: markerId = mk-0004 logoPattern = 104"));
            Assert.True(DeviceHarness.Tap("modalViewExpandBtn"));
            Assert.Equal("Offerta partner", Text("descriptionTitle"));
            Assert.Contains("TextView \"Partner\"", DeviceHarness.Screen);

            Camera.HideMarker();
            // The same marker with an unmatched pattern (999) is still logged, but shows no
            // content.
            Show("mk-0004", 999);
            Assert.True(DeviceHarness.Logged("logoPattern = 999"));
            Assert.False(Shown("modalViewExpandBtn"));
        }

        [Fact]
        public void J5_PanelRowsStartTheirIntentsAndTheFavouriteToggles()
        {
            ShowOnArScreen("mk-0001");
            DeviceHarness.Tap("modalViewExpandBtn");
            Assert.Equal(3, ((ViewGroup)DeviceHarness.Find("linearImageContainer")).ChildCount);
            Assert.Equal(Color.ParseColor("#E3F2FD"), ((ColorDrawable)DeviceHarness.Find("headerLayout").Background).Color);
            // The price shows with a comma decimal and the euro sign, as the panel formats it.
            Assert.Equal("19,9 €", Text("priceText"));
            DeviceHarness.Tap("contactEmailLayout");
            Assert.True(DeviceHarness.Logged("action=android.intent.action.SEND type=message/rfc822 extra android.intent.extra.EMAIL=info@teltador.example"));
            var provider = Provider.GetDataProvider(Device.Current);
            DeviceHarness.Tap("favoriteSocial");
            // Each tap on favoriteSocial flips content 1: the first tap stores it as a favourite
            // and the second removes it.
            Assert.Equal("Brochure 2017", provider.GetFavoriteContent(1).Title);
            DeviceHarness.Tap("favoriteSocial");
            Assert.Null(provider.GetFavoriteContent(1));
        }

        [Fact]
        public void J5_EachShownContentKeepsOnlyItsOwnRowsAndFavourite()
        {
            ShowOnArScreen("mk-0001");
            var provider = Provider.GetDataProvider(Device.Current);
            DeviceHarness.Tap("modalViewExpandBtn");
            DeviceHarness.Tap("favoriteSocial");
            Show("mk-0002");
            DeviceHarness.Tap("modalViewExpandBtn");
            DeviceHarness.Tap("favoriteSocial");
            // Toggling inside mk-0002's panel must change only content 2. Content 1 stays a
            // favourite and content 2 ends where it began.
            Assert.NotNull(provider.GetFavoriteContent(1));
            DeviceHarness.Tap("favoriteSocial");
            Assert.Null(provider.GetFavoriteContent(2));
            Show("mk-0001");
            DeviceHarness.Tap("modalViewExpandBtn");
            // Assert.Single with a predicate needs exactly one matching log line. A row handler
            // left over from an earlier content would write a second one.
            Assert.Single(Taps("contactPhoneLayout"), l => l.Contains("DIAL"));
            Assert.Single(Taps("daltalorWebSite"), l => l.Contains("custom tab"));
            DeviceHarness.Tap("favoriteSocial");
            Assert.Null(provider.GetFavoriteContent(1));
            Show("mk-0002");
            DeviceHarness.Tap("modalViewExpandBtn");
            Assert.Single(Taps("videoPanoButton"), l => l.Contains("custom tab"));
            Assert.Single(Taps("contactYoutubeLayout"), l => l.Contains("VIEW"));
            // Another content is shown while the brochure's carousel images still download.
            var layout = (ModalViewLayouts.InfoContentLayout)((View)DeviceHarness.Find("headerLayout").Parent).Parent;
            var local = new SearchDataOptions(DataSearchMode.LocalOnly);
            // LocalOnly reads both contents from the device without a service call. Result blocks
            // until each lookup completes.
            var (brochure, showroom) = (provider.GetInfoContentData(1, local).Result.Content, provider.GetInfoContentData(2, local).Result.Content);
            // Deleting content 1's cached images forces the brochure's carousel to download again.
            // The showroom is therefore already shown when those downloads finish.
            Directory.Delete(Path.Combine(DeviceHarness.AppStorage, "files", "images", "1"), true);
            Device.Invoke(() =>
            {
                layout.ShowContent(new ShowContentParameters(brochure, null, "mk-0001"));
                layout.ShowContent(new ShowContentParameters(showroom, null, "mk-0002"));
            });
            DeviceHarness.Idle(1000);
            // The late brochure images must not bring the image container back onto the showroom's
            // panel.
            Assert.False(Shown("linearImageContainerParent"));
        }

        /// <summary>Taps the view and returns the log lines the tap wrote.</summary>
        private static string[] Taps(string id)
        {
            int before = Device.Log.Length;
            DeviceHarness.Tap(id);
            // The range slice keeps only the lines the tap added after the recorded length.
            return Device.Log[before..];
        }

        [Fact]
        public void J6_AttachmentOpensThePdfViewerOnTheCachedFile()
        {
            ShowOnArScreen("mk-0001");
            DeviceHarness.Tap("modalViewExpandBtn");
            DeviceHarness.Tap("contactAttachmentLayout");
            Assert.True(DeviceHarness.WaitFor<PdfViewActivity>());
            DeviceHarness.Idle();
            var cached = Path.Combine(DeviceHarness.AppStorage, "files", "attachments", "1", "brochure.pdf");
            Assert.Equal(ServiceFixture.Data.ReadFile("files/attachments/brochure.pdf"), File.ReadAllBytes(cached));
            // The viewer's address carries the cached path without its extension.
            Assert.Contains("pdfviewer/index.html?file=" + cached.Replace(".pdf", ""), DeviceHarness.Screen);
            var toolbar = (Android.Support.V7.Widget.Toolbar)DeviceHarness.Find("toolbar");
            Assert.Equal(("Brochure", Color.ParseColor("#0D47A1")), (toolbar.Title, ((ColorDrawable)toolbar.Background).Color));
            // The toolbar's Home item must return to MainTransacterActivity.
            Assert.True(Device.Menu(Android.Resource.Id.Home));
            Assert.True(DeviceHarness.WaitFor<MainTransacterActivity>());
        }

        [Fact]
        public void J10_SkinnedContentRecoloursTheToolbarUntilAContentWithoutSkin()
        {
            ShowOnArScreen("mk-0001");
            // The same toolbar view is read again after mk-0002, so the check sees one view being
            // recoloured rather than a new screen.
            var toolbar = DeviceHarness.Find("toolbar");
            Assert.Contains("TextView \"Teltador\"", DeviceHarness.Screen);
            Assert.Equal(Color.ParseColor("#0D47A1"), ((ColorDrawable)toolbar.Background).Color);
            // Skinning also caches the brand logo under files/logos/1.
            Assert.True(File.Exists(Path.Combine(DeviceHarness.AppStorage, "files", "logos", "1", "brand-logo.png")));
            Show("mk-0002");
            Assert.DoesNotContain("Teltador", DeviceHarness.Screen);
            // A content without a skin puts the toolbar back to its default colour and removes the
            // logo text.
            Assert.Equal(Color.ParseColor("#212121"), ((ColorDrawable)toolbar.Background).Color);
        }
    }
}

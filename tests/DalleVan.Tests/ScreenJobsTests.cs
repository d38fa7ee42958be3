/*
 * Drives the main screen through the device harness to check three behaviours: tilting sets the
 * video angle that the rendering wrapper holds and logs, the geo page lists four named points only
 * after location permission is granted, and picking an info item fills the detail texts while its
 * menu item logs a redirect. Each test opens the activity through Open. Dispose resets the device
 * after every test, so the next one starts with no app running.
 */
using System.Linq;
using Android.App;
using Android.Widget;
using GartaTo.Models;
using Xunit;

namespace DalleVan.Tests
{
    /// <summary>J7–J9 on the stand-in device's main screen: tilt, geo AR and master/detail.</summary>
    [Collection("Device")]
    public class ScreenJobsTests : System.IDisposable
    {
        /// <summary>Closes the app, so its camera engine does not hear the markers later tests show.</summary>
        public void Dispose() => Device.Reset();

        /// <summary>
        /// Width and density apply only while the activity is created and settles. Putting back
        /// 1080 and 3 afterwards means later launches in the same test use the default size. The
        /// cast throws if any other activity is current.
        /// </summary>
        private static MainTransacterActivity Open(int width = 1080, float density = 3f)
        {
            Device.ScreenWidth = width;
            Device.Density = density;
            DeviceHarness.Launch(typeof(MainTransacterActivity));
            DeviceHarness.Idle();
            Device.ScreenWidth = 1080;
            Device.Density = 3f;
            return (MainTransacterActivity)Device.Current;
        }

        /// <summary>
        /// Each row gives a screen size, 1080 px at density 3 or 1200 px at density 2, followed by
        /// the angles expected for tilting up, down, right and left.
        /// </summary>
        [Theory]
        [InlineData(1080, 3f, 270, 90, 180, 0)]
        [InlineData(1200, 2f, 180, 0, 90, 360)]
        public void J7_TiltForcesTheVideoAngleOnPhoneAndTwoPane(int width, float density, int up, int down, int right, int left)
        {
            Open(width, density);
            // Log entries before this mark are skipped later, so only angle lines written during
            // this test are compared.
            int mark = Device.Log.Length;
            // Tilts the device and then reads the wrapper's static VideoAngle, so each call
            // returns the value that this tilt left.
            int Angle(double pitch, double roll)
            {
                Device.Tilt(pitch, roll);
                return ArSdk.Rendering.RenderingNativeWrapper.VideoAngle;
            }
            int first = Angle(40, 0);
            // Another screen over the main one pauses it; back resumes it and tilting goes on.
            Device.Launch(typeof(Activity));
            DeviceHarness.Idle();
            DeviceHarness.Back();
            // The first reading is taken before the pause and the other three after resuming, so
            // tilting must still set the angle after back.
            Assert.Equal(new[] { up, down, right, left }, new[] { first, Angle(-40, 0), Angle(10, 50), Angle(10, -50) });
            // Assert.Equal compares whole sequences, so the log must hold exactly these four angle
            // lines in this order and nothing extra from the pause or the resume.
            Assert.Equal(new[] { up, down, right, left }.Select(a => "video angle " + a), Device.Log.Skip(mark).Where(l => l.StartsWith("video angle ")));
        }

        /// <summary>
        /// The rows cover granted permission on both screen sizes and denied permission on the
        /// phone size.
        /// </summary>
        [Theory]
        [InlineData(false, 1080, 3f)]
        [InlineData(false, 1200, 2f)]
        [InlineData(true, 1080, 3f)]
        public void J8_GeoPageShowsTheFourPointsOnlyAfterLocationPermission(bool deny, int width, float density)
        {
            var main = Open(width, density);
            Device.SetLocation(44.6528, 10.9080);
            Device.DenyPermissions = deny;
            // ChangePage runs on the UI thread through Device.Invoke. The location and the
            // permission setting are already in place when it runs.
            Device.Invoke(() => main.ChangePage(10003, null));
            DeviceHarness.Idle();

            // Collects the text of every visible TextView under the window on the UI thread.
            var points = Device.Invoke(() => Device.Visible(main.Window.DecorView).OfType<TextView>().Select(t => t.Text).ToList());
            var names = new[] { "Main Office", "Parco ferrari", "Campo atletica", "Burger King" };
            // A point counts when some text starts with its name plus a space and ends with a
            // degree sign. Denied permission must show none of the four, and granted permission
            // must show all four.
            Assert.Equal(deny ? 0 : 4, names.Count(n => points.Any(p => p.StartsWith(n + " ") && p.EndsWith("°"))));
            Assert.False(DeviceHarness.Logged("exception"));
            // With permission denied, the content frame must hold an AppRecognitionFragment. With
            // permission granted, it must hold something else.
            Assert.Equal(deny, main.FragmentManager.FindFragmentById(DeviceHarness.Id("nav_view_flContent")) is AppRecognitionFragment);
        }

        [Fact]
        public void J9_InfoContentShowsTheDetailTexts()
        {
            var main = Open();
            Device.Invoke(() => main.OnItemSelected(new InfoContent { Id = 1, Title = "Brochure 2017", Description = "Tutte le novità" }));
            DeviceHarness.Idle();

            // The title is expected upper-cased and the description unchanged. If a view is
            // missing, the cast gives null, ?.Text yields null, and the equality fails instead of
            // throwing.
            Assert.Equal("BROCHURE 2017", ((TextView)DeviceHarness.Find("detailLayoutTitle"))?.Text);
            Assert.Equal("Tutte le novità", ((TextView)DeviceHarness.Find("detailLayoutText"))?.Text);

            // J3's options menu item opens the linked page of the selected content.
            DeviceHarness.MarkLog();
            DeviceHarness.Menu("action_settings");
            // Only entries written after MarkLog count, so the redirect for id 1 must come from
            // this menu tap.
            Assert.True(DeviceHarness.Logged("content-redirect.aspx?id=1"));
        }
    }
}

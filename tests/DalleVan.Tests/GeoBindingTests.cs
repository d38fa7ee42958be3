/*
 * Runs GeoFragment with a recording listener and two elements placed relative to a fixed device
 * location. The test then checks each label's distance and bearing, and the order and arguments of
 * the callbacks.
 */
using System.Collections.Generic;
using Android.App;
using Android.Locations;
using Android.Views;
using Com.Teltador.AR.Geo;
using Xunit;

namespace DalleVan.Tests
{
	/// <summary>Job L3: the geo binding (Com.Teltador.AR.Geo) run through the JNI stand-in on the SDK's Java side.</summary>
	public class GeoBindingTests
	{
		/// <summary>
		/// Records each callback in arrival order. Elements and locations are stored as objects,
		/// and a map or camera click is stored as the string "map", so the test can assert on
		/// positions.
		/// </summary>
		sealed class Listener : Java.Lang.Object, IArGeoListener
		{
			public readonly List<object> Calls = new List<object> ();
			public void OnGeoElementClicked (GeoElement geoElement) => Calls.Add (geoElement);
			public void OnGeolocationChanged (Location location) => Calls.Add (location);
			public void OnMapOrCameraClicked () => Calls.Add ("map");
		}

		/// <summary>
		/// The location provider name "test" only labels the Location; the test reads only its
		/// coordinates.
		/// </summary>
		static GeoElement Element (double lat, double lon, string id, string name) => new GeoElement (new Location ("test") { Latitude = lat, Longitude = lon }, id, name);

		/// <summary>Hosts the fragment in an activity, resumes it and moves the device to the origin point.</summary>
		static ViewGroup Show (GeoFragment fragment)
		{
			var host = new Activity ();
			// Executing pending transactions right away makes fragment.View exist before OnResume
			// and the cast below.
			host.FragmentManager.BeginTransaction ().Add (fragment, "geo").Commit ();
			host.FragmentManager.ExecutePendingTransactions ();
			fragment.OnResume ();
			// Setting the location after OnResume is what produces the one OnGeolocationChanged
			// call the test expects.
			Device.SetLocation (44.6528, 10.9080);
			return (ViewGroup) fragment.View;
		}

		[Fact]
		public void GeoFragmentPlacesElementsAndCallsTheManagedListener ()
		{
			var listener = new Listener ();
			var elements = new List<GeoElement> { Element (44.6618, 10.9080, "1", "North"), Element (44.6528, 10.9206, "2", "East") };
			var fragment = new GeoFragment (listener, elements);
			var view = Show (fragment);
			try {
				Assert.Equal (2, view.ChildCount);
				// From the origin, 0.0090° of latitude is about 1001 m due north (0°). 0.0126° of
				// longitude at about 44.65° latitude is about 0.0126 × 111.2 km × 0.711 ≈ 997 m
				// due east (90°).
				Assert.Equal ("North 1001 m 0°", ((Android.Widget.TextView) view.GetChildAt (0)).Text);
				Assert.Equal ("East 997 m 90°", ((Android.Widget.TextView) view.GetChildAt (1)).Text);
				Assert.Equal (44.6528, Assert.IsType<Location> (Assert.Single (listener.Calls)).Latitude);

				// Clicking the second label must pass back that same GeoElement instance, and
				// clicking the container must report a map click. These add the second and third
				// entries after the location.
				view.GetChildAt (1).PerformClick ();
				view.PerformClick ();
				Assert.Same (elements [1], listener.Calls [1]);
				Assert.Equal ("map", listener.Calls [2]);
			} finally {
				// OnPause runs even when an assertion fails.
				fragment.OnPause ();
			}
		}
	}
}

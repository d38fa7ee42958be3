using System.Collections.Generic;
using Android.App;
using Android.Locations;
using Android.OS;
using Android.Views;
using Com.Teltador.AR.Geo;
using Com.Teltador.AR.Geo.Math;
using Xunit;

namespace DalleVan.Tests
{
	/// <summary>Job L3: the geo binding (001) run through the JNI stand-in on the SDK's Java side.</summary>
	public class GeoBindingTests
	{
		sealed class Listener : Java.Lang.Object, IArGeoListener
		{
			public readonly List<object> Calls = new List<object> ();
			public void OnGeoElementClicked (GeoElement geoElement) => Calls.Add (geoElement);
			public void OnGeolocationChanged (Location location) => Calls.Add (location);
			public void OnMapOrCameraClicked () => Calls.Add ("map");
		}

		/// <summary>A managed subclass as the app's AppGeoFragment is: sets its elements in OnCreate and listens itself.</summary>
		sealed class AppLikeGeoFragment : GeoFragment, IArGeoListener
		{
			public readonly List<object> Calls = new List<object> ();
			public readonly List<GeoElement> Elements = new List<GeoElement> { Element (44.6618, 10.9080, "1", "North") };

			public override void OnCreate (Bundle savedInstanceState)
			{
				Calls.Add ("create");
				base.OnCreate (savedInstanceState);
				SetGeoElements (Elements);
			}

			public void OnGeoElementClicked (GeoElement geoElement) => Calls.Add (geoElement);
			public void OnGeolocationChanged (Location location) => Calls.Add (location);
			public void OnMapOrCameraClicked () => Calls.Add ("map");
		}

		sealed class DoubledDetMatrix : Matrix
		{
			public override double Det () => 2 * base.Det ();
		}

		static GeoElement Element (double lat, double lon, string id, string name) => new GeoElement (new Location ("test") { Latitude = lat, Longitude = lon }, id, name);

		/// <summary>Hosts the fragment in an activity, resumes it and moves the device to the origin point.</summary>
		static ViewGroup Show (GeoFragment fragment)
		{
			var host = new Activity ();
			host.FragmentManager.BeginTransaction ().Add (fragment, "geo").Commit ();
			host.FragmentManager.ExecutePendingTransactions ();
			fragment.OnResume ();
			Device.SetLocation (44.6528, 10.9080);
			return (ViewGroup) fragment.View;
		}

		[Fact]
		public void MatrixAndPointOperationsComputeOnTheJavaSide ()
		{
			var p = new Point3D (3, 4, 12);
			Assert.Equal (13, p.Length (), 9);
			Assert.Equal (12.369317, p.Length2D (), 6);
			Assert.Equal (3 + 8 + 36, p.Dot (new Point3D (new double [] { 1, 2, 3 })));
			var c = new Point3D ();
			c.Cross (new Point3D (1, 0, 0), new Point3D (0, 1, 0));
			Assert.True (c.Equals (0, 0, 1));
			p.Sub (1, 2, 2);
			p.Divide (2);
			Assert.Equal (new [] { 1d, 1, 5 }, new [] { p.X, p.Y, p.Z });

			var m = new Matrix ();
			m.Set (2, 0, 1, 1, 3, 0, 0, 1, 4);
			Assert.Equal (25, m.Det (), 9);
			var inverse = new Matrix (m);
			inverse.Invert ();
			inverse.Prod (m);
			var values = new double [9];
			inverse.Get (values);
			Assert.Equal (new double [] { 1, 0, 0, 0, 1, 0, 0, 0, 1 }, values, new ToleranceComparer ());
			m.Transpose ();
			m.Get (values);
			Assert.Equal (new double [] { 2, 1, 0, 0, 3, 1, 1, 0, 4 }, values);

			var rot = new Matrix ();
			rot.ToZRot (System.Math.PI / 2);
			var v = new Point3D (1, 0, 0);
			v.Prod (rot);
			Assert.Equal (new [] { 0d, 1, 0 }, new [] { v.X, v.Y, v.Z }, new ToleranceComparer ());
			rot.ToXRot (0.3);
			var angles = new double [3];
			rot.ToEulerAngles (angles);
			Assert.Equal (new [] { 0.3, 0, 0 }, angles, new ToleranceComparer ());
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
				Assert.Equal ("North 1001 m 0°", ((Android.Widget.TextView) view.GetChildAt (0)).Text);
				Assert.Equal ("East 997 m 90°", ((Android.Widget.TextView) view.GetChildAt (1)).Text);
				Assert.Equal (44.6528, Assert.IsType<Location> (Assert.Single (listener.Calls)).Latitude);

				view.GetChildAt (1).PerformClick ();
				view.PerformClick ();
				Assert.Same (elements [1], listener.Calls [1]);
				Assert.Equal ("map", listener.Calls [2]);
			} finally {
				fragment.OnPause ();
			}
		}

		[Fact]
		public void ManagedSubclassHasItsOverridesAndListenerReached ()
		{
			var fragment = new AppLikeGeoFragment ();
			var view = Show (fragment);
			try {
				Assert.Equal ("create", fragment.Calls [0]);
				Assert.IsType<Location> (fragment.Calls [1]);
				Assert.StartsWith ("North 1001 m", ((Android.Widget.TextView) Assert.Single (Children (view))).Text);
				view.GetChildAt (0).PerformClick ();
				Assert.Same (fragment.Elements [0], fragment.Calls [2]);
			} finally {
				fragment.OnPause ();
			}
		}

		[Fact]
		public void ManagedMatrixSubclassOverrideReachesTheJavaBase ()
		{
			var m = new DoubledDetMatrix ();
			m.ToScale (2);
			Assert.Equal (16, m.Det ());
		}

		static IEnumerable<View> Children (ViewGroup g)
		{
			for (int i = 0; i < g.ChildCount; i++)
				yield return g.GetChildAt (i);
		}

		sealed class ToleranceComparer : IEqualityComparer<double>
		{
			public bool Equals (double a, double b) => System.Math.Abs (a - b) < 1e-9;
			public int GetHashCode (double d) => 0;
		}
	}
}

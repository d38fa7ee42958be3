// Stand-in for the AR SDK's com.teltador.ar.geo.GeoFragment (Java side): a geo view with one view per element,
// placed by bearing and distance from the device's location, calling the geo listener on clicks and location changes.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Teltador.AR.Geo;

namespace ArSdk.Geo
{
	[JavaClass ("com/teltador/ar/geo/GeoFragment")]
	public class GeoFragment : Android.App.Fragment, ILocationListener
	{
		IArGeoListener listener;
		List<GeoElement> elements = new List<GeoElement> ();
		long minTime;
		float minDistance;
		LocationManager locationManager;
		Location location;
		FrameLayout geoView;

		public GeoFragment () { }
		public GeoFragment (IArGeoListener listener) { this.listener = listener; }
		public GeoFragment (IArGeoListener listener, IList elements) : this (listener) { setGeoElements (elements); }
		public GeoFragment (IArGeoListener listener, MarkerViewAdapter markerAdapter, MarkerViewAdapter selectedMarkerAdapter) : this (listener) { }

		/// <summary>The listener given, else the managed fragment or the activity when they are one.</summary>
		IArGeoListener Listener => listener ?? JNIEnv.GetPeer (Handle) as IArGeoListener ?? Activity as IArGeoListener;

		public void setGeoListener (IArGeoListener listener) => this.listener = listener;

		public void setGeoElements (IList elements)
		{
			this.elements = elements.Cast<GeoElement> ().ToList ();
			refreshGeoElements ();
		}

		public void setLocationUpdateParameters (long minTime, float minDistance)
		{
			this.minTime = minTime;
			this.minDistance = minDistance;
		}

		public void deselctMarkers ()
		{
			for (int i = 0; i < (geoView?.ChildCount ?? 0); i++)
				geoView.GetChildAt (i).Selected = false;
		}

		/// <summary>Rebuilds the element views: each shows its name, distance (m) and bearing (degrees) from the device.</summary>
		public void refreshGeoElements ()
		{
			if (geoView == null)
				return;
			geoView.RemoveAllViews ();
			foreach (var e in elements) {
				var view = new TextView (Context) { Text = e.name };
				if (location != null) {
					float distance = location.DistanceTo (e.location), bearing = location.BearingTo (e.location);
					view.Text = $"{e.name} {distance:0} m {bearing:0}°";
					var lp = new FrameLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
					lp.LeftMargin = (int) ((bearing + 180) / 360 * Android.App.Device.ScreenWidth);
					lp.TopMargin = (int) (Android.App.Device.ScreenHeight / (1 + distance / 100));
					view.LayoutParameters = lp;
				}
				view.Click += (s, a) => {
					view.Selected = true;
					Listener?.OnGeoElementClicked (JNIEnv.ToManaged<Com.Teltador.AR.Geo.GeoElement> (e));
				};
				geoView.AddView (view);
			}
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			geoView = new FrameLayout (Context);
			geoView.Click += (s, a) => Listener?.OnMapOrCameraClicked ();
			refreshGeoElements ();
			return geoView;
		}

		public override void OnResume ()
		{
			locationManager = (LocationManager) Context.GetSystemService (Context.LocationService);
			locationManager.RequestLocationUpdates (LocationManager.GpsProvider, minTime, minDistance, this);
			location = locationManager.GetLastKnownLocation (LocationManager.GpsProvider);
			refreshGeoElements ();
		}

		public override void OnPause () => locationManager?.RemoveUpdates (this);

		public void OnLocationChanged (Location location)
		{
			this.location = location;
			refreshGeoElements ();
			Listener?.OnGeolocationChanged (location);
		}

		public void OnProviderDisabled (string provider) { }
		public void OnProviderEnabled (string provider) { }
		public void OnStatusChanged (string provider, Availability status, Bundle extras) { }
	}
}

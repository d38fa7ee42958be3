// Stand-in for the AR SDK's com.teltador.ar.geo.GeoActivity (Java side): an activity hosting a GeoFragment
// whose listener is the activity's managed peer.
using System.Collections;
using Android.Locations;
using Android.Runtime;
using Com.Teltador.AR.Geo;

namespace ArSdk.Geo
{
	[JavaClass ("com/teltador/ar/geo/GeoActivity")]
	public class GeoActivity : Android.Support.V7.App.AppCompatActivity
	{
		GeoFragment geoFragment;
		IList elements = new JavaList ();
		long minTime;
		float minDistance;

		Android.App.Activity Peer => JNIEnv.GetPeer (Handle) as Android.App.Activity ?? this;

		public void initGeoFragment () => initGeoFragment (null, null);

		/// <summary>Creates the geo fragment with the current elements and shows its view as the activity's content.</summary>
		public void initGeoFragment (MarkerViewAdapter markerAdapter, MarkerViewAdapter selectedMarkerAdapter)
		{
			geoFragment = new GeoFragment (Peer as IArGeoListener, markerAdapter, selectedMarkerAdapter);
			geoFragment.setGeoElements (elements);
			geoFragment.setLocationUpdateParameters (minTime, minDistance);
			Peer.FragmentManager.BeginTransaction ().Add (geoFragment, "GeoFragment").Commit ();
			Peer.FragmentManager.ExecutePendingTransactions ();
			Peer.SetContentView (geoFragment.View);
		}

		public void setGeoElements (IList elements)
		{
			this.elements = elements;
			geoFragment?.setGeoElements (elements);
		}

		public void refreshActivityGeoElements () => geoFragment?.refreshGeoElements ();

		public void setLocationUpdateParameters (long minTime, float minDistance)
		{
			this.minTime = minTime;
			this.minDistance = minDistance;
			geoFragment?.setLocationUpdateParameters (minTime, minDistance);
		}

		// The Java activity leaves the listener callbacks to its subclasses.
		public void onGeoElementClicked (GeoElement element) { }
		public void onGeolocationChanged (Location location) { }
		public void onMapOrCameraClicked () { }
	}
}

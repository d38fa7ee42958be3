/*
 * Supplies an AR geo fragment with a fixed list of four points of interest. The list is built and
 * handed to the base GeoFragment through SetGeoElements during OnCreate, which Android runs before
 * OnCreateView builds the view. The listener callbacks for element clicks, location changes and
 * map or camera clicks have empty bodies, so user interaction changes nothing here.
 */
using Android.Locations;
using Android.OS;
using Android.Views;
using System.Collections.Generic;
using Com.Teltador.AR.Geo;
using Android.Support.V4.App;
using Android.Content;
using Android.App;

namespace DalleVan
{
	public class AppGeoFragment : GeoFragment, IArGeoListener
	{
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // init runs after base.OnCreate, so the base fragment is set up before it receives the
            // element list, once for each time the fragment is created.
            init();
        }

		public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
		{
            // Adds nothing to the base view creation and returns the base view unchanged.
            return base.OnCreateView(inflater, container, savedInstanceState);
		}

        /// <summary>
        /// Raises the geo element clicked event.
        /// From IArGeoListener
        /// </summary>
        /// <param name="geoElement">Geo element.</param>
        public void OnGeoElementClicked(GeoElement geoElement)
        {
        }

        /// <summary>
        /// Raises the geolocation changed event.
        /// From IArGeoListener
        /// </summary>
        /// <param name="location">Location.</param>
        public void OnGeolocationChanged(Android.Locations.Location location)
        {
        }


        /// <summary>
        /// Empty body, so a tap on the map or camera view has no effect here.
        /// </summary>
        public void OnMapOrCameraClicked()
        {
        }

        /// <summary>
        /// Each Location is built with a provider string and only latitude and longitude set. Each
        /// GeoElement pairs one location with an id string and a display label.
        /// </summary>
        private void init()
		{
			//test positions: four POIs
			Android.Locations.Location mLocation1 = new Android.Locations.Location("loc1");
			mLocation1.Latitude = 44.652806;
			mLocation1.Longitude = 10.912568;

			Android.Locations.Location mLocation2 = new Android.Locations.Location("loc2");
			mLocation2.Latitude = 44.652755;
			mLocation2.Longitude = 10.906974;

			Android.Locations.Location mLocation3 = new Android.Locations.Location("loc3");
			mLocation3.Latitude = 44.653901;
			mLocation3.Longitude = 10.904851;

			Android.Locations.Location mLocation4 = new Android.Locations.Location("loc4");
			mLocation4.Latitude = 44.653914;
			mLocation4.Longitude = 10.91005;

			List<GeoElement> mGeoElements = new List<GeoElement>();
			mGeoElements.Add(new GeoElement(mLocation1, "1", "Main Office"));
			mGeoElements.Add(new GeoElement(mLocation2, "2", "Parco ferrari"));
			mGeoElements.Add(new GeoElement(mLocation3, "3", "Campo atletica"));
            mGeoElements.Add(new GeoElement(mLocation4, "4", "Burger King"));
			// The whole list is passed in one call, so the four elements reach the base class
			// together.
			SetGeoElements(mGeoElements);
		}
    }
}

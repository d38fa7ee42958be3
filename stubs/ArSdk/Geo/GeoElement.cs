// Stand-in for the AR SDK's com.teltador.ar.geo.GeoElement (Java side): a point of interest.
using Android.Locations;
using Android.Runtime;

namespace ArSdk.Geo
{
	[JavaClass ("com/teltador/ar/geo/GeoElement")]
	public class GeoElement : Java.Lang.Object
	{
		public Location location;
		public string name;

		public GeoElement (Location location, string id, string name)
		{
			this.location = location;
			this.name = name;
		}
	}
}

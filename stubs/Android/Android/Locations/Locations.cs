// Stand-in for Android.Locations: locations and the location manager, fed by the stand-in device's user.
using System;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Locations
{
	public class Location : Java.Lang.Object
	{
		public Location (string provider) { }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public double Altitude { get; set; }

		/// <summary>The distance in metres to another location (spherical earth).</summary>
		public float DistanceTo (Location dest)
		{
			// Uses a sphere of radius 6371 km; Android computes on the WGS84 ellipsoid, so
			// distances differ slightly.
			double r = 6371000, f1 = Latitude * Math.PI / 180, f2 = dest.Latitude * Math.PI / 180;
			double df = f2 - f1, dl = (dest.Longitude - Longitude) * Math.PI / 180;
			double a = Math.Sin (df / 2) * Math.Sin (df / 2) + Math.Cos (f1) * Math.Cos (f2) * Math.Sin (dl / 2) * Math.Sin (dl / 2);
			return (float) (2 * r * Math.Atan2 (Math.Sqrt (a), Math.Sqrt (1 - a)));
		}

		/// <summary>The initial bearing in degrees (east of true north) to another location.</summary>
		public float BearingTo (Location dest)
		{
			double f1 = Latitude * Math.PI / 180, f2 = dest.Latitude * Math.PI / 180, dl = (dest.Longitude - Longitude) * Math.PI / 180;
			double y = Math.Sin (dl) * Math.Cos (f2), x = Math.Cos (f1) * Math.Sin (f2) - Math.Sin (f1) * Math.Cos (f2) * Math.Cos (dl);
			return (float) (Math.Atan2 (y, x) * 180 / Math.PI);
		}
	}

	public enum Availability { }

	public interface ILocationListener : IJavaObject
	{
		void OnLocationChanged (Location location);
		void OnProviderDisabled (string provider);
		void OnProviderEnabled (string provider);
		void OnStatusChanged (string provider, [GeneratedEnum] Availability status, Bundle extras);
	}

	public class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";

		/// <summary>
		/// Always true here; Android reports whether the provider is turned on.
		/// </summary>
		public bool IsProviderEnabled (string provider) => true;
		public void RequestLocationUpdates (string provider, long minTime, float minDistance, ILocationListener listener) => Device.LocationListeners.Add (listener);
		public void RemoveUpdates (ILocationListener listener) => Device.LocationListeners.Remove (listener);
		public Location GetLastKnownLocation (string provider) => Device.Location;
	}
}

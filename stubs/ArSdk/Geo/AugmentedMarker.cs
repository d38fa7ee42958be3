// Stand-in for the AR SDK's com.teltador.ar.geo.AugmentedMarker (Java side): a geo element's marker on the camera
// view, positioned relative to the device and drawn with its icon where it projects on the screen.
using System.IO;
using System.Net.Http;
using Android.Content;
using Android.Graphics;
using Android.Locations;
using Android.Runtime;
using Android.Views;
using Com.Teltador.AR.Geo;

namespace ArSdk.Geo
{
	[JavaClass ("com/teltador/ar/geo/AugmentedMarker")]
	public class AugmentedMarker : Java.Lang.Object
	{
		/// <summary>The marker's rectangle on the screen after the last update.</summary>
		[JavaClass ("com/teltador/ar/geo/AugmentedMarker$Box")]
		public sealed class Box : Java.Lang.Object
		{
			public float x, y, width, height;

			public bool contains (float px, float py) => px >= x && px <= x + width && py >= y && py <= y + height;
		}

		public string _iconImageName;
		public int color;
		/// <summary>Where the element is from the device, in metres: X east, Y up, Z north.</summary>
		public Point3D locationVector = new Point3D ();
		public Point3D tmpVector = new Point3D ();

		readonly Context context;
		readonly GeoElement geoElement;
		readonly Point3D screenPosition = new Point3D ();
		readonly Box box = new Box ();
		Bitmap icon;
		bool visible;

		public AugmentedMarker (Context context, GeoElement geoElement, MarkerViewAdapter adapter, Location location)
		{
			this.context = context;
			this.geoElement = geoElement;
			color = Commons.GetRandomColor ();
			calcRelativePosition (location);
		}

		public GeoElement getGeoElement () => geoElement;
		public float getWidth () => icon?.Width ?? 0;
		public float getHeight () => icon?.Height ?? 0;
		public Bitmap getLocPointer () => icon;
		public Point3D getScreenPosition () => screenPosition;
		public void setIcon (Bitmap icon) => this.icon = icon;
		public void hide () => visible = false;

		public Bitmap LoadBitmapFromAsset (string name)
		{
			using (var s = context.Assets.Open (name))
			using (var m = new MemoryStream ()) {
				s.CopyTo (m);
				return BitmapFactory.DecodeByteArray (m.ToArray ());
			}
		}

		public static Bitmap LoadImageFromWebOperations (string url)
		{
			using (var client = new HttpClient ())
				return BitmapFactory.DecodeByteArray (client.GetByteArrayAsync (url).Result);
		}

		public static Bitmap createDrawableFromView (Context context, View view) => Bitmap.CreateBitmap (view.Width, view.Height, Bitmap.Config.Argb8888);

		public void calcRelativePosition (Location device)
		{
			if (device == null)
				return;
			double d = device.DistanceTo (geoElement.location), b = device.BearingTo (geoElement.location) * System.Math.PI / 180;
			locationVector.set (d * System.Math.Sin (b), geoElement.location.Altitude - device.Altitude, d * System.Math.Cos (b));
		}

		/// <summary>Nearer markers first.</summary>
		public int compareTo (Java.Lang.Object other) => locationVector.length ().CompareTo (((AugmentedMarker) other).locationVector.length ());

		/// <summary>Both markers stand on the same geographic point.</summary>
		public bool isGpsOnGps (AugmentedMarker other) => geoElement.location.Latitude == other.geoElement.location.Latitude && geoElement.location.Longitude == other.geoElement.location.Longitude;

		/// <summary>Projects the marker (camera looking north) onto the canvas, shifted by (addX, addY), and draws its icon; markers behind are hidden.</summary>
		public void update (Canvas canvas, float addX, float addY)
		{
			tmpVector.set (locationVector);
			visible = tmpVector.Z > 0;
			if (!visible)
				return;
			float w = canvas.Width, h = canvas.Height;
			screenPosition.set (w / 2 + tmpVector.X / tmpVector.Z * w / 2 + addX, h / 2 - tmpVector.Y / tmpVector.Z * h / 2 + addY, 0);
			box.x = (float) screenPosition.X - getWidth () / 2;
			box.y = (float) screenPosition.Y - getHeight () / 2;
			box.width = getWidth ();
			box.height = getHeight ();
			if (icon != null)
				canvas.DrawBitmap (icon, box.x, box.y, null);
		}

		public bool handleClick (float x, float y) => visible && box.contains (x, y);
	}
}

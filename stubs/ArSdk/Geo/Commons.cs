// Stand-in for the AR SDK's com.teltador.ar.geo.Commons (Java side): app package, resource ids by name, random colours.
using System;
using Android.Content;
using Android.Runtime;

namespace ArSdk.Geo
{
	[JavaClass ("com/teltador/ar/geo/Commons")]
	public class Commons : Java.Lang.Object
	{
		static readonly Random random = new Random ();

		public static string getAppManifestPackageName () => Android.App.Device.PackageName;
		public static string getAppManifestPackageName (Context context) => context.PackageName;

		/// <summary>The id of the app resource className/name (e.g. "drawable", "icon"), 0 when there is none.</summary>
		public static int getResourceIdByName (string className, string name) => Android.Content.Res.Resources.IdOf (char.ToUpperInvariant (className [0]) + className.Substring (1), name);
		public static int getResourceIdByName (Context context, string className, string name) => getResourceIdByName (className, name);

		/// <summary>An opaque colour.</summary>
		public static int GetRandomColor ()
		{
			lock (random)
				return unchecked((int) 0xFF000000) | random.Next (0x1000000);
		}
	}
}

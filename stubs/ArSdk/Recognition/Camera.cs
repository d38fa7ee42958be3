// Stand-in for the device camera as the AR SDK's recognition engine sees it (Java side): the marker the
// device's user holds in front of it (with its AR logo, if it carries one), shown to every started recognition fragment.
using System.Collections.Generic;

namespace ArSdk.Recognition
{
	public static class Camera
	{
		static readonly object gate = new object ();
		static readonly List<RecognitionFragment> engines = new List<RecognitionFragment> ();

		/// <summary>The id of the marker in view, or null.</summary>
		public static string Shown { get; private set; }

		/// <summary>The AR logo pattern in view with the marker, or 0.</summary>
		public static int Pattern { get; private set; }

		/// <summary>The device's user shows the marker with this id to the camera, with its AR logo of this pattern when one is given.</summary>
		public static void ShowMarker (string id, int pattern = 0)
		{
			HideMarker ();
			Shown = id;
			Pattern = pattern;
			foreach (var e in Engines ())
				e.See (id, pattern);
		}

		/// <summary>The device's user takes the marker away.</summary>
		public static void HideMarker ()
		{
			Shown = null;
			foreach (var e in Engines ())
				e.Lose ();
		}

		internal static void Attach (RecognitionFragment engine)
		{
			lock (gate)
				if (!engines.Contains (engine))
					engines.Add (engine);
		}

		internal static void Detach (RecognitionFragment engine)
		{
			lock (gate)
				engines.Remove (engine);
		}

		static RecognitionFragment [] Engines ()
		{
			lock (gate)
				return engines.ToArray ();
		}
	}
}

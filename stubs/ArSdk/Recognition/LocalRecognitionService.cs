// Stand-in for the AR SDK's com.teltador.ar.recognition.data.LocalRecognitionService (Java side): the markers
// kept on the device, one file of data and one marker file per marker in the app's files folder.
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.Content;
using Android.Runtime;

namespace ArSdk.Recognition
{
	[JavaClass ("com/teltador/ar/recognition/data/LocalRecognitionService")]
	public class LocalRecognitionService : Java.Lang.Object
	{
		public LocalRecognitionService (Context context) { }

		/// <summary>Deletes the markers with these ids and every file kept for them (the flag is not used).</summary>
		public void deleteMarkers (Context context, string [] ids, bool p2)
		{
			foreach (var id in ids)
				foreach (var f in Directory.Exists (Dir) ? Directory.GetFiles (Dir, id + ".*") : new string [0])
					File.Delete (f);
		}

		/// <summary>The folder the markers are kept in.</summary>
		public static string Dir => Path.Combine (Android.App.Device.Folder, "files", "markers");

		record Entry (string id, string customData, DateTime updateDate);

		public static void Save (Marker marker, byte [] markerFile)
		{
			Directory.CreateDirectory (Dir);
			File.WriteAllText (Path.Combine (Dir, marker.id + ".json"), JsonSerializer.Serialize (new Entry (marker.id, marker.customData, marker.updateDate)));
			File.WriteAllBytes (Path.Combine (Dir, marker.id + ".dat"), markerFile ?? new byte [0]);
		}

		/// <summary>The marker kept with this id, or null.</summary>
		public static Marker Find (string id)
		{
			var f = Path.Combine (Dir, id + ".json");
			if (!File.Exists (f))
				return null;
			var e = JsonSerializer.Deserialize<Entry> (File.ReadAllText (f));
			// The marker file's first line names the marker, then "arlogo" when it carries an AR logo.
			return new Marker (e.id, e.customData, e.updateDate) { arLogoEnabled = File.ReadLines (Path.ChangeExtension (f, ".dat")).FirstOrDefault ()?.EndsWith (" arlogo") == true };
		}
	}
}

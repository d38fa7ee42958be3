// Stand-in for the AR SDK's recognition data classes (Java side): the marker the camera recognised, the
// stored marker, a cloud service answer and a marker's sync entry. They keep and return what they are given.
using System;
using Android.Runtime;
using Org.Json;

namespace ArSdk.Recognition
{
	[JavaClass ("com/teltador/ar/recognition/items/Marker")]
	public class ItemMarker : Java.Lang.Object
	{
		readonly string id, customData;
		readonly bool arLogoEnabled;

		public ItemMarker (string id, string customData, bool arLogoEnabled)
		{
			this.id = id;
			this.customData = customData;
			this.arLogoEnabled = arLogoEnabled;
		}

		public string getId () => id;
		public string getCustomData () => customData;
		public bool isArLogoEnabled () => arLogoEnabled;
	}

	[JavaClass ("com/teltador/ar/recognition/data/models/Marker")]
	public class Marker : Java.Lang.Object
	{
		public string id, customData;
		public DateTime updateDate;
		/// <summary>Whether the marker carries an AR logo (its marker file says so).</summary>
		public bool arLogoEnabled;

		public Marker (string id, string customData, DateTime updateDate)
		{
			this.id = id;
			this.customData = customData;
			this.updateDate = updateDate;
		}

		public string getId () => id;
		public string getCustomData () => customData;
	}

	[JavaClass ("com/teltador/ar/recognition/data/models/CloudResponse")]
	public class CloudResponse : Java.Lang.Object
	{
		readonly int code;
		readonly JSONObject data;

		public CloudResponse (int code, JSONObject data)
		{
			this.code = code;
			this.data = data;
		}

		public int getCode () => code;
		public JSONObject getData () => data;
	}

	[JavaClass ("com/teltador/ar/recognition/data/models/MarkerSyncRequestData")]
	public class MarkerSyncRequestData : Java.Lang.Object
	{
		public DateTime updateDate, lastAccessDate;
	}
}

// Stand-in for the AR SDK's rendering data classes (Java side): the markers' scenes from the recognition service
// (CloudRenderingService) and kept on the device beside their markers (LocalRenderingService), and the data
// provider that syncs one marker with its scenes onto the device (RenderingDataProvider).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Runtime;
using ArSdk.Recognition;
using DraneTix.WebService;
using DraneTix.WebService.Models.Rendering;
using Newtonsoft.Json;
using Org.Json;

namespace ArSdk.Rendering
{
	[JavaClass ("com/teltador/ar/rendering/data/CloudRenderingService")]
	public class CloudRenderingService : CloudRecognitionService
	{
		public CloudRenderingService (CloudRecognitionInfo authInfo, string deviceId) : base (authInfo, deviceId) { }

		/// <summary>The marker's scenes as the service lists them.</summary>
		public static List<MarkerSceneInfo> Fetch (CloudRecognitionInfo info, string markerId)
		{
			Sign ();
			var response = Request.SendServerRequest (info.requestUrl + "/ar/rendering/markers/" + markerId + "/scenes", null, "GET", null);
			return response.Result.Success ? JsonConvert.DeserializeObject<List<MarkerSceneInfo>> (response.Data.ToString ()) : new List<MarkerSceneInfo> ();
		}

		public static List<SceneInfo> Scenes (CloudRecognitionInfo info, string markerId) => Fetch (info, markerId).Select (ToSceneInfo).ToList ();

		internal static SceneInfo ToSceneInfo (MarkerSceneInfo s)
		{
			var json = new JSONObject (s.SceneJSON ?? "{}");
			return new SceneInfo { SceneId = s.SceneUniqueId, SceneScriptContent = s.SceneJSON, EngineVersion = int.TryParse (Opt (json, "engineVersion"), out var v) ? v : 0 };
		}

		static string Opt (JSONObject json, string name)
		{
			try {
				return json.GetString (name);
			} catch (JSONException) {
				return null;
			}
		}
	}

	[JavaClass ("com/teltador/ar/rendering/data/LocalRenderingService")]
	public class LocalRenderingService : LocalRecognitionService
	{
		public LocalRenderingService (Context context) : base (context) { }

		static string File (string markerId) => Path.Combine (Dir, markerId + ".scenes.json");

		public static void Save (string markerId, List<MarkerSceneInfo> scenes) => System.IO.File.WriteAllText (File (markerId), JsonConvert.SerializeObject (scenes));

		/// <summary>The scenes kept for a marker (none when it has none or is not kept).</summary>
		public static List<SceneInfo> Scenes (string markerId)
		{
			if (!System.IO.File.Exists (File (markerId)))
				return new List<SceneInfo> ();
			return JsonConvert.DeserializeObject<List<MarkerSceneInfo>> (System.IO.File.ReadAllText (File (markerId))).Select (CloudRenderingService.ToSceneInfo).ToList ();
		}
	}

	[JavaClass ("com/teltador/ar/rendering/data/RenderingDataProvider")]
	public class RenderingDataProvider : Java.Lang.Object
	{
		readonly CloudRenderingService cloud;
		readonly Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener listener;

		public RenderingDataProvider (Context context, CloudRecognitionInfo info, Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener listener, string deviceId)
		{
			cloud = new CloudRenderingService (info, deviceId);
			this.listener = listener;
		}

		/// <summary>Downloads the marker and its scenes from the service and keeps them on the device; null when the service has no such marker.</summary>
		public Marker syncMarker (string markerId)
		{
			var response = cloud.getMarker (markerId, true);
			if (response.getCode () != 200)
				return null;
			LocalRenderingService.Save (markerId, CloudRenderingService.Fetch (cloud._authInfo, markerId));
			var marker = cloud.getMarkerFromJSON (response.getData ());
			listener?.GetMarkerCallback (JNIEnv.ToManaged<Com.Teltador.AR.Recognition.Data.Models.Marker> (marker));
			return marker;
		}
	}

	[JavaClass ("com/teltador/ar/rendering/RenderingNativeWrapper")]
	public class RenderingNativeWrapper : Java.Lang.Object
	{
		/// <summary>The angle forced on videos (-1 until one is forced).</summary>
		public static int VideoAngle { get; private set; } = -1;

		public static void enableFloatingVideo (bool enable) { }

		public static void forceVideoAngle (int angle)
		{
			if (angle == VideoAngle)
				return;
			VideoAngle = angle;
			Android.App.Device.Write ("video angle " + angle);
		}
	}
}

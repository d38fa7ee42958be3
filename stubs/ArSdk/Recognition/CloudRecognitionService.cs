// Stand-in for the AR SDK's com.teltador.ar.recognition.data.CloudRecognitionService (Java side): marker
// look-ups and the marker sync list, asked of the recognition service through the web-service client (DraneTix.WebService).
using System;
using System.Collections;
using System.Linq;
using System.Net.Http;
using System.Threading;
using Android.Runtime;
using DraneTix.WebService;
using Newtonsoft.Json;
using Org.Json;

namespace ArSdk.Recognition
{
	[JavaClass ("com/teltador/ar/recognition/data/CloudRecognitionService")]
	public class CloudRecognitionService : Java.Lang.Object
	{
		public CloudRecognitionInfo _authInfo;
		public string _deviceId;

		public CloudRecognitionService (CloudRecognitionInfo authInfo, string deviceId)
		{
			_authInfo = authInfo;
			_deviceId = deviceId;
			Sign ();
		}

		/// <summary>The SDK signs its own requests when the app has set no signer.</summary>
		internal static void Sign () => Request.RequestListener ??= new Signer ();

		public CloudResponse findMarker (string markerId) => getMarker (markerId, false);

		/// <summary>The marker's info (code 200) or code 404; with download its marker file is fetched and the marker kept on the device.</summary>
		public CloudResponse getMarker (string markerId, bool download)
		{
			DraneTix.WebService.Models.Recognition.GetMarkerInfo info;
			try {
				info = Request.GetMarkerInfo (_authInfo.requestUrl, markerId).GetAwaiter ().GetResult ();
			} catch (HttpRequestException) {
				return new CloudResponse (404, null);
			}
			if (download)
				LocalRecognitionService.Save (new Marker (info.UniqueId, info.CustomData, info.UpdateDate),
					Request.DownloadMarkerFileAsync (_authInfo.requestUrl, markerId, _deviceId, Request.OperationContextType.AndroidApp, null, CancellationToken.None).GetAwaiter ().GetResult ());
			return new CloudResponse (200, new JSONObject (JsonConvert.SerializeObject (info)));
		}

		public Marker getMarkerFromJSON (JSONObject json) => new Marker (json.GetString ("id"), json.GetString ("customData"), DateTime.Parse (json.GetString ("updateDate")));

		/// <summary>Which markers to download, update and delete, given the markers kept (id → dates) and the device's capacity.</summary>
		public CloudResponse getMarkersToSync (IDictionary markers, int maxCapacity)
		{
			var ids = markers.Keys.Cast<string> ().ToList ();
			var data = ids.Select (id => (MarkerSyncRequestData) markers [id]).ToList ();
			string body = "ids=" + string.Join (",", ids)
				+ "&updateDates=" + string.Join (",", data.Select (d => d.updateDate.ToString ("s")))
				+ "&lastAccessDates=" + string.Join (",", data.Select (d => d.lastAccessDate.ToString ("s")))
				+ "&maxCapacity=" + maxCapacity;
			var response = Request.SendServerRequest (_authInfo.requestUrl + "/ar/reco/markers/sync", body, "POST", null);
			return new CloudResponse (response.Result.Code, response.Result.Success ? new JSONObject (response.Data.ToString ()) : null);
		}

		/// <summary>Signs the SDK's requests with ARNativeWrapper's device-side signature.</summary>
		class Signer : IRequestListener
		{
			public string CreateSignature (string method, string body, string date, string pathAndQuery) => ARNativeWrapper.createServerSignature (method, body, date, pathAndQuery);
		}
	}
}

// Stand-in for the AR SDK's com.teltador.ar.recognition.RecognitionFragment (Java side): the camera view and the
// recognition engine. While started it looks up the marker the camera sees (kept on the device, or in the cloud
// with global storage, when the listener reports a connection) and calls the listener given to startRecognition.
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Teltador.AR.Recognition;

namespace ArSdk.Recognition
{
	[JavaClass ("com/teltador/ar/recognition/RecognitionFragment")]
	public class RecognitionFragment : Android.App.Fragment
	{
		public RecognitionManager _recognitionManager;
		public RecognitionOptions requestedRecognitionOptions;
		public IRecognitionListener requestedRecognitionCallback;
		public string saved_focus_mode = "continuous-picture";
		bool active;

		/// <summary>The marker being tracked, by any fragment.</summary>
		static ItemMarker current;

		public RecognitionFragment () : this (new RecognitionManager ()) { }
		protected RecognitionFragment (RecognitionManager manager) { _recognitionManager = manager; }

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => new FrameLayout (Context);

		public void startRecognition (RecognitionOptions options, IRecognitionListener listener)
		{
			requestedRecognitionOptions = options;
			requestedRecognitionCallback = listener;
			active = true;
			Camera.Attach (this);
			if (Camera.Shown != null)
				See (Camera.Shown, Camera.Pattern);
		}

		public void stopRecognition ()
		{
			active = false;
			Camera.Detach (this);
		}

		/// <summary>The camera is released while the fragment is paused.</summary>
		public override void OnPause ()
		{
			base.OnPause ();
			Camera.Detach (this);
		}

		public override void OnResume ()
		{
			base.OnResume ();
			if (active)
				Camera.Attach (this);
		}

		public void changeRecognitionOptions (RecognitionOptions options) => requestedRecognitionOptions = options;
		public bool isRecognitionActive () => active;
		public static ItemMarker getCurrentMarker () => current;
		public static bool isTracking () => current != null;
		public string getFocusMode () => saved_focus_mode;
		public void setFocusMode (string mode) => saved_focus_mode = mode;
		public bool enableTorch () => true;
		public bool disableTorch () => false;

		/// <summary>
		/// The camera sees a marker: found where the options say to look, or not found. A marker that carries an AR logo
		/// is found with the logo enabled, and its logo, when in view, is reported by its pattern.
		/// </summary>
		internal void See (string id, int pattern)
		{
			var listener = requestedRecognitionCallback;
			if (!active || listener == null)
				return;
			var options = requestedRecognitionOptions;
			Marker marker;
			if (options.storage == RecognitionStorage.GLOBAL && listener is INetworkInfoProvider network && !network.IsConnectionAvailable (Context)) {
				listener.InternetConnectionNeeded ();
				return;
			}
			if (options.storage == RecognitionStorage.GLOBAL) {
				listener.ExecutingCloudSearch ();
				var cloud = new CloudRecognitionService (options.cloudInfo, RecognitionManager.getDeviceId (Context));
				var response = cloud.findMarker (id);
				if (response.getCode () != 200) {
					listener.CloudMarkerNotFound ();
					return;
				}
				marker = cloud.getMarkerFromJSON (response.getData ());
			} else if ((marker = LocalRecognitionService.Find (id)) == null) {
				listener.MarkerNotFound ();
				return;
			}
			current = new ItemMarker (marker.id, marker.customData, marker.arLogoEnabled);
			listener.MarkerFound (JNIEnv.ToManaged<Com.Teltador.AR.Recognition.Items.Marker> (current));
			Found (marker, options);
			if (marker.arLogoEnabled && pattern > 0)
				listener.ARLogoFound (marker.id, pattern);
		}

		/// <summary>What follows a found marker; the rendering fragment loads its scene.</summary>
		protected virtual void Found (Marker marker, RecognitionOptions options) { }

		/// <summary>The marker leaves the camera: the tracked one is lost.</summary>
		internal void Lose ()
		{
			var lost = current;
			if (!active || lost == null)
				return;
			current = null;
			requestedRecognitionCallback?.MarkerTrackingLost (lost.getId ());
		}
	}
}

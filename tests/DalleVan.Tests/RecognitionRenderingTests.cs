using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Com.Teltador.AR.Recognition;
using Com.Teltador.AR.Recognition.Data;
using Com.Teltador.AR.Recognition.Data.Models;
using Com.Teltador.AR.Rendering;
using Com.Teltador.AR.Rendering.Data;
using Com.Teltador.UI;
using Xunit;
using Camera = ArSdk.Recognition.Camera;

namespace DalleVan.Tests
{
	/// <summary>Jobs L4 and L5: the recognition (002) and rendering (006) bindings and the modal view, on the SDK's Java side and the service stand-in.</summary>
	public class RecognitionRenderingTests
	{
		static RecognitionRenderingTests ()
		{
			_ = DeviceHarness.Folder;
		}

		/// <summary>Records every SDK callback as a short line, as the app's recognition fragment receives them.</summary>
		sealed class Listener : Java.Lang.Object, IRenderingListener, IModalViewListener
		{
			public readonly List<string> Calls = new List<string> ();
			public RelativeLayout Container;
			public void ARLogoFound (string p0, int p1) => Calls.Add ("logo " + p0);
			public void CloudMarkerNotFound () => Calls.Add ("cloud-not-found");
			public void ExecutingCloudSearch () => Calls.Add ("cloud-search");
			public void InternetConnectionNeeded () => Calls.Add ("internet");
			public void MarkerEngineToUpdate (int p0) => Calls.Add ("engine");
			public void MarkerFound (Com.Teltador.AR.Recognition.Items.Marker p0) => Calls.Add ("found " + p0.Id + " " + p0.CustomData);
			public void MarkerNotFound () => Calls.Add ("not-found");
			public void MarkerTrackingLost (string p0) => Calls.Add ("lost " + p0);
			public void SimilarMarkersFound (string [] p0) => Calls.Add ("similar");
			public bool Online = true;
			public bool IsConnectionAvailable (Context p0) => Online;
			public void ArEventHandler (string p0, RenderingManager.ArEventType p1, string p2) => Calls.Add ("event");
			public void SceneEngineToUpdate () => Calls.Add ("scene-engine");
			public void SceneInfoLoaded (SceneInfo p0) => Calls.Add ("scene " + p0.SceneId);
			public void SceneRenderReady () => Calls.Add ("render-ready");
			public void TooMuchRAM (string p0) => Calls.Add ("too-much-ram");
			public void ExtentionChanged (bool p0) => Calls.Add ("extended " + p0);
			public void OnClose () => Calls.Add ("close");
			public void OnCloseBeforeOpening (Java.Lang.Object p0) => Calls.Add ("close-before-opening");
			public void OnShow (Java.Lang.Object p0, RelativeLayout p1) { Container = p1; Calls.Add ("show"); }
		}

		static CloudRecognitionInfo Info => new CloudRecognitionInfo (ServiceFixture.BaseUri, new string [0]);

		static string CustomData (string id) => ServiceFixture.Data.FindMarker (id).CustomData;

		static RecognitionOptions Options (bool global) => global
			? new RecognitionOptions (RecognitionOptions.RecognitionStorage.Global, RecognitionOptions.RecognitionMode.TapToScan, Info)
			: new RecognitionOptions (RecognitionOptions.RecognitionStorage.Local, RecognitionOptions.RecognitionMode.ContinuousScan, Info);

		/// <summary>Downloads the marker onto the device, as the app's MarkerSyncManager does.</summary>
		static Marker Sync (string id) => new RenderingDataProvider (Application.Context, Info, null, RecognitionManager.GetDeviceId (Application.Context)).SyncMarker (id);

		[Fact]
		public void StartedRecognitionReportsTheShownMarkerUntilStopped ()
		{
			Sync ("mk-0001");
			var fragment = new RecognitionFragment ();
			var listener = new Listener ();
			fragment.StartRecognition (Options (false), listener);
			Camera.ShowMarker ("mk-0001");
			Camera.HideMarker ();
			Camera.ShowMarker ("mk-0404");
			fragment.StopRecognition ();
			Camera.ShowMarker ("mk-0001");
			Camera.HideMarker ();

			Assert.Equal (new [] { "found mk-0001 " + CustomData ("mk-0001"), "lost mk-0001", "not-found" }, listener.Calls);
			Assert.False (fragment.IsRecognitionActive);
		}

		[Fact]
		public void GlobalStorageOptionsSearchTheCloudWhenOnline ()
		{
			var fragment = new RecognitionFragment ();
			var listener = new Listener ();
			fragment.StartRecognition (Options (false), listener);
			fragment.ChangeRecognitionOptions (Options (true));
			Camera.ShowMarker ("mk-0002");
			Camera.ShowMarker ("mk-0404");
			listener.Online = false;
			Camera.ShowMarker ("mk-0002");
			fragment.StopRecognition ();

			Assert.Equal (new [] { "cloud-search", "found mk-0002 " + CustomData ("mk-0002"), "lost mk-0002", "cloud-search", "cloud-not-found", "internet" }, listener.Calls);
		}

		[Fact]
		public void CloudServiceFindsMarkersAndListsThoseToSync ()
		{
			var cloud = new CloudRecognitionService (Info, RecognitionManager.GetDeviceId (Application.Context));

			var found = cloud.FindMarker ("mk-0003");
			Assert.Equal (200, found.Code);
			Assert.Equal (CustomData ("mk-0003"), cloud.GetMarkerFromJSON (found.Data).CustomData);
			Assert.Equal (404, cloud.FindMarker ("mk-0404").Code);
			var toSync = cloud.GetMarkersToSync (new Dictionary<string, MarkerSyncRequestData> (), 2);
			Assert.Equal ("[\"mk-0001\",\"mk-0002\"]", toSync.Data.GetString ("toDownload"));
		}

		[Fact]
		public void LocalStorageKeepsSyncedMarkersUntilDeleted ()
		{
			Assert.Equal (CustomData ("mk-0002"), Sync ("mk-0002").CustomData);
			Assert.Null (Sync ("mk-0404"));
			var fragment = new RecognitionFragment ();
			var listener = new Listener ();
			fragment.StartRecognition (Options (false), listener);
			Camera.ShowMarker ("mk-0002");
			new LocalRenderingService (Application.Context).DeleteMarkers (Application.Context, new [] { "mk-0002" }, false);
			Camera.ShowMarker ("mk-0002");
			Camera.HideMarker ();
			fragment.StopRecognition ();

			Assert.Equal (new [] { "found mk-0002 " + CustomData ("mk-0002"), "lost mk-0002", "not-found" }, listener.Calls);
		}

		[Fact]
		public void RenderingReportsTheMarkersSceneAndTooLittleMemory ()
		{
			Sync ("mk-0001");
			Sync ("mk-0003");
			var fragment = new RenderingFragment ();
			var listener = new Listener ();
			fragment.StartRecognition (Options (false), listener);
			Camera.ShowMarker ("mk-0001");
			fragment.StopImageProcessing ();
			Camera.ShowMarker ("mk-0001");
			Camera.ShowMarker ("mk-0003");
			Camera.HideMarker ();
			fragment.SetFreeRAM (1024L * 1024 * 1024);
			fragment.SetFreeRAM (10 * 1024 * 1024);
			fragment.StopRecognition ();
			RenderingNativeWrapper.ForceVideoAngle (90);

			Assert.Equal (new [] { "found mk-0001 " + CustomData ("mk-0001"), "scene sc-0001", "render-ready", "lost mk-0001",
				"found mk-0001 " + CustomData ("mk-0001"), "scene sc-0001", "lost mk-0001", "found mk-0003 " + CustomData ("mk-0003"), "lost mk-0003", "too-much-ram" }, listener.Calls);
			Assert.Contains ("video angle 90", Device.Log);
		}

		[Fact]
		public void ModalViewShowsExtendsAndHidesThroughItsListener ()
		{
			var surface = new FrameLayout (Application.Context);
			var listener = new Listener ();
			var options = new ModalViewShowOptions (true);
			options.SetMakeExtensible (true, DeviceOrientation.Portrait);
			options.SetMakeExtensible (false, DeviceOrientation.Landscape);
			var view = new ModalView (Application.Context, listener, surface);

			view.Show (null, options);
			Assert.True (view.IsVisible);
			Assert.Same (surface, ((View) listener.Container.Parent).Parent);
			view.OnModalViewTouch (new MotionEvent (MotionEventActions.Down, 0, 300));
			view.OnModalViewTouch (new MotionEvent (MotionEventActions.Up, 0, 900));
			view.ChangeViewLayout (DeviceOrientation.Landscape);
			view.Show (null, options);
			view.Hide ();

			Assert.False (view.IsVisible);
			Assert.Equal (new [] { "show", "extended True", "extended False", "close-before-opening", "show", "close" }, listener.Calls);
		}

		[Fact]
		public void LicenceCheckRefusesAndSignaturesFollowTheRequestText ()
		{
			Assert.False (ARNativeWrapper.CheckLicense (Application.Context.Assets));
			string signature = ARNativeWrapper.CreateServerSignature ("GET", "", "Mon, 01 Jan 2018 00:00:00 GMT", "/ar/reco/markers/mk-0001");
			Assert.Equal (signature, ARNativeWrapper.CreateServerSignature ("GET", "", "Mon, 01 Jan 2018 00:00:00 GMT", "/ar/reco/markers/mk-0001"));
			Assert.NotEqual (signature, ARNativeWrapper.CreateServerSignature ("GET", "", "Mon, 01 Jan 2018 00:00:00 GMT", "/ar/reco/markers/mk-0002"));
		}
	}
}

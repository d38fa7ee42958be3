/*
 * Drives the recognition and rendering fragments directly with a listener that logs each SDK
 * callback as a short string. Markers are first synced onto the device through
 * RenderingDataProvider against the service fixture. Each test then compares the whole callback
 * list in order. That covers reports while recognition runs, silence after StopRecognition, and
 * the scene and low-memory reports from rendering.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Com.Teltador.AR.Recognition;
using Com.Teltador.AR.Recognition.Data;
using Com.Teltador.AR.Recognition.Data.Models;
using Com.Teltador.AR.Rendering;
using Com.Teltador.AR.Rendering.Data;
using Xunit;
using Camera = ArSdk.Recognition.Camera;

namespace DalleVan.Tests
{
	/// <summary>Jobs L4 and L5: the recognition (Com.Teltador.AR.Recognition) and rendering (Com.Teltador.AR.Rendering) bindings, on the SDK's Java side and the service stand-in.</summary>
	public class RecognitionRenderingTests
	{
		static RecognitionRenderingTests ()
		{
			// The static constructor boots the device and sets the service addresses before any
			// test builds SDK objects.
			_ = DeviceHarness.Folder;
		}

		/// <summary>Records every SDK callback as a short line, as the app's recognition fragment receives them.</summary>
		sealed class Listener : Java.Lang.Object, IRenderingListener
		{
			public readonly List<string> Calls = new List<string> ();
			public void ARLogoFound (string p0, int p1) => Calls.Add ("logo " + p0);
			public void CloudMarkerNotFound () => Calls.Add ("cloud-not-found");
			public void ExecutingCloudSearch () => Calls.Add ("cloud-search");
			public void InternetConnectionNeeded () => Calls.Add ("internet");
			public void MarkerFound (Com.Teltador.AR.Recognition.Items.Marker p0) => Calls.Add ("found " + p0.Id + " " + p0.CustomData);
			public void MarkerNotFound () => Calls.Add ("not-found");
			public void MarkerTrackingLost (string p0) => Calls.Add ("lost " + p0);
			public bool IsConnectionAvailable (Context p0) => true;
			public void ArEventHandler (string p0, RenderingManager.ArEventType p1, string p2) => Calls.Add ("event");
			public void SceneEngineToUpdate () => Calls.Add ("scene-engine");
			public void SceneInfoLoaded (SceneInfo p0) => Calls.Add ("scene " + p0.SceneId);
			public void SceneRenderReady () => Calls.Add ("render-ready");
			public void TooMuchRAM (string p0) => Calls.Add ("too-much-ram");
		}

		/// <summary>
		/// The recognition info uses the fixture address and an empty array of extra values.
		/// Options builds local storage with continuous scanning on top of it.
		/// </summary>
		static CloudRecognitionInfo Info => new CloudRecognitionInfo (ServiceFixture.BaseUri, new string [0]);

		static string CustomData (string id) => ServiceFixture.Data.FindMarker (id).CustomData;

		static RecognitionOptions Options => new RecognitionOptions (RecognitionOptions.RecognitionStorage.Local, RecognitionOptions.RecognitionMode.ContinuousScan, Info);

		/// <summary>Downloads the marker onto the device, as the app's MarkerSyncManager does.</summary>
		static Marker Sync (string id) => new RenderingDataProvider (Application.Context, Info, null, RecognitionManager.GetDeviceId (Application.Context)).SyncMarker (id);

		[Fact]
		public void StartedRecognitionReportsTheShownMarkerUntilStopped ()
		{
			Sync ("mk-0001");
			var fragment = new RecognitionFragment ();
			var listener = new Listener ();
			fragment.StartRecognition (Options, listener);
			Camera.ShowMarker ("mk-0001");
			Camera.HideMarker ();
			// mk-0404 was never synced, so it must report not-found.
			Camera.ShowMarker ("mk-0404");
			fragment.StopRecognition ();
			// After StopRecognition, no callback may be added; the expected list ends at
			// not-found.
			Camera.ShowMarker ("mk-0001");
			Camera.HideMarker ();

			// Found lines carry the marker's custom data, which must equal the fixture's record
			// for that id.
			Assert.Equal (new [] { "found mk-0001 " + CustomData ("mk-0001"), "lost mk-0001", "not-found" }, listener.Calls);
			Assert.False (fragment.IsRecognitionActive);
		}

		[Fact]
		public void RenderingReportsTheMarkersSceneAndTooLittleMemory ()
		{
			Sync ("mk-0001");
			Sync ("mk-0003");
			var fragment = new RenderingFragment ();
			var listener = new Listener ();
			fragment.StartRecognition (Options, listener);
			Camera.ShowMarker ("mk-0001");
			// The expected list has render-ready only after the first scene load. The mk-0001
			// sighting after StopImageProcessing reports found and scene again but no
			// render-ready. mk-0003 reports no scene line.
			fragment.StopImageProcessing ();
			Camera.ShowMarker ("mk-0001");
			Camera.ShowMarker ("mk-0003");
			Camera.HideMarker ();
			// 1 GiB of free RAM must produce no callback. 10 MiB must produce exactly one
			// too-much-ram, the last entry.
			fragment.SetFreeRAM (1024L * 1024 * 1024);
			fragment.SetFreeRAM (10 * 1024 * 1024);
			fragment.StopRecognition ();
			// The log is marked right before ForceVideoAngle so the check below sees only the line
			// that call writes.
			DeviceHarness.MarkLog ();
			RenderingNativeWrapper.ForceVideoAngle (90);

			Assert.Equal (new [] { "found mk-0001 " + CustomData ("mk-0001"), "scene sc-0001", "render-ready", "lost mk-0001",
				"found mk-0001 " + CustomData ("mk-0001"), "scene sc-0001", "lost mk-0001", "found mk-0003 " + CustomData ("mk-0003"), "lost mk-0003", "too-much-ram" }, listener.Calls);
			Assert.True (DeviceHarness.Logged ("video angle 90"));
		}
	}
}

// Stand-in for the AR SDK's com.teltador.ar.rendering.RenderingFragment and RenderingManager (Java side): the
// recognition fragment that also renders a found marker's scenes, reporting each scene's info and then that
// rendering is ready (asking for an engine upgrade for a scene made for a newer engine), and warning when the
// device has too little free memory for it.
using System.Collections.Generic;
using Android.Runtime;
using ArSdk.Recognition;
using Com.Teltador.AR.Rendering;

namespace ArSdk.Rendering
{
	[JavaClass ("com/teltador/ar/rendering/RenderingFragment")]
	public class RenderingFragment : RecognitionFragment
	{
		/// <summary>Free memory below this many bytes is too little for rendering.</summary>
		public const long MinFreeRAM = 200L * 1024 * 1024;
		/// <summary>The newest scene engine version this renderer runs.</summary>
		public const int EngineVersion = 2;
		bool processing = true;

		public RenderingFragment () : base (new RenderingManager ()) { }

		public void SetFreeRAM (long freeRAM)
		{
			if (freeRAM < MinFreeRAM && requestedRecognitionCallback is IRenderingListener listener)
				listener.TooMuchRAM ("Free memory " + freeRAM / (1024 * 1024) + " MB is below the " + MinFreeRAM / (1024 * 1024) + " MB rendering needs");
		}

		public void StartImageProcessing () => processing = true;
		public void StopImageProcessing () => processing = false;

		protected override void Found (Marker marker, RecognitionOptions options)
		{
			if (!(requestedRecognitionCallback is IRenderingListener listener))
				return;
			List<SceneInfo> scenes = options.storage == RecognitionStorage.GLOBAL
				? CloudRenderingService.Scenes (options.cloudInfo, marker.id)
				: LocalRenderingService.Scenes (marker.id);
			// A scene made for a newer engine than this one is not rendered: the app is asked to upgrade.
			if (scenes.RemoveAll (scene => scene.EngineVersion > EngineVersion) > 0)
				listener.SceneEngineToUpdate ();
			foreach (var scene in scenes)
				listener.SceneInfoLoaded (JNIEnv.ToManaged<Com.Teltador.AR.Rendering.Data.SceneInfo> (scene));
			if (scenes.Count > 0 && processing)
				listener.SceneRenderReady ();
		}
	}

	[JavaClass ("com/teltador/ar/rendering/RenderingManager")]
	public class RenderingManager : Recognition.RecognitionManager
	{
	}
}

// Stand-in for the AR SDK's com.teltador.ar.rendering.data.SceneInfo (Java side): a marker's scene as the
// renderer loaded it. It keeps and returns what it is given.
using Android.Runtime;

namespace ArSdk.Rendering
{
	[JavaClass ("com/teltador/ar/rendering/data/SceneInfo")]
	public class SceneInfo : Java.Lang.Object
	{
		public string SceneId { get; set; }
		public string SceneScriptContent { get; set; }
		public int EngineVersion { get; set; }
		public bool CacheEnabled { get; set; }
		public bool RecognitionOnly { get; set; }
		public int RecognitionLinkedContentId { get; set; }
		public string RecognitionLinkedContentTable { get; set; }
		public bool isObsolete () => false;
	}
}

// Stand-in for the AR SDK's com.teltador.ar.recognition.RecognitionOptions and its two enums (Java side).
using Android.Runtime;

namespace ArSdk.Recognition
{
	[JavaClass ("com/teltador/ar/recognition/RecognitionOptions")]
	public class RecognitionOptions : Java.Lang.Object
	{
		public RecognitionStorage storage;
		public CloudRecognitionInfo cloudInfo;

		public RecognitionOptions (RecognitionStorage storage, RecognitionMode mode, CloudRecognitionInfo cloudInfo)
		{
			this.storage = storage;
			this.cloudInfo = cloudInfo;
		}
	}

	[JavaClass ("com/teltador/ar/recognition/RecognitionOptions$RecognitionStorage")]
	public class RecognitionStorage : Java.Lang.Object
	{
		public static readonly RecognitionStorage LOCAL = new RecognitionStorage ("LOCAL"), GLOBAL = new RecognitionStorage ("GLOBAL");
		readonly string name;
		RecognitionStorage (string name) { this.name = name; }
		public override string ToString () => name;
	}

	[JavaClass ("com/teltador/ar/recognition/RecognitionOptions$RecognitionMode")]
	public class RecognitionMode : Java.Lang.Object
	{
		public static readonly RecognitionMode CONTINUOUS_SCAN = new RecognitionMode ("CONTINUOUS_SCAN"), TAP_TO_SCAN = new RecognitionMode ("TAP_TO_SCAN");
		readonly string name;
		RecognitionMode (string name) { this.name = name; }
		public override string ToString () => name;
	}

	[JavaClass ("com/teltador/ar/recognition/data/CloudRecognitionInfo")]
	public class CloudRecognitionInfo : Java.Lang.Object
	{
		public string requestUrl;

		public CloudRecognitionInfo (string requestUrl, string [] databases)
		{
			this.requestUrl = requestUrl;
		}
	}
}

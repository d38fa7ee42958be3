// Stand-in for the AR SDK's com.teltador.ar.recognition.ARNativeWrapper (Java side): the licence check, which
// always refuses, and the request signature.
using System;
using System.Security.Cryptography;
using System.Text;
using Android.Content.Res;
using Android.Runtime;

namespace ArSdk.Recognition
{
	[JavaClass ("com/teltador/ar/recognition/ARNativeWrapper")]
	public class ARNativeWrapper : Java.Lang.Object
	{
		/// <summary>Fixed salt of the device-side signature (no secret key is involved).</summary>
		static readonly byte [] salt = Encoding.UTF8.GetBytes ("com.teltador.ar.recognition");

		/// <summary>This device holds no licence: the check is refused.</summary>
		public static bool checkLicense (AssetManager assets)
		{
			Android.App.Device.Write ("AR SDK licence check: not licensed");
			return false;
		}

		/// <summary>HMAC-SHA256 of method, body, date and path, one per line, in Base64.</summary>
		public static string createServerSignature (string method, string body, string date, string pathAndQuery)
		{
			using var hmac = new HMACSHA256 (salt);
			return Convert.ToBase64String (hmac.ComputeHash (Encoding.UTF8.GetBytes (method + "\n" + body + "\n" + date + "\n" + pathAndQuery)));
		}

		public static void setRecognitionManager (RecognitionManager manager) { }
	}

	[JavaClass ("com/teltador/ar/recognition/RecognitionManager")]
	public class RecognitionManager : Java.Lang.Object
	{
		/// <summary>This device's id, made once and kept in the app's files folder.</summary>
		public static string getDeviceId (Android.Content.Context context)
		{
			var file = System.IO.Path.Combine (Android.App.Device.Folder, "files", "ar-device-id");
			if (!System.IO.File.Exists (file)) {
				System.IO.Directory.CreateDirectory (System.IO.Path.GetDirectoryName (file));
				System.IO.File.WriteAllText (file, Guid.NewGuid ().ToString ("N"));
			}
			return System.IO.File.ReadAllText (file);
		}
	}
}

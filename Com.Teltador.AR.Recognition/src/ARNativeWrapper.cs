/*
 * Exposes three static Java methods to managed code: a license check given an AssetManager,
 * building a signature string from four strings, and setting a recognition manager. Each call
 * caches its static method ID on first use, packs its arguments into a stack JValue array and
 * invokes through JNI. String arguments become local refs that are deleted in a finally block. The
 * internal constructor only wraps existing references, so managed callers reach this class through
 * its statics.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/ARNativeWrapper", DoNotGenerateAcw=true)]
	public sealed class ARNativeWrapper : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/ARNativeWrapper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ARNativeWrapper); }
		}

		internal ARNativeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A static method ID cache shared by every call; it is zero until CheckLicense first runs.
		/// </summary>
		static IntPtr id_checkLicense_Landroid_content_res_AssetManager_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='checkLicense' and count(parameter)=1 and parameter[1][@type='android.content.res.AssetManager']]"
		[Register ("checkLicense", "(Landroid/content/res/AssetManager;)Z", "")]
		public static unsafe bool CheckLicense (global::Android.Content.Res.AssetManager p0)
		{
			// The "Z" return in the signature is a Java boolean, which CallStaticBooleanMethod
			// returns as a bool.
			if (id_checkLicense_Landroid_content_res_AssetManager_ == IntPtr.Zero)
				id_checkLicense_Landroid_content_res_AssetManager_ = JNIEnv.GetStaticMethodID (class_ref, "checkLicense", "(Landroid/content/res/AssetManager;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_checkLicense_Landroid_content_res_AssetManager_, __args);
			} finally {
			}
		}

		/// <summary>
		/// The cache for createServerSignature, filled on the first call and reused afterwards.
		/// </summary>
		static IntPtr id_createServerSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='createServerSignature' and count(parameter)=4]"
		[Register ("createServerSignature", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string CreateServerSignature (string p0, string p1, string p2, string p3)
		{
			if (id_createServerSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_createServerSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createServerSignature", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// The four managed strings each become a Java string local ref, in parameter order.
			// The finally block deletes all four after the call, whether it returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// The Java string result is converted to a managed string, and TransferLocalRef
				// hands its local ref to GetString for release.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_createServerSignature_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static IntPtr id_setRecognitionManager_Lcom_teltador_ar_recognition_RecognitionManager_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='ARNativeWrapper']/method[@name='setRecognitionManager' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.RecognitionManager']]"
		[Register ("setRecognitionManager", "(Lcom/teltador/ar/recognition/RecognitionManager;)V", "")]
		public static unsafe void SetRecognitionManager (global::Com.Teltador.AR.Recognition.RecognitionManager p0)
		{
			// Looked up with the "V" signature, so the call returns nothing.
			if (id_setRecognitionManager_Lcom_teltador_ar_recognition_RecognitionManager_ == IntPtr.Zero)
				id_setRecognitionManager_Lcom_teltador_ar_recognition_RecognitionManager_ = JNIEnv.GetStaticMethodID (class_ref, "setRecognitionManager", "(Lcom/teltador/ar/recognition/RecognitionManager;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The RecognitionManager is passed as its Java object reference inside the JValue.
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setRecognitionManager_Lcom_teltador_ar_recognition_RecognitionManager_, __args);
			} finally {
			}
		}
	}
}

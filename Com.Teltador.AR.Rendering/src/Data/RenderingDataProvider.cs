/*
 * Lets managed code create and call the Java RenderingDataProvider. The constructor builds the
 * Java object from a context, cloud recognition info, a listener and a string. SyncMarker forwards
 * a string to the Java syncMarker method and wraps the Marker it returns. Both cache their JNI
 * method IDs in static fields on first use, and both free the temporary Java string they create
 * whether the call succeeds or throws.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='RenderingDataProvider']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/data/RenderingDataProvider", DoNotGenerateAcw=true)]
	public sealed class RenderingDataProvider : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/data/RenderingDataProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RenderingDataProvider); }
		}

		internal RenderingDataProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_rendering_data_IRenderingDataProviderListener_Ljava_lang_String_;
		[Register (".ctor", "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/rendering/data/IRenderingDataProviderListener;Ljava/lang/String;)V", "")]
		public unsafe RenderingDataProvider (global::Android.Content.Context p0, global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p1, global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener p2, string p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists for this wrapper,
			// so a second one is not built.
			if (Handle != IntPtr.Zero)
				return;

			// p3 crosses as a Java string; the finally block deletes this local reference once the
			// constructor has run or failed.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				// The constructor's method ID is looked up once and kept in the static field for
				// later instances.
				if (id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_rendering_data_IRenderingDataProviderListener_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_rendering_data_IRenderingDataProviderListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Lcom/teltador/ar/rendering/data/IRenderingDataProviderListener;Ljava/lang/String;)V");
				// Creation runs in two steps around SetHandle, so the new object is bound to this
				// wrapper before FinishCreateInstance runs with the same arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_rendering_data_IRenderingDataProviderListener_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Lcom_teltador_ar_rendering_data_IRenderingDataProviderListener_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Method ID for syncMarker, looked up on the first SyncMarker call.
		/// </summary>
		static IntPtr id_syncMarker_Ljava_lang_String_;
		[Register ("syncMarker", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/Marker;", "")]
		public unsafe global::Com.Teltador.AR.Recognition.Data.Models.Marker SyncMarker (string p0)
		{
			if (id_syncMarker_Ljava_lang_String_ == IntPtr.Zero)
				id_syncMarker_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "syncMarker", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/Marker;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned local reference goes to GetObject with TransferLocalRef, so the
				// Marker wrapper owns it and no separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (JNIEnv.CallObjectMethod  (Handle, id_syncMarker_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}

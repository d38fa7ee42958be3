/*
 * Exposes a Java cloud rendering service to .NET through JNI, as a subclass of the cloud
 * recognition service binding. The public constructor either creates the Java object directly
 * through a cached constructor ID or, for managed subclasses, has the runtime create a Java object
 * of the subclass's own type. Each of the two query methods turns its string arguments into JNI
 * local references, calls the Java method, wraps the returned object as a CloudResponse and frees
 * the references afterwards. Paired handler and n_ callback methods let Java calls reach managed
 * overrides of those methods. The class handle and method IDs are looked up lazily and cached in
 * static fields shared by all instances.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/data/CloudRenderingService", DoNotGenerateAcw=true)]
	public class CloudRenderingService : global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService {
		/// <summary>
		/// Filled in by FindClass the first time class_ref is read; 'new' hides the base class's
		/// field so this binding caches its own class rather than the parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/data/CloudRenderingService", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType decide, in each method below, whether the Java call is
		/// made virtually or nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (CloudRenderingService); }
		}
		
		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes ownership of the given reference.
		/// </summary>
		protected CloudRenderingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService']/constructor[@name='CloudRenderingService' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.recognition.data.CloudRecognitionInfo'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;)V", "")]
		public unsafe CloudRenderingService (global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and is attached, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The local reference is released in the finally block, whichever branch returns or
			// throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass needs a Java object of its own registered type so its
				// overrides can be reached, so the type is resolved from GetType() instead of
				// using this class's cached constructor ID.
				if (GetType () != typeof (CloudRenderingService)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps: SetHandle attaches the new reference first,
					// then FinishCreateInstance completes the constructor call on that handle.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor ID is looked up only once, on the first direct construction of
				// this exact class.
				if (id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Holds the marshalling delegate so JNINativeWrapper builds it only once.
		/// </summary>
		static Delegate cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetMarkerScenes, so the runtime calls it when binding
		/// the Java method to managed code; nothing in C# calls it directly, hence the suppressed
		/// warning.
		/// </summary>
		static Delegate GetGetMarkerScenes_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetMarkerScenes_Ljava_lang_String_ILjava_lang_String_);
			return cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// Runs when Java invokes getMarkerScenes: it looks up the managed peer, converts both
		/// strings without taking ownership, calls the virtual GetMarkerScenes so any override
		/// runs, and hands the result back as a local JNI handle.
		/// </summary>
		static IntPtr n_GetMarkerScenes_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			CloudRenderingService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Rendering.Data.CloudRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMarkerScenes (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService']/method[@name='getMarkerScenes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetGetMarkerScenes_Ljava_lang_String_ILjava_lang_String_Handler")]
		public virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse GetMarkerScenes (string p0, int p1, string p2)
		{
			if (id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			// Both strings become local references that the finally block frees even if the Java
			// call throws; p1 is a primitive and needs no cleanup.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret;
				// For this exact class the cached ID gives a normal virtual call. For a subclass,
				// a nonvirtual call on ThresholdClass runs this class's Java implementation; for
				// example, a managed override calling base.GetMarkerScenes lands here instead of
				// being dispatched back into itself.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallObjectMethod  (Handle, id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_getMediaElement_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same registration role as the getMarkerScenes handler, for getMediaElement.
		/// </summary>
		static Delegate GetGetMediaElement_Ljava_lang_String_Handler ()
		{
			if (cb_getMediaElement_Ljava_lang_String_ == null)
				cb_getMediaElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMediaElement_Ljava_lang_String_);
			return cb_getMediaElement_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for getMediaElement: converts the receiver and the string, calls
		/// the virtual method and returns its result as a local handle.
		/// </summary>
		static IntPtr n_GetMediaElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CloudRenderingService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Rendering.Data.CloudRenderingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMediaElement (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getMediaElement_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='CloudRenderingService']/method[@name='getMediaElement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMediaElement", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetGetMediaElement_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse GetMediaElement (string p0)
		{
			// Method ID cached after the first call; the subclass branch below looks its ID up on
			// every call instead.
			if (id_getMediaElement_Ljava_lang_String_ == IntPtr.Zero)
				id_getMediaElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMediaElement", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret;
				// Same dispatch rule as GetMarkerScenes: virtual call for the exact type,
				// nonvirtual call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallObjectMethod  (Handle, id_getMediaElement_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaElement", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the string reference after the result has been wrapped, including when the
				// call fails.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}

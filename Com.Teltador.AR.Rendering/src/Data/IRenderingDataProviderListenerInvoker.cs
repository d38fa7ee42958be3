/*
 * Wraps a Java object that implements the Java listener interface so managed code can use it as an
 * IRenderingDataProviderListener, and routes calls in both directions across JNI. Managed callers
 * use the public methods, which look up a Java method ID on first use and invoke it on the wrapped
 * handle. Java-originated calls enter through the static n_ methods, which wrap the raw JNI
 * arguments as managed objects and forward them to the managed implementation. The static
 * Get...Handler methods build each of those entry-point delegates once and cache it. The
 * constructor must capture the object's runtime class before any public method runs, because every
 * method ID is resolved against it.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data
{
	/// <summary>
	/// DoNotGenerateAcw=true stops a Java callable wrapper from being generated for this type, so
	/// it binds to the existing Java interface named here instead of defining a new Java class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/teltador/ar/rendering/data/IRenderingDataProviderListener", DoNotGenerateAcw=true)]
	internal class IRenderingDataProviderListenerInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener {
		/// <summary>
		/// Looked up once when the type is initialized and shared by all instances; Validate uses
		/// it only to check that an incoming handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/rendering/data/IRenderingDataProviderListener");

		/// <summary>
		/// Global reference to the concrete Java class of this particular wrapped object, not the
		/// interface. Method IDs are resolved against it, and ThresholdClass reports it. It stays
		/// valid across JNI frames until Dispose deletes it and sets it back to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited static GetObject so callers get the result typed as the interface,
		/// with ownership of the handle handled as the transfer argument says.
		/// </summary>
		public static new IRenderingDataProviderListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRenderingDataProviderListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before any managed peer is built. For example, a handle to a
		/// java.lang.String object produces a message naming that class and the listener interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.rendering.data.IRenderingDataProviderListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference only if it is still set, then zeroes it, so a second
		/// Dispose call does not delete the same reference twice. The base class then releases the
		/// object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time this body runs, the base constructor has validated and stored the handle, so
		/// Handle is used rather than the raw parameter.
		/// </summary>
		public IRenderingDataProviderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so the class can be reused in later
			// calls, and the local one is deleted right away so it does not occupy the
			// local-reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the concrete class captured in the constructor instead of the interface class
		/// held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRenderingDataProviderListenerInvoker); }
		}

		/// <summary>
		/// One cached delegate per Java method, shared by all instances and null until its handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Warning 0169 (unused member) is turned off around these members because nothing in this
		/// file calls them directly. The delegate is created on the first call and the same
		/// instance is returned afterwards, which keeps it reachable while native code may hold it.
		/// </summary>
		static Delegate GetDownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler ()
		{
			if (cb_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ == null)
				cb_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_);
			return cb_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java call into managed code. Every argument is wrapped with
		/// DoNotTransfer because the references belong to the calling JNI frame and must not be
		/// released by the wrappers. __this resolves to whatever managed object backs the Java
		/// receiver, which is not necessarily an invoker.
		/// </summary>
		static void n_DownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string's characters into a new managed string, so later changes on
			// either side do not affect the other.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DownloadMediaElementFileError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved at most once per instance, on first call, against class_ref rather than the
		/// interface class. The descriptor string must match the Java method exactly, or
		/// GetMethodID fails.
		/// </summary>
		IntPtr id_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
		/// <summary>
		/// Managed-to-Java direction: the arguments are packed into a stack-allocated JValue array
		/// sized to the parameter count and passed to the Java method on the wrapped handle.
		/// </summary>
		public unsafe void DownloadMediaElementFileError (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0, string p1)
		{
			if (id_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ == IntPtr.Zero)
				id_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "downloadMediaElementFileError", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V");
			// The managed string has to be converted to a new Java string before the call. That
			// creates a local reference, which is deleted once the call returns. p0 needs no
			// conversion because JValue takes the peer's existing handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_downloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_;
#pragma warning disable 0169
		static Delegate GetGetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_Handler ()
		{
			if (cb_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ == null)
				cb_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_);
			return cb_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_;
		}

		/// <summary>
		/// Same wrapping pattern as the other entry points, with a single object argument and no
		/// value copied back.
		/// </summary>
		static void n_GetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetMediaElementCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_;
		/// <summary>
		/// Needs only one JValue, and it creates no temporary references, so there is nothing to
		/// release after the call.
		/// </summary>
		public unsafe void GetMediaElementCallback (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0)
		{
			if (id_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ == IntPtr.Zero)
				id_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_ = JNIEnv.GetMethodID (class_ref, "getMediaElementCallback", "(Lcom/teltador/ar/rendering/data/models/MediaElement;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_getMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_, __args);
		}

		static Delegate cb_getSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetGetSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ == null)
				cb_getSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_);
			return cb_getSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_;
		}

		static void n_GetSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java JSON object is reached through its managed peer, so the listener works on
			// the same underlying Java object rather than a copy.
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetSceneInfoCallback (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_getSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_;
		/// <summary>
		/// Both arguments are already Java-backed objects, so they go straight into JValue with no
		/// conversion and no cleanup.
		/// </summary>
		public unsafe void GetSceneInfoCallback (global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene p0, global::Org.Json.JSONObject p1)
		{
			if (id_getSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getSceneInfoCallback", "(Lcom/teltador/ar/rendering/data/models/MarkerScene;Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_getSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_, __args);
		}

		static Delegate cb_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler ()
		{
			if (cb_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ == null)
				cb_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_MediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_);
			return cb_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
		}

		static void n_MediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MediaElementFileReady (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_;
		/// <summary>
		/// Follows the same string-conversion and release steps as DownloadMediaElementFileError.
		/// Only the Java method name differs; the descriptor is the same.
		/// </summary>
		public unsafe void MediaElementFileReady (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0, string p1)
		{
			if (id_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ == IntPtr.Zero)
				id_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "mediaElementFileReady", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_mediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
#pragma warning disable 0169
		static Delegate GetFindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler ()
		{
			if (cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == null)
				cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_);
			return cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		}

		static void n_FindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument type comes from the recognition models namespace, not the rendering
			// one, which is why its descriptor path differs from the media-element callbacks.
			global::Com.Teltador.AR.Recognition.Data.Models.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FindMarkerCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		public unsafe void FindMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0)
		{
			if (id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "findMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_, __args);
		}

		static Delegate cb_findSimilarMarkerCallback_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFindSimilarMarkerCallback_arrayLjava_lang_String_Handler ()
		{
			if (cb_findSimilarMarkerCallback_arrayLjava_lang_String_ == null)
				cb_findSimilarMarkerCallback_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FindSimilarMarkerCallback_arrayLjava_lang_String_);
			return cb_findSimilarMarkerCallback_arrayLjava_lang_String_;
		}

		static void n_FindSimilarMarkerCallback_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a new managed array holding copies of the Java elements. After the
			// listener returns, CopyArray writes the managed contents back into the Java array, so
			// edits the listener makes reach the Java caller. For example, if the listener sets
			// p0[0] to "a", the Java array's first element becomes "a". Both copying steps are
			// skipped when the array is null.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.FindSimilarMarkerCallback (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_findSimilarMarkerCallback_arrayLjava_lang_String_;
		public unsafe void FindSimilarMarkerCallback (string[] p0)
		{
			if (id_findSimilarMarkerCallback_arrayLjava_lang_String_ == IntPtr.Zero)
				id_findSimilarMarkerCallback_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findSimilarMarkerCallback", "([Ljava/lang/String;)V");
			// The managed array is copied into a new Java array before the call, and after the
			// call the Java contents are copied back into p0. That way changes the Java method
			// makes to the array are seen by the managed caller. The copy-back and the deletion of
			// the local reference are both skipped when p0 is null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_findSimilarMarkerCallback_arrayLjava_lang_String_, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getCameraParamCallback_arrayD;
#pragma warning disable 0169
		static Delegate GetGetCameraParamCallback_arrayDHandler ()
		{
			if (cb_getCameraParamCallback_arrayD == null)
				cb_getCameraParamCallback_arrayD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCameraParamCallback_arrayD);
			return cb_getCameraParamCallback_arrayD;
		}

		static void n_GetCameraParamCallback_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Works like the string-array entry point but with doubles. If the listener fills a
			// three-element array with 1.0, 2.0 and 3.0, the Java array holds those values once
			// this returns.
			double[] p0 = (double[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (double));
			__this.GetCameraParamCallback (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_getCameraParamCallback_arrayD;
		/// <summary>
		/// Round trip for a double array. For a two-element p0 whose values the Java method
		/// replaces with 0.5 and 1.5, p0 holds 0.5 and 1.5 afterwards, because the contents are
		/// copied back before the local reference is released.
		/// </summary>
		public unsafe void GetCameraParamCallback (double[] p0)
		{
			if (id_getCameraParamCallback_arrayD == IntPtr.Zero)
				id_getCameraParamCallback_arrayD = JNIEnv.GetMethodID (class_ref, "getCameraParamCallback", "([D)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_getCameraParamCallback_arrayD, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
#pragma warning disable 0169
		static Delegate GetGetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler ()
		{
			if (cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == null)
				cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_);
			return cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		}

		static void n_GetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Like FindMarkerCallback's entry point, this forwards one Marker wrapped without
			// ownership, and nothing is copied back.
			__this.GetMarkerCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		public unsafe void GetMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0)
		{
			if (id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "getMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_, __args);
		}

		static Delegate cb_isConnectionAvailable_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsConnectionAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_isConnectionAvailable_Landroid_content_Context_ == null)
				cb_isConnectionAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsConnectionAvailable_Landroid_content_Context_);
			return cb_isConnectionAvailable_Landroid_content_Context_;
		}

		/// <summary>
		/// The managed implementation's bool result is returned unchanged to Java as the JNI
		/// boolean.
		/// </summary>
		static bool n_IsConnectionAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.IRenderingDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsConnectionAvailable (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isConnectionAvailable_Landroid_content_Context_;
		/// <summary>
		/// The descriptor ends in Z, the JNI code for boolean, so the call must go through
		/// CallBooleanMethod. Its result is returned directly and no local references need release.
		/// </summary>
		public unsafe bool IsConnectionAvailable (global::Android.Content.Context p0)
		{
			if (id_isConnectionAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isConnectionAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isConnectionAvailable", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isConnectionAvailable_Landroid_content_Context_, __args);
			return __ret;
		}

	}
}

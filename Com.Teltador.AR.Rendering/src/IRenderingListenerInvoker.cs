/*
 * Adapts a Java object that implements com.teltador.ar.rendering.IRenderingListener so managed
 * code can use it through the IRenderingListener and INetworkInfoProvider interfaces. Each
 * listener method comes in two directions. The public instance method calls into Java: it looks up
 * and caches a JNI method ID on the object's runtime class, converts the arguments to JValues, and
 * calls through Handle. The static n_ method runs when Java calls into managed code: it resolves
 * the managed peer for the Java receiver and forwards the converted arguments to that peer's
 * interface method. The Get…Handler method lazily builds and caches the delegate that wraps the n_
 * method.
 */
using System;
using Android.Runtime;
using Com.Teltador.AR.Rendering.Data;
using Com.Teltador.AR.Recognition;
using Com.Teltador.AR.Recognition.Items;
using Android.Content;

namespace Com.Teltador.AR.Rendering {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper class is produced for this type, so it
	/// binds to the existing Java interface name instead of declaring a new Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/IRenderingListener", DoNotGenerateAcw=true)]
	internal class IRenderingListenerInvoker : Java.Lang.Object, global::Com.Teltador.AR.Rendering.IRenderingListener, global::Com.Teltador.AR.Recognition.INetworkInfoProvider {

		/// <summary>
		/// Static reference to the interface's Java class. It is resolved once per process and is
		/// used only by Validate to check that a handle really implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/rendering/IRenderingListener");

		/// <summary>
		/// Returns the object's concrete runtime class, not the interface class. Method lookups
		/// made against it then resolve to the implementation the Java object actually has.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRenderingListenerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it and
		/// Dispose releases it. Every cached method ID in this class is looked up against it, so it
		/// must stay valid until disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides Java.Lang.Object.GetObject so that callers receive the handle typed as
		/// IRenderingListener. Whether the caller's reference is released depends on the transfer
		/// argument.
		/// </summary>
		public static new IRenderingListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRenderingListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, before the base class takes over the handle.
		/// A handle that is not an IRenderingListener is therefore rejected with
		/// InvalidCastException, and no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.rendering.IRenderingListener"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base disposal releases the object handle.
		/// Zeroing the field makes a second Dispose call skip the delete instead of freeing the
		/// same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By this point Validate has accepted the handle and the base class owns it according to
		/// transfer. Only the class reference still needs setting up.
		/// </summary>
		public IRenderingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference and the local one is dropped right away,
			// so the later method-ID lookups still have a valid class.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate for Java's arEventHandler callback. It is static, so all instances
		/// share one wrapper.
		/// </summary>
		static Delegate cb_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper the first time it is asked for and returns the same delegate
		/// afterwards. JNINativeWrapper.CreateDelegate wraps the n_ method so that a managed
		/// exception is handled at the boundary instead of unwinding into Java frames.
		/// </summary>
		static Delegate GetArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_Handler ()
		{
			if (cb_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ == null)
				cb_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_);
			return cb_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls arEventHandler on an object with a managed peer. Every
		/// argument arrives as a raw JNI handle and is converted before the interface method is
		/// called.
		/// </summary>
		static void n_ArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer leaves the JNI references with their caller: this method only borrows
			// the receiver and arguments and deletes none of them.
			IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ArEventType is a Java object type here, the nested RenderingManager$ArEventType
			// class, so it is looked up as a peer rather than converted like a primitive.
			RenderingManager.ArEventType p1 = global::Java.Lang.Object.GetObject<RenderingManager.ArEventType> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ArEventHandler (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java arEventHandler. The signature string reads: String, then
		/// RenderingManager$ArEventType ($ marks a nested class), then String, returning V (void).
		/// </summary>
		public unsafe void ArEventHandler (string p0, RenderingManager.ArEventType p1, string p2)
		{
			if (id_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ == IntPtr.Zero)
				id_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "arEventHandler", "(Ljava/lang/String;Lcom/teltador/ar/rendering/RenderingManager$ArEventType;Ljava/lang/String;)V");
			// Each managed string becomes a new Java string local reference. It must outlive the
			// call, so it is only deleted after CallVoidMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The stack buffer has one JValue per Java parameter, in the order the signature lists
			// them. A wrong count or order would pass mismatched values to Java.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// The enum-like argument is already a Java object, so its JValue carries the existing
			// reference and nothing needs deleting afterwards.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_arEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_, __args);
			// Only the two strings created above are deleted. p1 belongs to the caller.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static Delegate cb_sceneEngineToUpdate;
#pragma warning disable 0169
		static Delegate GetSceneEngineToUpdateHandler ()
		{
			if (cb_sceneEngineToUpdate == null)
				cb_sceneEngineToUpdate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SceneEngineToUpdate);
			return cb_sceneEngineToUpdate;
		}

		/// <summary>
		/// A callback with no arguments, so only the receiver is resolved before forwarding.
		/// </summary>
		static void n_SceneEngineToUpdate (IntPtr jnienv, IntPtr native__this)
		{
			IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SceneEngineToUpdate ();
		}
#pragma warning restore 0169

		IntPtr id_sceneEngineToUpdate;
		/// <summary>
		/// The signature "()V" means the Java method takes no arguments and returns void, so no
		/// argument buffer is built.
		/// </summary>
		public unsafe void SceneEngineToUpdate ()
		{
			if (id_sceneEngineToUpdate == IntPtr.Zero)
				id_sceneEngineToUpdate = JNIEnv.GetMethodID (class_ref, "sceneEngineToUpdate", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_sceneEngineToUpdate);
		}

		static Delegate cb_sceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_;
#pragma warning disable 0169
		static Delegate GetSceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_Handler ()
		{
			if (cb_sceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_ == null)
				cb_sceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_);
			return cb_sceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_;
		}

		static void n_SceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The SceneInfo argument is wrapped as a managed peer without taking ownership of
			// Java's reference.
			SceneInfo p0 = global::Java.Lang.Object.GetObject<SceneInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SceneInfoLoaded (p0);
		}
#pragma warning restore 0169

		IntPtr id_sceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_;
		/// <summary>
		/// The SceneInfo is passed as its existing Java reference. No local reference is created
		/// here, so none is deleted after the call.
		/// </summary>
		public unsafe void SceneInfoLoaded (SceneInfo p0)
		{
			if (id_sceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_ == IntPtr.Zero)
				id_sceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_ = JNIEnv.GetMethodID (class_ref, "sceneInfoLoaded", "(Lcom/teltador/ar/rendering/data/SceneInfo;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_sceneInfoLoaded_Lcom_teltador_ar_rendering_data_SceneInfo_, __args);
		}

		static Delegate cb_sceneRenderReady;
#pragma warning disable 0169
		static Delegate GetSceneRenderReadyHandler ()
		{
			if (cb_sceneRenderReady == null)
				cb_sceneRenderReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SceneRenderReady);
			return cb_sceneRenderReady;
		}

		/// <summary>
		/// Forwards Java's sceneRenderReady callback to the managed listener with no arguments.
		/// </summary>
		static void n_SceneRenderReady (IntPtr jnienv, IntPtr native__this)
		{
			IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SceneRenderReady ();
		}
#pragma warning restore 0169

		IntPtr id_sceneRenderReady;
		public unsafe void SceneRenderReady ()
		{
			if (id_sceneRenderReady == IntPtr.Zero)
				id_sceneRenderReady = JNIEnv.GetMethodID (class_ref, "sceneRenderReady", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_sceneRenderReady);
		}

		static Delegate cb_tooMuchRAM_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetTooMuchRAM_Ljava_lang_String_Handler ()
		{
			if (cb_tooMuchRAM_Ljava_lang_String_ == null)
				cb_tooMuchRAM_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TooMuchRAM_Ljava_lang_String_);
			return cb_tooMuchRAM_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a managed string. With DoNotTransfer, Java's reference is
		/// left for the caller to release.
		/// </summary>
		static void n_TooMuchRAM_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TooMuchRAM (p0);
		}
#pragma warning restore 0169

		IntPtr id_tooMuchRAM_Ljava_lang_String_;
		/// <summary>
		/// Follows the same create, call, delete pattern as ArEventHandler, with a single string.
		/// For example, TooMuchRAM("x") creates one local string reference, passes it as __args[0],
		/// and deletes it after the call.
		/// </summary>
		public unsafe void TooMuchRAM (string p0)
		{
			if (id_tooMuchRAM_Ljava_lang_String_ == IntPtr.Zero)
				id_tooMuchRAM_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "tooMuchRAM", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_tooMuchRAM_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_ARLogoFound_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetARLogoFound_Ljava_lang_String_IHandler ()
		{
			if (cb_ARLogoFound_Ljava_lang_String_I == null)
				cb_ARLogoFound_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ARLogoFound_Ljava_lang_String_I);
			return cb_ARLogoFound_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int parameter reaches this method as a plain value, since Java int maps straight to
		/// a C# int. Only the string needs converting.
		/// </summary>
		static void n_ARLogoFound_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ARLogoFound (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_ARLogoFound_Ljava_lang_String_I;
		public unsafe void ARLogoFound (string p0, int p1)
		{
			if (id_ARLogoFound_Ljava_lang_String_I == IntPtr.Zero)
				id_ARLogoFound_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "ARLogoFound", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_ARLogoFound_Ljava_lang_String_I, __args);
			// Only the string local reference is freed. The int has no JNI reference to release.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_cloudMarkerNotFound;
#pragma warning disable 0169
		static Delegate GetCloudMarkerNotFoundHandler ()
		{
			if (cb_cloudMarkerNotFound == null)
				cb_cloudMarkerNotFound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloudMarkerNotFound);
			return cb_cloudMarkerNotFound;
		}

		/// <summary>
		/// Forwards cloudMarkerNotFound to the managed listener.
		/// </summary>
		static void n_CloudMarkerNotFound (IntPtr jnienv, IntPtr native__this)
		{
			IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloudMarkerNotFound ();
		}
#pragma warning restore 0169

		IntPtr id_cloudMarkerNotFound;
		public unsafe void CloudMarkerNotFound ()
		{
			if (id_cloudMarkerNotFound == IntPtr.Zero)
				id_cloudMarkerNotFound = JNIEnv.GetMethodID (class_ref, "cloudMarkerNotFound", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cloudMarkerNotFound);
		}

		static Delegate cb_executingCloudSearch;
#pragma warning disable 0169
		static Delegate GetExecutingCloudSearchHandler ()
		{
			if (cb_executingCloudSearch == null)
				cb_executingCloudSearch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExecutingCloudSearch);
			return cb_executingCloudSearch;
		}

		/// <summary>
		/// Forwards executingCloudSearch to the managed listener.
		/// </summary>
		static void n_ExecutingCloudSearch (IntPtr jnienv, IntPtr native__this)
		{
			IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExecutingCloudSearch ();
		}
#pragma warning restore 0169

		IntPtr id_executingCloudSearch;
		public unsafe void ExecutingCloudSearch ()
		{
			if (id_executingCloudSearch == IntPtr.Zero)
				id_executingCloudSearch = JNIEnv.GetMethodID (class_ref, "executingCloudSearch", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_executingCloudSearch);
		}

		static Delegate cb_internetConnectionNeeded;
#pragma warning disable 0169
		static Delegate GetInternetConnectionNeededHandler ()
		{
			if (cb_internetConnectionNeeded == null)
				cb_internetConnectionNeeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InternetConnectionNeeded);
			return cb_internetConnectionNeeded;
		}

		/// <summary>
		/// Forwards internetConnectionNeeded to the managed listener.
		/// </summary>
		static void n_InternetConnectionNeeded (IntPtr jnienv, IntPtr native__this)
		{
			IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InternetConnectionNeeded ();
		}
#pragma warning restore 0169

		IntPtr id_internetConnectionNeeded;
		public unsafe void InternetConnectionNeeded ()
		{
			if (id_internetConnectionNeeded == IntPtr.Zero)
				id_internetConnectionNeeded = JNIEnv.GetMethodID (class_ref, "internetConnectionNeeded", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_internetConnectionNeeded);
		}

		static Delegate cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_;
#pragma warning disable 0169
		static Delegate GetMarkerFound_Lcom_teltador_ar_recognition_items_Marker_Handler ()
		{
			if (cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_ == null)
				cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkerFound_Lcom_teltador_ar_recognition_items_Marker_);
			return cb_markerFound_Lcom_teltador_ar_recognition_items_Marker_;
		}

		static void n_MarkerFound_Lcom_teltador_ar_recognition_items_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Marker argument from the recognition items package is wrapped as a managed peer
			// and borrowed, not owned.
			Marker p0 = global::Java.Lang.Object.GetObject<Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerFound (p0);
		}
#pragma warning restore 0169

		IntPtr id_markerFound_Lcom_teltador_ar_recognition_items_Marker_;
		/// <summary>
		/// Passes the Marker's existing Java reference through. It uses the same single-argument
		/// shape as SceneInfoLoaded.
		/// </summary>
		public unsafe void MarkerFound (Marker p0)
		{
			if (id_markerFound_Lcom_teltador_ar_recognition_items_Marker_ == IntPtr.Zero)
				id_markerFound_Lcom_teltador_ar_recognition_items_Marker_ = JNIEnv.GetMethodID (class_ref, "markerFound", "(Lcom/teltador/ar/recognition/items/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_markerFound_Lcom_teltador_ar_recognition_items_Marker_, __args);
		}

		static Delegate cb_markerNotFound;
#pragma warning disable 0169
		static Delegate GetMarkerNotFoundHandler ()
		{
			if (cb_markerNotFound == null)
				cb_markerNotFound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MarkerNotFound);
			return cb_markerNotFound;
		}

		/// <summary>
		/// Forwards markerNotFound to the managed listener.
		/// </summary>
		static void n_MarkerNotFound (IntPtr jnienv, IntPtr native__this)
		{
			IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MarkerNotFound ();
		}
#pragma warning restore 0169

		IntPtr id_markerNotFound;
		public unsafe void MarkerNotFound ()
		{
			if (id_markerNotFound == IntPtr.Zero)
				id_markerNotFound = JNIEnv.GetMethodID (class_ref, "markerNotFound", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_markerNotFound);
		}

		static Delegate cb_markerTrackingLost_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMarkerTrackingLost_Ljava_lang_String_Handler ()
		{
			if (cb_markerTrackingLost_Ljava_lang_String_ == null)
				cb_markerTrackingLost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkerTrackingLost_Ljava_lang_String_);
			return cb_markerTrackingLost_Ljava_lang_String_;
		}

		static void n_MarkerTrackingLost_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerTrackingLost (p0);
		}
#pragma warning restore 0169

		IntPtr id_markerTrackingLost_Ljava_lang_String_;
		/// <summary>
		/// Like TooMuchRAM, a single string is converted to a local reference that lives only for
		/// the duration of the Java call.
		/// </summary>
		public unsafe void MarkerTrackingLost (string p0)
		{
			if (id_markerTrackingLost_Ljava_lang_String_ == IntPtr.Zero)
				id_markerTrackingLost_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "markerTrackingLost", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_markerTrackingLost_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_isConnectionAvailable_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsConnectionAvailable_Landroid_content_Context_Handler ()
		{
			// This handler differs from the others by using Func with a bool result, so the Java
			// caller receives the listener's return value.
			if (cb_isConnectionAvailable_Landroid_content_Context_ == null)
				cb_isConnectionAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsConnectionAvailable_Landroid_content_Context_);
			return cb_isConnectionAvailable_Landroid_content_Context_;
		}

		/// <summary>
		/// Converts the Context argument and returns the managed listener's boolean result straight
		/// back to the Java caller.
		/// </summary>
		static bool n_IsConnectionAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRenderingListener __this = global::Java.Lang.Object.GetObject<IRenderingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsConnectionAvailable (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isConnectionAvailable_Landroid_content_Context_;
		/// <summary>
		/// The signature ends in Z, Java boolean, so the call uses CallBooleanMethod instead of
		/// CallVoidMethod. The Java method's result is returned unchanged.
		/// </summary>
		public unsafe bool IsConnectionAvailable (global::Android.Content.Context p0)
		{
			if (id_isConnectionAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isConnectionAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isConnectionAvailable", "(Landroid/content/Context;)Z");
			// The Context is passed as its existing Java reference. There is nothing to delete
			// after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isConnectionAvailable_Landroid_content_Context_, __args);
			return __ret;
		}

	}
}

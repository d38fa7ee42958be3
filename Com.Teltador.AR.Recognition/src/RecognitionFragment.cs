/*
 * Exposes a Java fragment class to C# through JNI, so C# code can drive camera-based recognition,
 * read and write its protected Java fields, and override its Java methods. Properties backed by
 * Java fields look up a JNI field ID once, cache it in a static, and read or write the field on
 * this object's Java handle. Instance methods call into Java: a plain virtual call when the object
 * is exactly this type, and a non-virtual call otherwise. Each overridable method is paired with a
 * cached static delegate and an n_ method that Java calls back into, which finds the managed peer
 * and runs its C# override. Static members call static Java methods through the cached class
 * reference.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/RecognitionFragment", DoNotGenerateAcw=true)]
	public class RecognitionFragment : global::Android.App.Fragment, global::Android.Hardware.Camera.IPreviewCallback {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/field[@name='_camera']"
		[Register ("_camera")]
		protected global::Android.Hardware.Camera Camera {
			// Reads the Java `_camera` field and returns a managed wrapper for it, or null when
			// the field holds no object.
			get {
				// The field ID is looked up on first use and stored in a static, so the getter and
				// setter share it and later calls skip the lookup.
				if (_camera_jfieldId == IntPtr.Zero)
					_camera_jfieldId = JNIEnv.GetFieldID (class_ref, "_camera", "Landroid/hardware/Camera;");
				// GetObjectField hands back a JNI local reference that the next line must take
				// over.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _camera_jfieldId);
				// TransferLocalRef passes ownership of the local reference to the wrapper, so
				// nothing here has to delete it.
				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a new object into the Java `_camera` field, replacing whatever the Java side
			// held.
			set {
				if (_camera_jfieldId == IntPtr.Zero)
					_camera_jfieldId = JNIEnv.GetFieldID (class_ref, "_camera", "Landroid/hardware/Camera;");
				// The managed value is turned into a fresh local reference that this setter owns
				// for the length of the call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The try/finally makes sure the reference created above is released even if
				// SetField throws.
				try {
					JNIEnv.SetField (Handle, _camera_jfieldId, native_value);
				} finally {
					// Deleting the local reference does not clear the field; the Java field keeps
					// its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/field[@name='_cameraRendering']"
		[Register ("_cameraRendering")]
		protected global::Java.Nio.ByteBuffer CameraRendering {
			// Reads the `_cameraRendering` byte buffer field and wraps it. It uses the same lazy
			// field-ID and ownership-transfer steps as the camera field.
			get {
				if (_cameraRendering_jfieldId == IntPtr.Zero)
					_cameraRendering_jfieldId = JNIEnv.GetFieldID (class_ref, "_cameraRendering", "Ljava/nio/ByteBuffer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _cameraRendering_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a byte buffer in `_cameraRendering`, following the local-reference pattern of
			// the camera setter.
			set {
				if (_cameraRendering_jfieldId == IntPtr.Zero)
					_cameraRendering_jfieldId = JNIEnv.GetFieldID (class_ref, "_cameraRendering", "Ljava/nio/ByteBuffer;");
				// A local reference is made for the buffer so it can be passed to SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _cameraRendering_jfieldId, native_value);
				} finally {
					// The temporary reference is released in the finally block so local references
					// do not build up across calls.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/field[@name='_fragmentView']"
		[Register ("_fragmentView")]
		protected global::Android.Views.View FragmentView {
			// Reads the `_fragmentView` field as an Android View wrapper.
			get {
				if (_fragmentView_jfieldId == IntPtr.Zero)
					_fragmentView_jfieldId = JNIEnv.GetFieldID (class_ref, "_fragmentView", "Landroid/view/View;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _fragmentView_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java `_fragmentView` field with the given view.
			set {
				if (_fragmentView_jfieldId == IntPtr.Zero)
					_fragmentView_jfieldId = JNIEnv.GetFieldID (class_ref, "_fragmentView", "Landroid/view/View;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _fragmentView_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/field[@name='_frameData']"
		[Register ("_frameData")]
		protected IList<global::Java.Nio.ByteBuffer> FrameData {
			// Reads `_frameData`, a Java array of ByteBuffer (field signature
			// `[Ljava/nio/ByteBuffer;`), and exposes it as a list.
			get {
				if (_frameData_jfieldId == IntPtr.Zero)
					_frameData_jfieldId = JNIEnv.GetFieldID (class_ref, "_frameData", "[Ljava/nio/ByteBuffer;");
				// JavaArray.FromJniHandle takes over the local reference and presents the Java
				// array as an IList, instead of returning a single object wrapper.
				return global::Android.Runtime.JavaArray<global::Java.Nio.ByteBuffer>.FromJniHandle (JNIEnv.GetObjectField (Handle, _frameData_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Converts the list into a Java ByteBuffer array and stores it in `_frameData`.
			set {
				if (_frameData_jfieldId == IntPtr.Zero)
					_frameData_jfieldId = JNIEnv.GetFieldID (class_ref, "_frameData", "[Ljava/nio/ByteBuffer;");
				// The array conversion goes through JavaArray rather than JNIEnv.ToLocalJniHandle,
				// because the field's type is an array and not a single object.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Java.Nio.ByteBuffer>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _frameData_jfieldId, native_value);
				} finally {
					// The finally block frees the local array reference once the field holds its
					// own reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/field[@name='_recognitionManager']"
		[Register ("_recognitionManager")]
		protected global::Com.Teltador.AR.Recognition.RecognitionManager RecognitionManager {
			// Reads the `_recognitionManager` field and wraps it as a RecognitionManager.
			get {
				if (_recognitionManager_jfieldId == IntPtr.Zero)
					_recognitionManager_jfieldId = JNIEnv.GetFieldID (class_ref, "_recognitionManager", "Lcom/teltador/ar/recognition/RecognitionManager;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _recognitionManager_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a RecognitionManager in the Java field, using the same temporary local
			// reference pattern.
			set {
				if (_recognitionManager_jfieldId == IntPtr.Zero)
					_recognitionManager_jfieldId = JNIEnv.GetFieldID (class_ref, "_recognitionManager", "Lcom/teltador/ar/recognition/RecognitionManager;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _recognitionManager_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/field[@name='_surface']"
		[Register ("_surface")]
		protected global::Android.Graphics.SurfaceTexture Surface {
			// Reads the `_surface` field as a SurfaceTexture wrapper.
			get {
				if (_surface_jfieldId == IntPtr.Zero)
					_surface_jfieldId = JNIEnv.GetFieldID (class_ref, "_surface", "Landroid/graphics/SurfaceTexture;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _surface_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigns the `_surface` field of the Java object.
			set {
				if (_surface_jfieldId == IntPtr.Zero)
					_surface_jfieldId = JNIEnv.GetFieldID (class_ref, "_surface", "Landroid/graphics/SurfaceTexture;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _surface_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/field[@name='asset_manager']"
		[Register ("asset_manager")]
		protected global::Android.Content.Res.AssetManager AssetManager {
			// Reads the Java field named `asset_manager` and exposes it as an AssetManager.
			get {
				if (asset_manager_jfieldId == IntPtr.Zero)
					asset_manager_jfieldId = JNIEnv.GetFieldID (class_ref, "asset_manager", "Landroid/content/res/AssetManager;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, asset_manager_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.AssetManager> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the `asset_manager` field, releasing the temporary reference afterwards.
			set {
				if (asset_manager_jfieldId == IntPtr.Zero)
					asset_manager_jfieldId = JNIEnv.GetFieldID (class_ref, "asset_manager", "Landroid/content/res/AssetManager;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, asset_manager_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/field[@name='frames']"
		[Register ("frames")]
		protected int Frames {
			// Reads the Java int field `frames` directly. A primitive value involves no reference,
			// so there is nothing to wrap or release.
			get {
				if (frames_jfieldId == IntPtr.Zero)
					frames_jfieldId = JNIEnv.GetFieldID (class_ref, "frames", "I");
				// GetIntField returns the value itself, unlike the object getters, which return a
				// reference to convert.
				return JNIEnv.GetIntField (Handle, frames_jfieldId);
			}
			// Writes the int field. The value is passed as is, so no local reference is created or
			// deleted.
			set {
				if (frames_jfieldId == IntPtr.Zero)
					frames_jfieldId = JNIEnv.GetFieldID (class_ref, "frames", "I");
				try {
					// The finally block is empty because an int needs no cleanup.
					JNIEnv.SetField (Handle, frames_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/field[@name='requestedRecognitionCallback']"
		[Register ("requestedRecognitionCallback")]
		protected global::Com.Teltador.AR.Recognition.IRecognitionListener RequestedRecognitionCallback {
			// Reads `requestedRecognitionCallback` and wraps it as an IRecognitionListener.
			get {
				if (requestedRecognitionCallback_jfieldId == IntPtr.Zero)
					requestedRecognitionCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "requestedRecognitionCallback", "Lcom/teltador/ar/recognition/IRecognitionListener;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, requestedRecognitionCallback_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Sets the listener field on the Java object.
			set {
				if (requestedRecognitionCallback_jfieldId == IntPtr.Zero)
					requestedRecognitionCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "requestedRecognitionCallback", "Lcom/teltador/ar/recognition/IRecognitionListener;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, requestedRecognitionCallback_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/field[@name='requestedRecognitionOptions']"
		[Register ("requestedRecognitionOptions")]
		protected global::Com.Teltador.AR.Recognition.RecognitionOptions RequestedRecognitionOptions {
			// Reads `requestedRecognitionOptions` as a RecognitionOptions wrapper.
			get {
				if (requestedRecognitionOptions_jfieldId == IntPtr.Zero)
					requestedRecognitionOptions_jfieldId = JNIEnv.GetFieldID (class_ref, "requestedRecognitionOptions", "Lcom/teltador/ar/recognition/RecognitionOptions;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, requestedRecognitionOptions_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a RecognitionOptions object into the Java field.
			set {
				if (requestedRecognitionOptions_jfieldId == IntPtr.Zero)
					requestedRecognitionOptions_jfieldId = JNIEnv.GetFieldID (class_ref, "requestedRecognitionOptions", "Lcom/teltador/ar/recognition/RecognitionOptions;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, requestedRecognitionOptions_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/field[@name='saved_focus_mode']"
		[Register ("saved_focus_mode")]
		protected string SavedFocusMode {
			// Reads the Java String field `saved_focus_mode` and converts it to a C# string.
			get {
				if (saved_focus_mode_jfieldId == IntPtr.Zero)
					saved_focus_mode_jfieldId = JNIEnv.GetFieldID (class_ref, "saved_focus_mode", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, saved_focus_mode_jfieldId);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a C# string into the `saved_focus_mode` field.
			set {
				if (saved_focus_mode_jfieldId == IntPtr.Zero)
					saved_focus_mode_jfieldId = JNIEnv.GetFieldID (class_ref, "saved_focus_mode", "Ljava/lang/String;");
				// NewString creates a Java string as a local reference, which the finally block
				// must delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, saved_focus_mode_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the cached JNI reference to the Java class. It is filled in by FindClass through
		/// the `ref` argument and hides the base class member with the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every field-ID and method-ID lookup in this class goes through this reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class on the first call and stores it in
				// java_class_handle, so later calls return the cached reference.
				return JNIEnv.FindClass ("com/teltador/ar/recognition/RecognitionFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class used for non-virtual calls when the managed type is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each instance method to decide between virtual and
		/// non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RecognitionFragment); }
		}

		/// <summary>
		/// Cached JNI field IDs, one per wrapped Java field. Each stays zero until its property is
		/// first used.
		/// </summary>
		static IntPtr _camera_jfieldId;
		static IntPtr _cameraRendering_jfieldId;
		static IntPtr _fragmentView_jfieldId;
		static IntPtr _frameData_jfieldId;
		static IntPtr _recognitionManager_jfieldId;
		static IntPtr _surface_jfieldId;
		static IntPtr asset_manager_jfieldId;
		static IntPtr frames_jfieldId;
		static IntPtr requestedRecognitionCallback_jfieldId;
		static IntPtr requestedRecognitionOptions_jfieldId;
		static IntPtr saved_focus_mode_jfieldId;

		// This constructor is NOT declared in the XML file and should not be executed
		protected RecognitionFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor. It is used only when the exact
		/// type is constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/constructor[@name='RecognitionFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RecognitionFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// created it first, so no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java counterpart type, so the object is created
				// from GetType() instead of from the base Java class.
				if (GetType () != typeof (RecognitionFragment)) {
					// StartCreateInstance allocates the Java object and SetHandle links it to this
					// managed peer before the Java constructor runs.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the `()V` constructor on the object that is
					// already linked, and the early return skips the base-class path.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and reused for every later instance of the
				// exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// For the exact type, the object is allocated from class_ref with the cached
				// constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// The constructor call completes after the handle is set, in the same two-step
				// order as the subclass path.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that Java calls for GetAppPath, created on first request and kept in a
		/// static field so it stays alive.
		/// </summary>
		static Delegate cb_GetAppPath;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute names this handler as a string, so it is found by name and has no
		/// direct C# callers.
		/// </summary>
		static Delegate GetGetAppPathHandler ()
		{
			if (cb_GetAppPath == null)
				cb_GetAppPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppPath);
			return cb_GetAppPath;
		}

		/// <summary>
		/// Called from Java when the Java side invokes GetAppPath on an object whose managed type
		/// overrides AppPath.
		/// </summary>
		static IntPtr n_GetAppPath (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to `this` belongs to the Java caller and
			// must not be deleted here.
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new Java string reference and returned to Java.
			return JNIEnv.NewString (__this.AppPath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java GetAppPath method.
		/// </summary>
		static IntPtr id_GetAppPath;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='GetAppPath' and count(parameter)=0]"
		public virtual unsafe string AppPath {
			// The Register attribute on the getter ties this property to the Java `GetAppPath()`
			// method and to its callback handler.
			[Register ("GetAppPath", "()Ljava/lang/String;", "GetGetAppPathHandler")]
			get {
				// The lookup uses class_ref, so the ID belongs to the base Java class.
				if (id_GetAppPath == IntPtr.Zero)
					id_GetAppPath = JNIEnv.GetMethodID (class_ref, "GetAppPath", "()Ljava/lang/String;");
				try {

					// For the exact type a virtual call is enough. For a subclass, a virtual call
					// would go back into the C# override, so the base Java method is called
					// non-virtually. Its method ID is looked up on each such call rather than
					// cached.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetAppPath), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetAppPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the static Java method `getCurrentMarker`.
		/// </summary>
		static IntPtr id_getCurrentMarker;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='getCurrentMarker' and count(parameter)=0]"
		public static global::Com.Teltador.AR.Recognition.Items.Marker CurrentMarker {
			// The property is static, so it cannot be overridden and always calls the static Java
			// method.
			[Register ("getCurrentMarker", "()Lcom/teltador/ar/recognition/items/Marker;", "GetGetCurrentMarkerHandler")]
			get {
				if (id_getCurrentMarker == IntPtr.Zero)
					id_getCurrentMarker = JNIEnv.GetStaticMethodID (class_ref, "getCurrentMarker", "()Lcom/teltador/ar/recognition/items/Marker;");
				try {
					// The returned Marker reference is wrapped with TransferLocalRef, so the
					// wrapper owns and releases it.
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Items.Marker> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentMarker), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getFocusMode, created lazily and cached.
		/// </summary>
		static Delegate cb_getFocusMode;
#pragma warning disable 0169
		static Delegate GetGetFocusModeHandler ()
		{
			if (cb_getFocusMode == null)
				cb_getFocusMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFocusMode);
			return cb_getFocusMode;
		}

		static IntPtr n_GetFocusMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed FocusMode value is converted into a Java string for the Java caller.
			return JNIEnv.NewString (__this.FocusMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setFocusMode, created lazily and cached.
		/// </summary>
		static Delegate cb_setFocusMode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFocusMode_Ljava_lang_String_Handler ()
		{
			if (cb_setFocusMode_Ljava_lang_String_ == null)
				cb_setFocusMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFocusMode_Ljava_lang_String_);
			return cb_setFocusMode_Ljava_lang_String_;
		}

		static void n_SetFocusMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java string is read with DoNotTransfer, because the caller still owns
			// that reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning the property runs the managed setter, including any override in a
			// subclass.
			__this.FocusMode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs are kept for the Java getter and setter behind FocusMode.
		/// </summary>
		static IntPtr id_getFocusMode;
		static IntPtr id_setFocusMode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='getFocusMode' and count(parameter)=0]"
		public virtual unsafe string FocusMode {
			// Gets the focus mode string from Java, with the same exact-type versus subclass
			// dispatch as AppPath.
			[Register ("getFocusMode", "()Ljava/lang/String;", "GetGetFocusModeHandler")]
			get {
				if (id_getFocusMode == IntPtr.Zero)
					id_getFocusMode = JNIEnv.GetMethodID (class_ref, "getFocusMode", "()Ljava/lang/String;");
				try {

					// A virtual call for the exact type; a non-virtual call to the base Java class
					// for subclasses, so that an override calling base does not recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFocusMode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFocusMode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			} 
			// The setter maps to the Java `setFocusMode(String)` method.
			[Register ("setFocusMode", "(Ljava/lang/String;)V", "GetSetFocusMode_Ljava_lang_String_Handler")]
			set {
				if (id_setFocusMode_Ljava_lang_String_ == IntPtr.Zero)
					id_setFocusMode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFocusMode", "(Ljava/lang/String;)V");
				// The value is converted into a Java string local reference, which is passed as
				// the only argument.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					// JNI takes arguments as a JValue array. One slot on the stack is enough for
					// the single parameter and needs no heap allocation.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The same exact-type check chooses between a virtual and a non-virtual call.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFocusMode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFocusMode", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The Java string made for the argument is deleted after the call, whichever
					// branch ran.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to isRecognitionActive, created lazily and cached.
		/// </summary>
		static Delegate cb_isRecognitionActive;
#pragma warning disable 0169
		static Delegate GetIsRecognitionActiveHandler ()
		{
			if (cb_isRecognitionActive == null)
				cb_isRecognitionActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecognitionActive);
			return cb_isRecognitionActive;
		}

		/// <summary>
		/// Called from Java. It reads the managed property so that a C# override supplies the
		/// answer.
		/// </summary>
		static bool n_IsRecognitionActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool goes straight back to Java, because a primitive needs no conversion.
			return __this.IsRecognitionActive;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java isRecognitionActive method, signature `()Z`.
		/// </summary>
		static IntPtr id_isRecognitionActive;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='isRecognitionActive' and count(parameter)=0]"
		public virtual unsafe bool IsRecognitionActive {
			[Register ("isRecognitionActive", "()Z", "GetIsRecognitionActiveHandler")]
			get {
				if (id_isRecognitionActive == IntPtr.Zero)
					id_isRecognitionActive = JNIEnv.GetMethodID (class_ref, "isRecognitionActive", "()Z");
				try {

					// A boolean call for the exact type, and a non-virtual boolean call for
					// subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isRecognitionActive);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRecognitionActive", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the static Java method isTracking.
		/// </summary>
		static IntPtr id_isTracking;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='isTracking' and count(parameter)=0]"
		public static bool IsTracking {
			// The value comes from a static Java method, so it does not depend on any fragment
			// instance.
			[Register ("isTracking", "()Z", "GetIsTrackingHandler")]
			get {
				if (id_isTracking == IntPtr.Zero)
					id_isTracking = JNIEnv.GetStaticMethodID (class_ref, "isTracking", "()Z");
				try {
					// CallStaticBooleanMethod is invoked on class_ref, so it needs no instance
					// handle.
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isTracking);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to GetRenderingBuffer, cached after first creation.
		/// </summary>
		static Delegate cb_GetRenderingBuffer;
#pragma warning disable 0169
		static Delegate GetGetRenderingBufferHandler ()
		{
			if (cb_GetRenderingBuffer == null)
				cb_GetRenderingBuffer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRenderingBuffer);
			return cb_GetRenderingBuffer;
		}

		static IntPtr n_GetRenderingBuffer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference for the buffer, which is the form
			// Java expects as a return value.
			return JNIEnv.ToLocalJniHandle (__this.RenderingBuffer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java GetRenderingBuffer method.
		/// </summary>
		static IntPtr id_GetRenderingBuffer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='GetRenderingBuffer' and count(parameter)=0]"
		public virtual unsafe global::Java.Nio.ByteBuffer RenderingBuffer {
			[Register ("GetRenderingBuffer", "()Ljava/nio/ByteBuffer;", "GetGetRenderingBufferHandler")]
			get {
				if (id_GetRenderingBuffer == IntPtr.Zero)
					id_GetRenderingBuffer = JNIEnv.GetMethodID (class_ref, "GetRenderingBuffer", "()Ljava/nio/ByteBuffer;");
				try {

					// The returned ByteBuffer reference is wrapped, and its ownership moves to the
					// wrapper in both branches.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallObjectMethod  (Handle, id_GetRenderingBuffer), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetRenderingBuffer", "()Ljava/nio/ByteBuffer;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to AllocateRenderingBuffer, created once and cached.
		/// </summary>
		static Delegate cb_AllocateRenderingBuffer;
#pragma warning disable 0169
		static Delegate GetAllocateRenderingBufferHandler ()
		{
			if (cb_AllocateRenderingBuffer == null)
				cb_AllocateRenderingBuffer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AllocateRenderingBuffer);
			return cb_AllocateRenderingBuffer;
		}

		static void n_AllocateRenderingBuffer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the managed method, which may be overridden.
			__this.AllocateRenderingBuffer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java AllocateRenderingBuffer method.
		/// </summary>
		static IntPtr id_AllocateRenderingBuffer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='AllocateRenderingBuffer' and count(parameter)=0]"
		[Register ("AllocateRenderingBuffer", "()V", "GetAllocateRenderingBufferHandler")]
		public virtual unsafe void AllocateRenderingBuffer ()
		{
			if (id_AllocateRenderingBuffer == IntPtr.Zero)
				id_AllocateRenderingBuffer = JNIEnv.GetMethodID (class_ref, "AllocateRenderingBuffer", "()V");
			try {

				// The call takes no arguments and returns nothing, so only the choice of dispatch
				// differs between the two branches.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_AllocateRenderingBuffer);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "AllocateRenderingBuffer", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to UpdateCameraTexture, cached.
		/// </summary>
		static Delegate cb_UpdateCameraTexture;
#pragma warning disable 0169
		static Delegate GetUpdateCameraTextureHandler ()
		{
			if (cb_UpdateCameraTexture == null)
				cb_UpdateCameraTexture = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateCameraTexture);
			return cb_UpdateCameraTexture;
		}

		static void n_UpdateCameraTexture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed UpdateCameraTexture, which may be a subclass override.
			__this.UpdateCameraTexture ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java UpdateCameraTexture method.
		/// </summary>
		static IntPtr id_UpdateCameraTexture;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='UpdateCameraTexture' and count(parameter)=0]"
		[Register ("UpdateCameraTexture", "()V", "GetUpdateCameraTextureHandler")]
		public virtual unsafe void UpdateCameraTexture ()
		{
			if (id_UpdateCameraTexture == IntPtr.Zero)
				id_UpdateCameraTexture = JNIEnv.GetMethodID (class_ref, "UpdateCameraTexture", "()V");
			try {

				// A virtual call for the exact type, and a non-virtual call for subclasses so that
				// base calls reach Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_UpdateCameraTexture);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "UpdateCameraTexture", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to changeRecognitionOptions, cached.
		/// </summary>
		static Delegate cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_;
#pragma warning disable 0169
		static Delegate GetChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_Handler ()
		{
			if (cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ == null)
				cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_);
			return cb_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_;
		}

		static void n_ChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The options argument is wrapped with DoNotTransfer, because the reference still
			// belongs to the Java caller.
			global::Com.Teltador.AR.Recognition.RecognitionOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the wrapped options to the managed method.
			__this.ChangeRecognitionOptions (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for changeRecognitionOptions, which takes a RecognitionOptions argument.
		/// </summary>
		static IntPtr id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='changeRecognitionOptions' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.recognition.RecognitionOptions']]"
		[Register ("changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V", "GetChangeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_Handler")]
		public virtual unsafe void ChangeRecognitionOptions (global::Com.Teltador.AR.Recognition.RecognitionOptions p0)
		{
			if (id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ == IntPtr.Zero)
				id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_ = JNIEnv.GetMethodID (class_ref, "changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V");
			try {
				// One JValue slot is set aside for the single options argument.
				JValue* __args = stackalloc JValue [1];
				// JValue is built from the wrapper's existing handle, so no local reference is
				// created and none is deleted afterwards.
				__args [0] = new JValue (p0);
				// The exact-type check picks between a virtual and a non-virtual call, with the
				// same argument array in both.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_changeRecognitionOptions_Lcom_teltador_ar_recognition_RecognitionOptions_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeRecognitionOptions", "(Lcom/teltador/ar/recognition/RecognitionOptions;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to disableTorch, cached.
		/// </summary>
		static Delegate cb_disableTorch;
#pragma warning disable 0169
		static Delegate GetDisableTorchHandler ()
		{
			if (cb_disableTorch == null)
				cb_disableTorch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DisableTorch);
			return cb_disableTorch;
		}

		static bool n_DisableTorch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result to Java as a boolean.
			return __this.DisableTorch ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java disableTorch method, which returns a boolean.
		/// </summary>
		static IntPtr id_disableTorch;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='disableTorch' and count(parameter)=0]"
		[Register ("disableTorch", "()Z", "GetDisableTorchHandler")]
		public virtual unsafe bool DisableTorch ()
		{
			if (id_disableTorch == IntPtr.Zero)
				id_disableTorch = JNIEnv.GetMethodID (class_ref, "disableTorch", "()Z");
			try {

				// Both branches return the boolean from the Java method unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_disableTorch);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableTorch", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to enableTorch, cached.
		/// </summary>
		static Delegate cb_enableTorch;
#pragma warning disable 0169
		static Delegate GetEnableTorchHandler ()
		{
			if (cb_enableTorch == null)
				cb_enableTorch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EnableTorch);
			return cb_enableTorch;
		}

		static bool n_EnableTorch (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnableTorch ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java enableTorch method.
		/// </summary>
		static IntPtr id_enableTorch;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='enableTorch' and count(parameter)=0]"
		[Register ("enableTorch", "()Z", "GetEnableTorchHandler")]
		public virtual unsafe bool EnableTorch ()
		{
			if (id_enableTorch == IntPtr.Zero)
				id_enableTorch = JNIEnv.GetMethodID (class_ref, "enableTorch", "()Z");
			try {

				// Dispatches to Java and returns its boolean result, using the same rule as
				// DisableTorch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_enableTorch);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableTorch", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the static Java method that returns the current model-view matrix as a
		/// float array.
		/// </summary>
		static IntPtr id_getCurrentModelViewMatrix;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='getCurrentModelViewMatrix' and count(parameter)=0]"
		[Register ("getCurrentModelViewMatrix", "()[F", "")]
		public static unsafe float[] GetCurrentModelViewMatrix ()
		{
			if (id_getCurrentModelViewMatrix == IntPtr.Zero)
				id_getCurrentModelViewMatrix = JNIEnv.GetStaticMethodID (class_ref, "getCurrentModelViewMatrix", "()[F");
			try {
				// GetArray turns the returned Java `float[]` into a managed float array, and
				// TransferLocalRef releases the Java reference.
				return (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentModelViewMatrix), JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the static Java method that returns the current projection matrix.
		/// </summary>
		static IntPtr id_getCurrentProjectionMatrix;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='getCurrentProjectionMatrix' and count(parameter)=0]"
		[Register ("getCurrentProjectionMatrix", "()[F", "")]
		public static unsafe float[] GetCurrentProjectionMatrix ()
		{
			if (id_getCurrentProjectionMatrix == IntPtr.Zero)
				id_getCurrentProjectionMatrix = JNIEnv.GetStaticMethodID (class_ref, "getCurrentProjectionMatrix", "()[F");
			try {
				// Converted the same way as the model-view matrix, from a Java float array to a
				// managed float array.
				return (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentProjectionMatrix), JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to initCamera, cached.
		/// </summary>
		static Delegate cb_initCamera;
#pragma warning disable 0169
		static Delegate GetInitCameraHandler ()
		{
			if (cb_initCamera == null)
				cb_initCamera = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitCamera);
			return cb_initCamera;
		}

		static void n_InitCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the protected managed InitCamera, so subclasses can override it.
			__this.InitCamera ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java initCamera method. The C# wrapper is protected, so it is callable
		/// only from this class and subclasses.
		/// </summary>
		static IntPtr id_initCamera;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='initCamera' and count(parameter)=0]"
		[Register ("initCamera", "()V", "GetInitCameraHandler")]
		protected virtual unsafe void InitCamera ()
		{
			if (id_initCamera == IntPtr.Zero)
				id_initCamera = JNIEnv.GetMethodID (class_ref, "initCamera", "()V");
			try {

				// A virtual call for the exact type, and a non-virtual call for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_initCamera);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initCamera", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to onPreviewFrame, the camera preview callback with a byte array
		/// and a Camera. It is cached.
		/// </summary>
		static Delegate cb_onPreviewFrame_arrayBLandroid_hardware_Camera_;
#pragma warning disable 0169
		static Delegate GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler ()
		{
			if (cb_onPreviewFrame_arrayBLandroid_hardware_Camera_ == null)
				cb_onPreviewFrame_arrayBLandroid_hardware_Camera_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPreviewFrame_arrayBLandroid_hardware_Camera_);
			return cb_onPreviewFrame_arrayBLandroid_hardware_Camera_;
		}

		static void n_OnPreviewFrame_arrayBLandroid_hardware_Camera_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte array is read into a managed byte array for the managed callback.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The Camera argument is wrapped without taking ownership of the caller's reference.
			global::Android.Hardware.Camera p1 = global::Java.Lang.Object.GetObject<global::Android.Hardware.Camera> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Runs the managed OnPreviewFrame, which may be a C# override.
			__this.OnPreviewFrame (p0, p1);
			// After the call, the managed array's contents are written back into the Java array,
			// so edits made by the override reach the Java buffer. This is skipped when the array
			// is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java onPreviewFrame method with signature
		/// `([BLandroid/hardware/Camera;)V`.
		/// </summary>
		static IntPtr id_onPreviewFrame_arrayBLandroid_hardware_Camera_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='onPreviewFrame' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='android.hardware.Camera']]"
		[Register ("onPreviewFrame", "([BLandroid/hardware/Camera;)V", "GetOnPreviewFrame_arrayBLandroid_hardware_Camera_Handler")]
		public virtual unsafe void OnPreviewFrame (byte[] p0, global::Android.Hardware.Camera p1)
		{
			if (id_onPreviewFrame_arrayBLandroid_hardware_Camera_ == IntPtr.Zero)
				id_onPreviewFrame_arrayBLandroid_hardware_Camera_ = JNIEnv.GetMethodID (class_ref, "onPreviewFrame", "([BLandroid/hardware/Camera;)V");
			// A Java byte array is created from p0 to pass as the first argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The Camera is passed through its existing handle.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPreviewFrame_arrayBLandroid_hardware_Camera_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPreviewFrame", "([BLandroid/hardware/Camera;)V"), __args);
			} finally {
				// Any changes Java made are copied back into p0, and the temporary Java array is
				// deleted. Both steps happen only when p0 is non-null.
				if (p0 != null) {
					// The copy runs from the Java array into the managed array, the reverse
					// direction of the callback path above.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached ID of the static Java renderCamera method, which takes three ints.
		/// </summary>
		static IntPtr id_renderCamera_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='renderCamera' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("renderCamera", "(III)V", "")]
		public static unsafe void RenderCamera (int p0, int p1, int p2)
		{
			if (id_renderCamera_III == IntPtr.Zero)
				id_renderCamera_III = JNIEnv.GetStaticMethodID (class_ref, "renderCamera", "(III)V");
			try {
				// Three JValue slots on the stack hold the three int arguments in order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The static call goes through class_ref with no instance and no dispatch check.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_renderCamera_III, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to setMarkerCacheSize, cached.
		/// </summary>
		static Delegate cb_setMarkerCacheSize_I;
#pragma warning disable 0169
		static Delegate GetSetMarkerCacheSize_IHandler ()
		{
			if (cb_setMarkerCacheSize_I == null)
				cb_setMarkerCacheSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMarkerCacheSize_I);
			return cb_setMarkerCacheSize_I;
		}

		/// <summary>
		/// Called from Java with an int argument, which is passed straight to the managed method.
		/// </summary>
		static void n_SetMarkerCacheSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMarkerCacheSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java setMarkerCacheSize method, signature `(I)V`.
		/// </summary>
		static IntPtr id_setMarkerCacheSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='setMarkerCacheSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMarkerCacheSize", "(I)V", "GetSetMarkerCacheSize_IHandler")]
		public virtual unsafe void SetMarkerCacheSize (int p0)
		{
			if (id_setMarkerCacheSize_I == IntPtr.Zero)
				id_setMarkerCacheSize_I = JNIEnv.GetMethodID (class_ref, "setMarkerCacheSize", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int is packed into a JValue as is, so there is no reference to release.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMarkerCacheSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarkerCacheSize", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to startRecognition, cached.
		/// </summary>
		static Delegate cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_;
#pragma warning disable 0169
		static Delegate GetStartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_Handler ()
		{
			if (cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ == null)
				cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_);
			return cb_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_;
		}

		static void n_StartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both the options and the listener are wrapped with DoNotTransfer, because the Java
			// caller keeps its references.
			global::Com.Teltador.AR.Recognition.RecognitionOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.IRecognitionListener p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.IRecognitionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Hands both wrapped arguments to the managed StartRecognition.
			__this.StartRecognition (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java startRecognition method, which takes options and a listener.
		/// </summary>
		static IntPtr id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='startRecognition' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.recognition.RecognitionOptions'] and parameter[2][@type='com.teltador.ar.recognition.IRecognitionListener']]"
		[Register ("startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions;Lcom/teltador/ar/recognition/IRecognitionListener;)V", "GetStartRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_Handler")]
		public virtual unsafe void StartRecognition (global::Com.Teltador.AR.Recognition.RecognitionOptions p0, global::Com.Teltador.AR.Recognition.IRecognitionListener p1)
		{
			if (id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ == IntPtr.Zero)
				id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_ = JNIEnv.GetMethodID (class_ref, "startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions;Lcom/teltador/ar/recognition/IRecognitionListener;)V");
			try {
				// Two JValue slots hold the options and listener handles in parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A virtual call for the exact type, and a non-virtual call for subclasses, with
				// the same two arguments.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startRecognition_Lcom_teltador_ar_recognition_RecognitionOptions_Lcom_teltador_ar_recognition_IRecognitionListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startRecognition", "(Lcom/teltador/ar/recognition/RecognitionOptions;Lcom/teltador/ar/recognition/IRecognitionListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to stopRecognition, cached.
		/// </summary>
		static Delegate cb_stopRecognition;
#pragma warning disable 0169
		static Delegate GetStopRecognitionHandler ()
		{
			if (cb_stopRecognition == null)
				cb_stopRecognition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopRecognition);
			return cb_stopRecognition;
		}

		/// <summary>
		/// Called from Java. It runs the managed StopRecognition, which may be overridden.
		/// </summary>
		static void n_StopRecognition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Recognition.RecognitionFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopRecognition ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java stopRecognition method.
		/// </summary>
		static IntPtr id_stopRecognition;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionFragment']/method[@name='stopRecognition' and count(parameter)=0]"
		[Register ("stopRecognition", "()V", "GetStopRecognitionHandler")]
		public virtual unsafe void StopRecognition ()
		{
			if (id_stopRecognition == IntPtr.Zero)
				id_stopRecognition = JNIEnv.GetMethodID (class_ref, "stopRecognition", "()V");
			try {

				// Dispatches to Java with no arguments, using the same exact-type rule as the
				// other instance methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopRecognition);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopRecognition", "()V"));
			} finally {
			}
		}

	}
}

/*
 * Connects managed code to a Java GLTextureView and to its nested config-chooser base class
 * through JNI, so calls can go in both directions. Managed calls to the public virtual methods
 * look up a Java method ID, store it in a static field, and invoke the Java method on the object's
 * Handle. Java calls come back through the static n_ methods. These turn raw JNI handles into
 * managed wrappers and call the virtual methods, so managed overrides run. The static ID, class
 * and delegate caches are shared by all instances and start as Zero or null until first use.
 * BaseConfigChooser adds an int-array field accessor and a constructor that copies its array in
 * and back out.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Lang.Ref;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;

namespace Com.Teltador.AR.Geo.Camera
{
	public partial class GLTextureView : TextureView, TextureView.ISurfaceTextureListener, View.IOnLayoutChangeListener
	{
		[global::Android.Runtime.RegisterAttribute("com/teltador/ar/geo/camera/GLTextureView$BaseConfigChooser", DoNotGenerateAcw = true)]
		public abstract partial class BaseConfigChooser : global::Java.Lang.Object, global::Com.Teltador.AR.Geo.Camera.GLTextureView.IEGLConfigChooser, global::Android.Runtime.IJavaObject, global::System.IDisposable
		{
			/// <summary>
			/// JNI field ID of the Java int[] field "mConfigSpec". It is looked up by whichever
			/// accessor runs first and reused by both; Zero means it has not been looked up yet.
			/// </summary>
			static IntPtr mConfigSpec_jfieldId;
			/// <summary>
			/// Filled in by FindClass through the ref argument in class_ref, so the Java class
			/// lookup happens once and later reads return the stored handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Method ID of the Java constructor taking the outer view and an int array, cached the
			/// first time the non-subclass path in the public constructor runs.
			/// </summary>
			static IntPtr id_ctor_Lcom_teltador_ar_geo_camera_GLTextureView_arrayI;
			/// <summary>
			/// Holds the wrapped chooseConfig callback after its first creation, so repeated
			/// handler requests return the same delegate.
			/// </summary>
			static Delegate cb_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_;
			static IntPtr id_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_;

			/// <summary>
			/// The Java field's type is int[] (JNI signature "[I"). Each get reads the array the
			/// Java object currently holds, and each set stores a newly built Java array in the
			/// field.
			/// </summary>
			[Android.Runtime.RegisterAttribute("mConfigSpec")]
			protected global::System.Collections.Generic.IList<int> MConfigSpec
			{
				get
				{
					if (mConfigSpec_jfieldId == global::System.IntPtr.Zero)
					{
						mConfigSpec_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID(class_ref, "mConfigSpec", "[I");
					}
					// GetObjectField returns a local reference. TransferLocalRef hands it to the
					// conversion to release, so reading the property in a loop does not fill the
					// JNI local-reference table.
					return Android.Runtime.JavaArray<int>.FromJniHandle(global::Android.Runtime.JNIEnv.GetObjectField(Handle, mConfigSpec_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (mConfigSpec_jfieldId == global::System.IntPtr.Zero)
					{
						mConfigSpec_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID(class_ref, "mConfigSpec", "[I");
					}
					// Builds a new Java int array from the list and returns a local reference that
					// this setter owns and must release.
					IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
					try
					{
						global::Android.Runtime.JNIEnv.SetField(Handle, mConfigSpec_jfieldId, native_value);
					}
					finally
					{
						// Freed in finally so the local reference is released even if SetField
						// throws. The Java field keeps its own reference, so the array stays alive
						// after this delete.
						global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
					}
				}
			}
			/// <summary>
			/// The Java class of the nested chooser. Both the field lookup and the constructor ID
			/// lookup use it, so it must resolve before either can succeed.
			/// </summary>
			internal static IntPtr class_ref
			{
				get
				{
					return JNIEnv.FindClass("com/teltador/ar/geo/camera/GLTextureView$BaseConfigChooser", ref java_class_handle);
				}
			}
			/// <summary>
			/// Together with ThresholdType, this tells the runtime which Java class and managed
			/// type this binding is anchored to.
			/// </summary>
			protected override IntPtr ThresholdClass
			{
				get
				{
					return class_ref;
				}
			}
			protected override global::System.Type ThresholdType
			{
				get
				{
					return typeof(BaseConfigChooser);
				}
			}

			/// <summary>
			/// Used when a managed wrapper is made for a Java instance that already exists.
			/// transfer says whether this wrapper takes over the given reference or leaves it with
			/// the caller.
			/// </summary>
			protected BaseConfigChooser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates the Java peer: copies p1 into a fresh Java int array, runs the Java
			/// constructor with the outer view and that array, then writes the array's contents
			/// back into p1.
			/// </summary>
			[Android.Runtime.RegisterAttribute(".ctor", "(Lcom/teltador/ar/geo/camera/GLTextureView;[I)V", "")]
			public unsafe BaseConfigChooser(Com.Teltador.AR.Geo.Camera.GLTextureView __self, int[] p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java peer already exists, for example when Java created
				// the object and the runtime bound this managed instance to it. Creating a second
				// Java object is skipped in that case.
				if (Handle != IntPtr.Zero)
					return;
				// NewArray copies p1 into a new Java array. The finally block releases the local
				// reference whether construction succeeds or throws.
				IntPtr native_p1 = JNIEnv.NewArray(p1);
				try
				{
					// Slot 0 is the enclosing GLTextureView, because the Java constructor of this
					// inner class takes its outer instance first. Slot 1 is the spec array, so the
					// order must match the signature
					// "(Lcom/teltador/ar/geo/camera/GLTextureView;[I)V".
					JValue* __args = stackalloc JValue[2];
					__args[0] = new JValue(__self);
					__args[1] = new JValue(native_p1);
					// A managed subclass gets its Java instance from its own registered Java type.
					// The constructor signature is assembled at run time from the JNI name of the
					// declaring type, instead of using the cached ID.
					if (GetType() != typeof(BaseConfigChooser))
					{
						// SetHandle attaches the allocated object before FinishCreateInstance runs
						// the Java constructor. Any callback made during that constructor can
						// therefore find this managed object.
						SetHandle(
							JNIEnv.StartCreateInstance(GetType(), "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";[I)V", __args),
							JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance(Handle, "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";[I)V", __args);
						return;
					}

					// The constructor ID is looked up only on this path and kept for later
					// instances.
					if (id_ctor_Lcom_teltador_ar_geo_camera_GLTextureView_arrayI == IntPtr.Zero)
						id_ctor_Lcom_teltador_ar_geo_camera_GLTextureView_arrayI = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/teltador/ar/geo/camera/GLTextureView;[I)V");
					SetHandle(
						JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_teltador_ar_geo_camera_GLTextureView_arrayI, __args),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_teltador_ar_geo_camera_GLTextureView_arrayI, __args);
				}
				finally
				{
					// CopyArray writes back any elements the Java constructor changed, so the
					// caller's p1 reflects them. With a null p1 there is nothing to copy into, so
					// both steps are skipped.
					if (p1 != null)
					{
						JNIEnv.CopyArray(native_p1, p1);
						JNIEnv.DeleteLocalRef(native_p1);
					}
				}
			}
			/// <summary>
			/// Wraps n_ChooseConfig with JNINativeWrapper on the first request and keeps it in a
			/// static field. The delegate stays reachable for as long as Java may call through it.
			/// </summary>
			static Delegate GetChooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Handler()
			{
				if (cb_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_ == null)
					cb_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_ChooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_);
				return cb_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_;
			}

			/// <summary>
			/// Runs when Java calls chooseConfig on a managed subclass. The receiver and both
			/// arguments are wrapped with DoNotTransfer because their references belong to the JNI
			/// caller. The managed ChooseConfig result is then returned to Java as a new local
			/// reference.
			/// </summary>
			static IntPtr n_ChooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				BaseConfigChooser __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Geo.Camera.GLTextureView.BaseConfigChooser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Microedition.Khronos.Egl.IEGL10 p0 = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.IEGL10>(native_p0, JniHandleOwnership.DoNotTransfer);
				global::Javax.Microedition.Khronos.Egl.EGLDisplay p1 = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.EGLDisplay>(native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.ChooseConfig(p0, p1));
				return __ret;
			}
		}

		/// <summary>
		/// Java-to-managed entry for onSurfaceTextureUpdated. It resolves the view and the texture
		/// wrapper, then makes a virtual call so a managed override receives the notification.
		/// </summary>
		static void n_OnSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Camera.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Camera.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.SurfaceTexture p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSurfaceTextureUpdated (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.camera']/class[@name='GLTextureView']/method[@name='onSurfaceTextureUpdated' and count(parameter)=1 and parameter[1][@type='android.graphics.SurfaceTexture']]"
		[Register ("onSurfaceTextureUpdated", "(Landroid/graphics/SurfaceTexture;)V", "GetOnSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_Handler")]
		public virtual unsafe void OnSurfaceTextureUpdated (global::Android.Graphics.SurfaceTexture p0)
		{
			// The method ID is looked up on the first call and reused. The wrappers below all
			// follow this lookup-then-dispatch pattern.
			if (id_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_ == IntPtr.Zero)
				id_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_ = JNIEnv.GetMethodID (class_ref, "onSurfaceTextureUpdated", "(Landroid/graphics/SurfaceTexture;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a plain GLTextureView, the call is virtual and Java dispatches it normally.
				// For a managed subclass, this runs as its base call, so GLTextureView's own Java
				// method is invoked nonvirtually. A virtual call would reach the Java override,
				// which calls back into the managed override and recurses. This branch looks up
				// the method ID again on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSurfaceTextureUpdated", "(Landroid/graphics/SurfaceTexture;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Creates the wrapped queueEvent callback once and returns the stored delegate after that.
		/// </summary>
		static Delegate GetQueueEvent_Ljava_lang_Runnable_Handler ()
		{
			if (cb_queueEvent_Ljava_lang_Runnable_ == null)
				cb_queueEvent_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_QueueEvent_Ljava_lang_Runnable_);
			return cb_queueEvent_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// Java-to-managed entry for queueEvent. The runnable handle is wrapped as IRunnable
		/// without taking ownership, then passed to the virtual QueueEvent.
		/// </summary>
		static void n_QueueEvent_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Camera.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Camera.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.QueueEvent (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.camera']/class[@name='GLTextureView']/method[@name='queueEvent' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("queueEvent", "(Ljava/lang/Runnable;)V", "GetQueueEvent_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void QueueEvent (global::Java.Lang.IRunnable p0)
		{
			// The queueEvent method ID is cached here on first use.
			if (id_queueEvent_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_queueEvent_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "queueEvent", "(Ljava/lang/Runnable;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The runnable is passed as its Java handle, so Java receives the same Runnable
				// object that the wrapper refers to.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_queueEvent_Ljava_lang_Runnable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queueEvent", "(Ljava/lang/Runnable;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for the boolean overload of setEGLConfigChooser. It is built once and cached
		/// like the other handlers.
		/// </summary>
		static Delegate GetSetEGLConfigChooser_ZHandler ()
		{
			if (cb_setEGLConfigChooser_Z == null)
				cb_setEGLConfigChooser_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEGLConfigChooser_Z);
			return cb_setEGLConfigChooser_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already marshalled as a managed bool and is forwarded unchanged
		/// to the virtual overload.
		/// </summary>
		static void n_SetEGLConfigChooser_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Teltador.AR.Geo.Camera.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Camera.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEGLConfigChooser (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.camera']/class[@name='GLTextureView']/method[@name='setEGLConfigChooser' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEGLConfigChooser", "(Z)V", "GetSetEGLConfigChooser_ZHandler")]
		public virtual unsafe void SetEGLConfigChooser (bool p0)
		{
			// This overload has its own cached ID because its signature "(Z)V" differs from the
			// other setEGLConfigChooser overloads. Sharing one ID would call the wrong Java
			// method.
			if (id_setEGLConfigChooser_Z == IntPtr.Zero)
				id_setEGLConfigChooser_Z = JNIEnv.GetMethodID (class_ref, "setEGLConfigChooser", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue(bool) produces a Java boolean, matching the "Z" in the signature.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEGLConfigChooser_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEGLConfigChooser", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler for the overload that takes a chooser object.
		/// </summary>
		static Delegate GetSetEGLConfigChooser_Lcom_teltador_ar_geo_camera_GLTextureView_EGLConfigChooser_Handler ()
		{
			if (cb_setEGLConfigChooser_Lcom_teltador_ar_geo_camera_GLTextureView_EGLConfigChooser_ == null)
				cb_setEGLConfigChooser_Lcom_teltador_ar_geo_camera_GLTextureView_EGLConfigChooser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEGLConfigChooser_Lcom_teltador_ar_geo_camera_GLTextureView_EGLConfigChooser_);
			return cb_setEGLConfigChooser_Lcom_teltador_ar_geo_camera_GLTextureView_EGLConfigChooser_;
		}

		/// <summary>
		/// Java passes a chooser object that is wrapped as IEGLConfigChooser. A BaseConfigChooser
		/// subclass qualifies, since BaseConfigChooser implements that interface.
		/// </summary>
		static void n_SetEGLConfigChooser_Lcom_teltador_ar_geo_camera_GLTextureView_EGLConfigChooser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Camera.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Camera.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Camera.GLTextureView.IEGLConfigChooser p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Camera.GLTextureView.IEGLConfigChooser> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEGLConfigChooser (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.camera']/class[@name='GLTextureView']/method[@name='setEGLConfigChooser' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.camera.GLTextureView.EGLConfigChooser']]"
		[Register ("setEGLConfigChooser", "(Lcom/teltador/ar/geo/camera/GLTextureView$EGLConfigChooser;)V", "GetSetEGLConfigChooser_Lcom_teltador_ar_geo_camera_GLTextureView_EGLConfigChooser_Handler")]
		public virtual unsafe void SetEGLConfigChooser (global::Com.Teltador.AR.Geo.Camera.GLTextureView.IEGLConfigChooser p0)
		{
			// Cached separately from the boolean and six-int overloads, which are distinguished
			// only by their signatures.
			if (id_setEGLConfigChooser_Lcom_teltador_ar_geo_camera_GLTextureView_EGLConfigChooser_ == IntPtr.Zero)
				id_setEGLConfigChooser_Lcom_teltador_ar_geo_camera_GLTextureView_EGLConfigChooser_ = JNIEnv.GetMethodID (class_ref, "setEGLConfigChooser", "(Lcom/teltador/ar/geo/camera/GLTextureView$EGLConfigChooser;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEGLConfigChooser_Lcom_teltador_ar_geo_camera_GLTextureView_EGLConfigChooser_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEGLConfigChooser", "(Lcom/teltador/ar/geo/camera/GLTextureView$EGLConfigChooser;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler for the six-int overload. Its delegate type lists the six ints after the JNI
		/// environment and receiver pointers.
		/// </summary>
		static Delegate GetSetEGLConfigChooser_IIIIIIHandler ()
		{
			if (cb_setEGLConfigChooser_IIIIII == null)
				cb_setEGLConfigChooser_IIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int>) n_SetEGLConfigChooser_IIIIII);
			return cb_setEGLConfigChooser_IIIIII;
		}

		/// <summary>
		/// The six ints are forwarded positionally, so p0 through p5 keep the same order on both
		/// sides.
		/// </summary>
		static void n_SetEGLConfigChooser_IIIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5)
		{
			global::Com.Teltador.AR.Geo.Camera.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Camera.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEGLConfigChooser (p0, p1, p2, p3, p4, p5);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.camera']/class[@name='GLTextureView']/method[@name='setEGLConfigChooser' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("setEGLConfigChooser", "(IIIIII)V", "GetSetEGLConfigChooser_IIIIIIHandler")]
		public virtual unsafe void SetEGLConfigChooser (int p0, int p1, int p2, int p3, int p4, int p5)
		{
			// The cached ID for "(IIIIII)V" is used only when the virtual branch is taken.
			if (id_setEGLConfigChooser_IIIIII == IntPtr.Zero)
				id_setEGLConfigChooser_IIIIII = JNIEnv.GetMethodID (class_ref, "setEGLConfigChooser", "(IIIIII)V");
			try {
				// Slot i holds p_i. All six share the type int, so swapping two assignments would
				// still match the signature but send values to the wrong Java parameters without
				// any error.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEGLConfigChooser_IIIIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEGLConfigChooser", "(IIIIII)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler for setEGLContextClientVersion, created once and cached.
		/// </summary>
		static Delegate GetSetEGLContextClientVersion_IHandler ()
		{
			if (cb_setEGLContextClientVersion_I == null)
				cb_setEGLContextClientVersion_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEGLContextClientVersion_I);
			return cb_setEGLContextClientVersion_I;
		}

		/// <summary>
		/// The int arrives unconverted and goes straight to the virtual method.
		/// </summary>
		static void n_SetEGLContextClientVersion_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Teltador.AR.Geo.Camera.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Camera.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEGLContextClientVersion (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.camera']/class[@name='GLTextureView']/method[@name='setEGLContextClientVersion' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEGLContextClientVersion", "(I)V", "GetSetEGLContextClientVersion_IHandler")]
		public virtual unsafe void SetEGLContextClientVersion (int p0)
		{
			// The ID for "(I)V" is looked up on first use.
			if (id_setEGLContextClientVersion_I == IntPtr.Zero)
				id_setEGLContextClientVersion_I = JNIEnv.GetMethodID (class_ref, "setEGLContextClientVersion", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEGLContextClientVersion_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEGLContextClientVersion", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler for setEGLContextFactory, created once and cached.
		/// </summary>
		static Delegate GetSetEGLContextFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLContextFactory_Handler ()
		{
			if (cb_setEGLContextFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLContextFactory_ == null)
				cb_setEGLContextFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLContextFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEGLContextFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLContextFactory_);
			return cb_setEGLContextFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLContextFactory_;
		}

		/// <summary>
		/// The factory handle is wrapped as IEGLContextFactory with DoNotTransfer, leaving the
		/// reference with the Java caller.
		/// </summary>
		static void n_SetEGLContextFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLContextFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Camera.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Camera.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Camera.GLTextureView.IEGLContextFactory p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Camera.GLTextureView.IEGLContextFactory> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEGLContextFactory (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.camera']/class[@name='GLTextureView']/method[@name='setEGLContextFactory' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.camera.GLTextureView.EGLContextFactory']]"
		[Register ("setEGLContextFactory", "(Lcom/teltador/ar/geo/camera/GLTextureView$EGLContextFactory;)V", "GetSetEGLContextFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLContextFactory_Handler")]
		public virtual unsafe void SetEGLContextFactory (global::Com.Teltador.AR.Geo.Camera.GLTextureView.IEGLContextFactory p0)
		{
			// The method ID is cached after the first call.
			if (id_setEGLContextFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLContextFactory_ == IntPtr.Zero)
				id_setEGLContextFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLContextFactory_ = JNIEnv.GetMethodID (class_ref, "setEGLContextFactory", "(Lcom/teltador/ar/geo/camera/GLTextureView$EGLContextFactory;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The factory is passed as its Java handle, so Java holds the same object this
				// wrapper wraps.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEGLContextFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLContextFactory_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEGLContextFactory", "(Lcom/teltador/ar/geo/camera/GLTextureView$EGLContextFactory;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler for setEGLWindowSurfaceFactory, created once and cached.
		/// </summary>
		static Delegate GetSetEGLWindowSurfaceFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLWindowSurfaceFactory_Handler ()
		{
			if (cb_setEGLWindowSurfaceFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLWindowSurfaceFactory_ == null)
				cb_setEGLWindowSurfaceFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLWindowSurfaceFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEGLWindowSurfaceFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLWindowSurfaceFactory_);
			return cb_setEGLWindowSurfaceFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLWindowSurfaceFactory_;
		}

		/// <summary>
		/// Wraps the incoming factory handle as IEGLWindowSurfaceFactory and forwards it to the
		/// virtual setter.
		/// </summary>
		static void n_SetEGLWindowSurfaceFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLWindowSurfaceFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Camera.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Camera.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Camera.GLTextureView.IEGLWindowSurfaceFactory p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Camera.GLTextureView.IEGLWindowSurfaceFactory> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEGLWindowSurfaceFactory (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.camera']/class[@name='GLTextureView']/method[@name='setEGLWindowSurfaceFactory' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.camera.GLTextureView.EGLWindowSurfaceFactory']]"
		[Register ("setEGLWindowSurfaceFactory", "(Lcom/teltador/ar/geo/camera/GLTextureView$EGLWindowSurfaceFactory;)V", "GetSetEGLWindowSurfaceFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLWindowSurfaceFactory_Handler")]
		public virtual unsafe void SetEGLWindowSurfaceFactory (global::Com.Teltador.AR.Geo.Camera.GLTextureView.IEGLWindowSurfaceFactory p0)
		{
			// The method ID is looked up the first time the setter runs.
			if (id_setEGLWindowSurfaceFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLWindowSurfaceFactory_ == IntPtr.Zero)
				id_setEGLWindowSurfaceFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLWindowSurfaceFactory_ = JNIEnv.GetMethodID (class_ref, "setEGLWindowSurfaceFactory", "(Lcom/teltador/ar/geo/camera/GLTextureView$EGLWindowSurfaceFactory;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEGLWindowSurfaceFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLWindowSurfaceFactory_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEGLWindowSurfaceFactory", "(Lcom/teltador/ar/geo/camera/GLTextureView$EGLWindowSurfaceFactory;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler for setGLWrapper, created once and cached.
		/// </summary>
		static Delegate GetSetGLWrapper_Lcom_teltador_ar_geo_camera_GLTextureView_GLWrapper_Handler ()
		{
			if (cb_setGLWrapper_Lcom_teltador_ar_geo_camera_GLTextureView_GLWrapper_ == null)
				cb_setGLWrapper_Lcom_teltador_ar_geo_camera_GLTextureView_GLWrapper_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGLWrapper_Lcom_teltador_ar_geo_camera_GLTextureView_GLWrapper_);
			return cb_setGLWrapper_Lcom_teltador_ar_geo_camera_GLTextureView_GLWrapper_;
		}

		/// <summary>
		/// The wrapper argument is wrapped as IGLWrapper without taking ownership of its reference.
		/// </summary>
		static void n_SetGLWrapper_Lcom_teltador_ar_geo_camera_GLTextureView_GLWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Camera.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Camera.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Camera.GLTextureView.IGLWrapper p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Camera.GLTextureView.IGLWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGLWrapper (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.camera']/class[@name='GLTextureView']/method[@name='setGLWrapper' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.camera.GLTextureView.GLWrapper']]"
		[Register ("setGLWrapper", "(Lcom/teltador/ar/geo/camera/GLTextureView$GLWrapper;)V", "GetSetGLWrapper_Lcom_teltador_ar_geo_camera_GLTextureView_GLWrapper_Handler")]
		public virtual unsafe void SetGLWrapper (global::Com.Teltador.AR.Geo.Camera.GLTextureView.IGLWrapper p0)
		{
			// The method ID is cached on first use.
			if (id_setGLWrapper_Lcom_teltador_ar_geo_camera_GLTextureView_GLWrapper_ == IntPtr.Zero)
				id_setGLWrapper_Lcom_teltador_ar_geo_camera_GLTextureView_GLWrapper_ = JNIEnv.GetMethodID (class_ref, "setGLWrapper", "(Lcom/teltador/ar/geo/camera/GLTextureView$GLWrapper;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same virtual-or-nonvirtual choice applies here, so a managed subclass
				// overriding SetGLWrapper can call the base version without recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGLWrapper_Lcom_teltador_ar_geo_camera_GLTextureView_GLWrapper_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGLWrapper", "(Lcom/teltador/ar/geo/camera/GLTextureView$GLWrapper;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler for setRenderer, created once and cached.
		/// </summary>
		static Delegate GetSetRenderer_Lcom_teltador_ar_geo_camera_GLTextureView_Renderer_Handler ()
		{
			if (cb_setRenderer_Lcom_teltador_ar_geo_camera_GLTextureView_Renderer_ == null)
				cb_setRenderer_Lcom_teltador_ar_geo_camera_GLTextureView_Renderer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRenderer_Lcom_teltador_ar_geo_camera_GLTextureView_Renderer_);
			return cb_setRenderer_Lcom_teltador_ar_geo_camera_GLTextureView_Renderer_;
		}

		/// <summary>
		/// The renderer handle is wrapped as IRenderer, then passed to the virtual SetRenderer so a
		/// managed override sees it first.
		/// </summary>
		static void n_SetRenderer_Lcom_teltador_ar_geo_camera_GLTextureView_Renderer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Camera.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Camera.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Camera.GLTextureView.IRenderer p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Camera.GLTextureView.IRenderer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRenderer (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.camera']/class[@name='GLTextureView']/method[@name='setRenderer' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.camera.GLTextureView.Renderer']]"
		[Register ("setRenderer", "(Lcom/teltador/ar/geo/camera/GLTextureView$Renderer;)V", "GetSetRenderer_Lcom_teltador_ar_geo_camera_GLTextureView_Renderer_Handler")]
		public virtual unsafe void SetRenderer (global::Com.Teltador.AR.Geo.Camera.GLTextureView.IRenderer p0)
		{
			// The method ID is looked up on the first call and reused afterwards.
			if (id_setRenderer_Lcom_teltador_ar_geo_camera_GLTextureView_Renderer_ == IntPtr.Zero)
				id_setRenderer_Lcom_teltador_ar_geo_camera_GLTextureView_Renderer_ = JNIEnv.GetMethodID (class_ref, "setRenderer", "(Lcom/teltador/ar/geo/camera/GLTextureView$Renderer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A plain instance dispatches virtually. A managed subclass reaches
				// GLTextureView's own setRenderer nonvirtually, through an ID looked up on each
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRenderer_Lcom_teltador_ar_geo_camera_GLTextureView_Renderer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRenderer", "(Lcom/teltador/ar/geo/camera/GLTextureView$Renderer;)V"), __args);
			} finally {
			}
		}
	}
}

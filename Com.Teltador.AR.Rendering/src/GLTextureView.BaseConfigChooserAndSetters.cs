/*
 * Connects the Java GLTextureView's setters, its surface-update callback and its event queue to
 * .NET, and binds the abstract BaseConfigChooser with its int[] field, its constructor and its
 * chooseConfig callback. Calls from managed code to Java follow one path: the JNI method ID is
 * looked up once and cached in a static field, the arguments are packed into a JValue array on the
 * stack, and Java is called virtually for the exact bound type or nonvirtually for a managed
 * subclass. Calls from Java to managed code go the other way. Each Get…Handler builds and caches a
 * delegate around a static n_ callback, and that callback turns the raw JNI handles into managed
 * objects before calling the virtual member. The static ID and delegate fields are shared by all
 * instances.
 */
using Com.Teltador.AR.Rendering;
using System;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Util;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Text.Format;
using Android.Widget;
using Android.Hardware;
using Android.Locations;
using Android.Speech.Tts;
using Java.Lang;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;
using System.Collections.Generic;

namespace Com.Teltador.AR.Rendering
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GLTextureView']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/GLTextureView", DoNotGenerateAcw=true)]
	public partial class GLTextureView : global::Android.Views.TextureView, global::Android.Views.TextureView.ISurfaceTextureListener, global::Android.Views.View.IOnLayoutChangeListener {

#pragma warning disable 0169
		/// <summary>
		/// Java calls this through JNI when onSurfaceTextureUpdated runs on a managed subclass. It
		/// passes the call to the managed virtual OnSurfaceTextureUpdated, so an override receives
		/// it.
		/// </summary>
		static void n_OnSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the handle belongs to the JNI call frame. The lookup
			// finds or creates the managed peer without taking ownership of the reference.
			global::Com.Teltador.AR.Rendering.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The SurfaceTexture handle is wrapped the same way, without ownership, before the
			// virtual call.
			global::Android.Graphics.SurfaceTexture p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSurfaceTextureUpdated (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for onSurfaceTextureUpdated. It is zero until the first call and
		/// reused afterwards, since a JNI method ID stays valid while its class is loaded.
		/// </summary>
		static IntPtr id_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GLTextureView']/method[@name='onSurfaceTextureUpdated' and count(parameter)=1 and parameter[1][@type='android.graphics.SurfaceTexture']]"
		[Register ("onSurfaceTextureUpdated", "(Landroid/graphics/SurfaceTexture;)V", "GetOnSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_Handler")]
		public virtual unsafe void OnSurfaceTextureUpdated (global::Android.Graphics.SurfaceTexture p0)
		{
			// The ID is looked up lazily on the first call. Threads that race here each store the
			// same ID.
			if (id_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_ == IntPtr.Zero)
				id_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_ = JNIEnv.GetMethodID (class_ref, "onSurfaceTextureUpdated", "(Landroid/graphics/SurfaceTexture;)V");
			try {
				// There is one JValue per Java parameter, allocated on the stack, so nothing has
				// to be freed after the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			
				// When the runtime type is exactly GLTextureView, a normal virtual Java call is
				// made. For a managed subclass, a nonvirtual call runs the Java class's own
				// implementation instead. A virtual call there would dispatch back into the
				// managed override, and an override that calls base would loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSurfaceTextureUpdated", "(Landroid/graphics/SurfaceTexture;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the queueEvent callback. It stays null until the handler is first
		/// requested.
		/// </summary>
		static Delegate cb_queueEvent_Ljava_lang_Runnable_;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on QueueEvent. The runtime asks for it
		/// when a managed subclass overrides QueueEvent, so that Java calls reach n_QueueEvent.
		/// </summary>
		static Delegate GetQueueEvent_Ljava_lang_Runnable_Handler ()
		{
			// The delegate is created once and then returned for every later request.
			if (cb_queueEvent_Ljava_lang_Runnable_ == null)
				cb_queueEvent_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_QueueEvent_Ljava_lang_Runnable_);
			return cb_queueEvent_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// This is the Java-to-managed path for queueEvent. It resolves the view peer and the
		/// Runnable, then calls the managed QueueEvent.
		/// </summary>
		static void n_QueueEvent_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Runnable arrives as a raw handle and is wrapped as IRunnable, so overrides
			// receive an object they can use.
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.QueueEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for queueEvent, with the signature "(Ljava/lang/Runnable;)V".
		/// </summary>
		static IntPtr id_queueEvent_Ljava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GLTextureView']/method[@name='queueEvent' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("queueEvent", "(Ljava/lang/Runnable;)V", "GetQueueEvent_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void QueueEvent (global::Java.Lang.IRunnable p0)
		{
			if (id_queueEvent_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_queueEvent_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "queueEvent", "(Ljava/lang/Runnable;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			
				// This follows the same dispatch rule as OnSurfaceTextureUpdated. The nonvirtual
				// branch looks its method ID up on ThresholdClass on every call rather than
				// caching it.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_queueEvent_Ljava_lang_Runnable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queueEvent", "(Ljava/lang/Runnable;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the boolean overload of setEGLConfigChooser. Each overload keeps its
		/// own field because each has a different JNI signature, "(Z)V" here.
		/// </summary>
		static Delegate cb_setEGLConfigChooser_Z;
#pragma warning disable 0169
		/// <summary>
		/// The runtime requests this by the name given in the "(Z)V" Register attribute, and the
		/// delegate is built once.
		/// </summary>
		static Delegate GetSetEGLConfigChooser_ZHandler ()
		{
			if (cb_setEGLConfigChooser_Z == null)
				cb_setEGLConfigChooser_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEGLConfigChooser_Z);
			return cb_setEGLConfigChooser_Z;
		}

		/// <summary>
		/// The Java boolean arrives already as a bool, so only the view handle has to be resolved.
		/// </summary>
		static void n_SetEGLConfigChooser_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Teltador.AR.Rendering.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEGLConfigChooser (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the "(Z)V" overload only. The three setEGLConfigChooser overloads
		/// never share an ID.
		/// </summary>
		static IntPtr id_setEGLConfigChooser_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GLTextureView']/method[@name='setEGLConfigChooser' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEGLConfigChooser", "(Z)V", "GetSetEGLConfigChooser_ZHandler")]
		public virtual unsafe void SetEGLConfigChooser (bool p0)
		{
			if (id_setEGLConfigChooser_Z == IntPtr.Zero)
				id_setEGLConfigChooser_Z = JNIEnv.GetMethodID (class_ref, "setEGLConfigChooser", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			
				// Exact type calls Java virtually, and a subclass calls it nonvirtually, so that
				// managed overrides are not re-entered.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEGLConfigChooser_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEGLConfigChooser", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setEGLConfigChooser overload that takes a chooser object.
		/// </summary>
		static Delegate cb_setEGLConfigChooser_Lcom_teltador_ar_rendering_GLTextureView_EGLConfigChooser_;
#pragma warning disable 0169
		static Delegate GetSetEGLConfigChooser_Lcom_teltador_ar_rendering_GLTextureView_EGLConfigChooser_Handler ()
		{
			if (cb_setEGLConfigChooser_Lcom_teltador_ar_rendering_GLTextureView_EGLConfigChooser_ == null)
				cb_setEGLConfigChooser_Lcom_teltador_ar_rendering_GLTextureView_EGLConfigChooser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEGLConfigChooser_Lcom_teltador_ar_rendering_GLTextureView_EGLConfigChooser_);
			return cb_setEGLConfigChooser_Lcom_teltador_ar_rendering_GLTextureView_EGLConfigChooser_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the chooser overload. The chooser
		/// handle is turned into an IEGLConfigChooser before the virtual call.
		/// </summary>
		static void n_SetEGLConfigChooser_Lcom_teltador_ar_rendering_GLTextureView_EGLConfigChooser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject on an interface type returns the managed implementation itself when one
			// exists. Otherwise it wraps the Java object in the invoker named in the interface's
			// Register attribute.
			global::Com.Teltador.AR.Rendering.GLTextureView.IEGLConfigChooser p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GLTextureView.IEGLConfigChooser> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEGLConfigChooser (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the signature
		/// "(Lcom/teltador/ar/rendering/GLTextureView$EGLConfigChooser;)V".
		/// </summary>
		static IntPtr id_setEGLConfigChooser_Lcom_teltador_ar_rendering_GLTextureView_EGLConfigChooser_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GLTextureView']/method[@name='setEGLConfigChooser' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.GLTextureView.EGLConfigChooser']]"
		[Register ("setEGLConfigChooser", "(Lcom/teltador/ar/rendering/GLTextureView$EGLConfigChooser;)V", "GetSetEGLConfigChooser_Lcom_teltador_ar_rendering_GLTextureView_EGLConfigChooser_Handler")]
		public virtual unsafe void SetEGLConfigChooser (global::Com.Teltador.AR.Rendering.GLTextureView.IEGLConfigChooser p0)
		{
			if (id_setEGLConfigChooser_Lcom_teltador_ar_rendering_GLTextureView_EGLConfigChooser_ == IntPtr.Zero)
				id_setEGLConfigChooser_Lcom_teltador_ar_rendering_GLTextureView_EGLConfigChooser_ = JNIEnv.GetMethodID (class_ref, "setEGLConfigChooser", "(Lcom/teltador/ar/rendering/GLTextureView$EGLConfigChooser;)V");
			try {
				// The chooser goes to Java as its JNI handle, held in the single JValue slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEGLConfigChooser_Lcom_teltador_ar_rendering_GLTextureView_EGLConfigChooser_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEGLConfigChooser", "(Lcom/teltador/ar/rendering/GLTextureView$EGLConfigChooser;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the six-int overload of setEGLConfigChooser.
		/// </summary>
		static Delegate cb_setEGLConfigChooser_IIIIII;
#pragma warning disable 0169
		static Delegate GetSetEGLConfigChooser_IIIIIIHandler ()
		{
			// The delegate type lists two handles and then six ints, and it must match
			// n_SetEGLConfigChooser_IIIIII exactly.
			if (cb_setEGLConfigChooser_IIIIII == null)
				cb_setEGLConfigChooser_IIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int>) n_SetEGLConfigChooser_IIIIII);
			return cb_setEGLConfigChooser_IIIIII;
		}

		/// <summary>
		/// The six ints arrive unboxed and are passed on in the same order.
		/// </summary>
		static void n_SetEGLConfigChooser_IIIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5)
		{
			global::Com.Teltador.AR.Rendering.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEGLConfigChooser (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the "(IIIIII)V" signature.
		/// </summary>
		static IntPtr id_setEGLConfigChooser_IIIIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GLTextureView']/method[@name='setEGLConfigChooser' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("setEGLConfigChooser", "(IIIIII)V", "GetSetEGLConfigChooser_IIIIIIHandler")]
		public virtual unsafe void SetEGLConfigChooser (int p0, int p1, int p2, int p3, int p4, int p5)
		{
			if (id_setEGLConfigChooser_IIIIII == IntPtr.Zero)
				id_setEGLConfigChooser_IIIIII = JNIEnv.GetMethodID (class_ref, "setEGLConfigChooser", "(IIIIII)V");
			try {
				// The six slots are filled in the order of the Java signature. Reordering them
				// would hand each value to the wrong Java parameter.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
			
				// This uses the same dispatch rule as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEGLConfigChooser_IIIIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEGLConfigChooser", "(IIIIII)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setEGLContextClientVersion callback.
		/// </summary>
		static Delegate cb_setEGLContextClientVersion_I;
#pragma warning disable 0169
		static Delegate GetSetEGLContextClientVersion_IHandler ()
		{
			if (cb_setEGLContextClientVersion_I == null)
				cb_setEGLContextClientVersion_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEGLContextClientVersion_I);
			return cb_setEGLContextClientVersion_I;
		}

		/// <summary>
		/// Resolves the view and passes the int version straight to the managed
		/// SetEGLContextClientVersion.
		/// </summary>
		static void n_SetEGLContextClientVersion_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Teltador.AR.Rendering.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEGLContextClientVersion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for setEGLContextClientVersion "(I)V".
		/// </summary>
		static IntPtr id_setEGLContextClientVersion_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GLTextureView']/method[@name='setEGLContextClientVersion' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEGLContextClientVersion", "(I)V", "GetSetEGLContextClientVersion_IHandler")]
		public virtual unsafe void SetEGLContextClientVersion (int p0)
		{
			if (id_setEGLContextClientVersion_I == IntPtr.Zero)
				id_setEGLContextClientVersion_I = JNIEnv.GetMethodID (class_ref, "setEGLContextClientVersion", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			
				// Exact type calls Java virtually, and a subclass calls it nonvirtually on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEGLContextClientVersion_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEGLContextClientVersion", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setEGLContextFactory callback.
		/// </summary>
		static Delegate cb_setEGLContextFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLContextFactory_;
#pragma warning disable 0169
		static Delegate GetSetEGLContextFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLContextFactory_Handler ()
		{
			if (cb_setEGLContextFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLContextFactory_ == null)
				cb_setEGLContextFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLContextFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEGLContextFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLContextFactory_);
			return cb_setEGLContextFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLContextFactory_;
		}

		/// <summary>
		/// Java calls this for a managed override. The factory handle becomes an
		/// IEGLContextFactory, either the managed object itself or its invoker.
		/// </summary>
		static void n_SetEGLContextFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLContextFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.GLTextureView.IEGLContextFactory p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GLTextureView.IEGLContextFactory> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEGLContextFactory (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for setEGLContextFactory.
		/// </summary>
		static IntPtr id_setEGLContextFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLContextFactory_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GLTextureView']/method[@name='setEGLContextFactory' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.GLTextureView.EGLContextFactory']]"
		[Register ("setEGLContextFactory", "(Lcom/teltador/ar/rendering/GLTextureView$EGLContextFactory;)V", "GetSetEGLContextFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLContextFactory_Handler")]
		public virtual unsafe void SetEGLContextFactory (global::Com.Teltador.AR.Rendering.GLTextureView.IEGLContextFactory p0)
		{
			if (id_setEGLContextFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLContextFactory_ == IntPtr.Zero)
				id_setEGLContextFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLContextFactory_ = JNIEnv.GetMethodID (class_ref, "setEGLContextFactory", "(Lcom/teltador/ar/rendering/GLTextureView$EGLContextFactory;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			
				// This uses the same dispatch rule as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEGLContextFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLContextFactory_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEGLContextFactory", "(Lcom/teltador/ar/rendering/GLTextureView$EGLContextFactory;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setEGLWindowSurfaceFactory callback.
		/// </summary>
		static Delegate cb_setEGLWindowSurfaceFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLWindowSurfaceFactory_;
#pragma warning disable 0169
		static Delegate GetSetEGLWindowSurfaceFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLWindowSurfaceFactory_Handler ()
		{
			if (cb_setEGLWindowSurfaceFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLWindowSurfaceFactory_ == null)
				cb_setEGLWindowSurfaceFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLWindowSurfaceFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEGLWindowSurfaceFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLWindowSurfaceFactory_);
			return cb_setEGLWindowSurfaceFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLWindowSurfaceFactory_;
		}

		/// <summary>
		/// Resolves the view and wraps the factory handle as IEGLWindowSurfaceFactory. A Java-only
		/// implementation gets IEGLWindowSurfaceFactoryInvoker, whose constructor checks it with
		/// Validate.
		/// </summary>
		static void n_SetEGLWindowSurfaceFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLWindowSurfaceFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.GLTextureView.IEGLWindowSurfaceFactory p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GLTextureView.IEGLWindowSurfaceFactory> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEGLWindowSurfaceFactory (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for setEGLWindowSurfaceFactory.
		/// </summary>
		static IntPtr id_setEGLWindowSurfaceFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLWindowSurfaceFactory_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GLTextureView']/method[@name='setEGLWindowSurfaceFactory' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.GLTextureView.EGLWindowSurfaceFactory']]"
		[Register ("setEGLWindowSurfaceFactory", "(Lcom/teltador/ar/rendering/GLTextureView$EGLWindowSurfaceFactory;)V", "GetSetEGLWindowSurfaceFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLWindowSurfaceFactory_Handler")]
		public virtual unsafe void SetEGLWindowSurfaceFactory (global::Com.Teltador.AR.Rendering.GLTextureView.IEGLWindowSurfaceFactory p0)
		{
			if (id_setEGLWindowSurfaceFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLWindowSurfaceFactory_ == IntPtr.Zero)
				id_setEGLWindowSurfaceFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLWindowSurfaceFactory_ = JNIEnv.GetMethodID (class_ref, "setEGLWindowSurfaceFactory", "(Lcom/teltador/ar/rendering/GLTextureView$EGLWindowSurfaceFactory;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEGLWindowSurfaceFactory_Lcom_teltador_ar_rendering_GLTextureView_EGLWindowSurfaceFactory_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEGLWindowSurfaceFactory", "(Lcom/teltador/ar/rendering/GLTextureView$EGLWindowSurfaceFactory;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setGLWrapper callback.
		/// </summary>
		static Delegate cb_setGLWrapper_Lcom_teltador_ar_rendering_GLTextureView_GLWrapper_;
#pragma warning disable 0169
		static Delegate GetSetGLWrapper_Lcom_teltador_ar_rendering_GLTextureView_GLWrapper_Handler ()
		{
			if (cb_setGLWrapper_Lcom_teltador_ar_rendering_GLTextureView_GLWrapper_ == null)
				cb_setGLWrapper_Lcom_teltador_ar_rendering_GLTextureView_GLWrapper_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGLWrapper_Lcom_teltador_ar_rendering_GLTextureView_GLWrapper_);
			return cb_setGLWrapper_Lcom_teltador_ar_rendering_GLTextureView_GLWrapper_;
		}

		/// <summary>
		/// Resolves the view and wraps the IGLWrapper handle without taking ownership, then calls
		/// SetGLWrapper.
		/// </summary>
		static void n_SetGLWrapper_Lcom_teltador_ar_rendering_GLTextureView_GLWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.GLTextureView.IGLWrapper p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GLTextureView.IGLWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGLWrapper (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for setGLWrapper.
		/// </summary>
		static IntPtr id_setGLWrapper_Lcom_teltador_ar_rendering_GLTextureView_GLWrapper_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GLTextureView']/method[@name='setGLWrapper' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.GLTextureView.GLWrapper']]"
		[Register ("setGLWrapper", "(Lcom/teltador/ar/rendering/GLTextureView$GLWrapper;)V", "GetSetGLWrapper_Lcom_teltador_ar_rendering_GLTextureView_GLWrapper_Handler")]
		public virtual unsafe void SetGLWrapper (global::Com.Teltador.AR.Rendering.GLTextureView.IGLWrapper p0)
		{
			if (id_setGLWrapper_Lcom_teltador_ar_rendering_GLTextureView_GLWrapper_ == IntPtr.Zero)
				id_setGLWrapper_Lcom_teltador_ar_rendering_GLTextureView_GLWrapper_ = JNIEnv.GetMethodID (class_ref, "setGLWrapper", "(Lcom/teltador/ar/rendering/GLTextureView$GLWrapper;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGLWrapper_Lcom_teltador_ar_rendering_GLTextureView_GLWrapper_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGLWrapper", "(Lcom/teltador/ar/rendering/GLTextureView$GLWrapper;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setRenderer callback.
		/// </summary>
		static Delegate cb_setRenderer_Lcom_teltador_ar_rendering_GLTextureView_Renderer_;
#pragma warning disable 0169
		static Delegate GetSetRenderer_Lcom_teltador_ar_rendering_GLTextureView_Renderer_Handler ()
		{
			if (cb_setRenderer_Lcom_teltador_ar_rendering_GLTextureView_Renderer_ == null)
				cb_setRenderer_Lcom_teltador_ar_rendering_GLTextureView_Renderer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRenderer_Lcom_teltador_ar_rendering_GLTextureView_Renderer_);
			return cb_setRenderer_Lcom_teltador_ar_rendering_GLTextureView_Renderer_;
		}

		/// <summary>
		/// Java calls this for a managed SetRenderer override. The renderer handle is wrapped as
		/// IRenderer without ownership.
		/// </summary>
		static void n_SetRenderer_Lcom_teltador_ar_rendering_GLTextureView_Renderer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Rendering.GLTextureView __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GLTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Rendering.GLTextureView.IRenderer p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GLTextureView.IRenderer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRenderer (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for setRenderer.
		/// </summary>
		static IntPtr id_setRenderer_Lcom_teltador_ar_rendering_GLTextureView_Renderer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GLTextureView']/method[@name='setRenderer' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.GLTextureView.Renderer']]"
		[Register ("setRenderer", "(Lcom/teltador/ar/rendering/GLTextureView$Renderer;)V", "GetSetRenderer_Lcom_teltador_ar_rendering_GLTextureView_Renderer_Handler")]
		public virtual unsafe void SetRenderer (global::Com.Teltador.AR.Rendering.GLTextureView.IRenderer p0)
		{
			if (id_setRenderer_Lcom_teltador_ar_rendering_GLTextureView_Renderer_ == IntPtr.Zero)
				id_setRenderer_Lcom_teltador_ar_rendering_GLTextureView_Renderer_ = JNIEnv.GetMethodID (class_ref, "setRenderer", "(Lcom/teltador/ar/rendering/GLTextureView$Renderer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			
				// Exact type calls Java virtually, and a subclass calls it nonvirtually, so that a
				// managed SetRenderer override which calls base does not loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRenderer_Lcom_teltador_ar_rendering_GLTextureView_Renderer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRenderer", "(Lcom/teltador/ar/rendering/GLTextureView$Renderer;)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GLTextureView.BaseConfigChooser']"
		[global::Android.Runtime.Register ("com/teltador/ar/rendering/GLTextureView$BaseConfigChooser", DoNotGenerateAcw=true)]
		public abstract partial class BaseConfigChooser : global::Java.Lang.Object, global::Com.Teltador.AR.Rendering.GLTextureView.IEGLConfigChooser {

			/// <summary>
			/// Cached JNI field ID for the Java int[] field mConfigSpec. Both accessors look it up
			/// lazily.
			/// </summary>
			static IntPtr mConfigSpec_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GLTextureView.BaseConfigChooser']/field[@name='mConfigSpec']"
			[Register ("mConfigSpec")]
			protected IList<int> MConfigSpec {
				// Each read fetches the field from Java again. Only the field ID is cached on the
				// managed side.
				get {
					if (mConfigSpec_jfieldId == IntPtr.Zero)
						mConfigSpec_jfieldId = JNIEnv.GetFieldID (class_ref, "mConfigSpec", "[I");
					// GetObjectField returns a local reference. TransferLocalRef hands it to the
					// JavaArray wrapper, which then owns releasing it.
					return JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, mConfigSpec_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mConfigSpec_jfieldId == IntPtr.Zero)
						mConfigSpec_jfieldId = JNIEnv.GetFieldID (class_ref, "mConfigSpec", "[I");
					// Converts the managed list into a new Java int[] that is held by a local
					// reference.
					IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, mConfigSpec_jfieldId, native_value);
					} finally {
						// The local reference is deleted in finally, so it is released even if
						// SetField throws. The Java field keeps its own reference to the array.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Cached handle to the Java BaseConfigChooser class. It is filled in by the first read
			/// of class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// The cache field is passed by reference to FindClass, so the lookup result is stored
			/// and later reads return the stored handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/rendering/GLTextureView$BaseConfigChooser", ref java_class_handle);
				}
			}

			/// <summary>
			/// The class used for nonvirtual calls made on behalf of managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() to choose between virtual and nonvirtual dispatch for this
			/// type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (BaseConfigChooser); }
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java object. The handle and the ownership
			/// mode are passed through unchanged.
			/// </summary>
			protected BaseConfigChooser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java constructor that takes the outer GLTextureView and an int[].
			/// </summary>
			static IntPtr id_ctor_Lcom_teltador_ar_rendering_GLTextureView_arrayI;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='GLTextureView.BaseConfigChooser']/constructor[@name='GLTextureView.BaseConfigChooser' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.rendering.GLTextureView'] and parameter[2][@type='int[]']]"
			[Register (".ctor", "(Lcom/teltador/ar/rendering/GLTextureView;[I)V", "")]
			public unsafe BaseConfigChooser (GLTextureView __self, int[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the Java object already exists and this peer is being
				// bound to it, so no new Java instance is created.
				if (Handle != IntPtr.Zero)
					return;
				// The managed int[] is copied into a new Java array. Its local reference is held
				// until the finally block.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (native_p1);

				// A managed subclass has its own Java type, so the Java instance is created from
				// GetType() rather than from the cached class and constructor ID.
				if (GetType () != typeof (BaseConfigChooser)) {
					// The signature's first parameter is the JNI name of the subclass's declaring
					// type. For a subclass nested in GLTextureView this gives
					// "(Lcom/teltador/ar/rendering/GLTextureView;[I)V", which matches the outer
					// view in __args[0].
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) (GetType ().DeclaringType)) != null ? GetType ().DeclaringType : null) + ";[I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split in two. StartCreateInstance allocates the object and
					// SetHandle binds the peer, then FinishCreateInstance runs the Java
					// constructor, so callbacks made from that constructor find this managed
					// object.
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) (GetType ().DeclaringType)) != null ? GetType ().DeclaringType : null) + ";[I)V", __args);
					return;
				}

				// On the exact-type path, the "<init>" method ID is looked up once and cached.
				if (id_ctor_Lcom_teltador_ar_rendering_GLTextureView_arrayI == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_rendering_GLTextureView_arrayI = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/rendering/GLTextureView;[I)V");
				// This path uses the cached class and constructor ID with the same two-step
				// creation.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_rendering_GLTextureView_arrayI, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_rendering_GLTextureView_arrayI, __args);
			} finally {
				// Copies the Java array back into p1, so values the Java constructor wrote are
				// visible to the caller, then frees the local reference. Both steps are skipped
				// when p1 is null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
			}

			/// <summary>
			/// Cached delegate for chooseConfig. It is requested through the handler name in the
			/// Register attribute on ChooseConfig.
			/// </summary>
			static Delegate cb_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_;
#pragma warning disable 0169
			/// <summary>
			/// The delegate type is a Func because chooseConfig returns an EGLConfig handle to
			/// Java.
			/// </summary>
			static Delegate GetChooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Handler ()
			{
				if (cb_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_ == null)
					cb_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ChooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_);
				return cb_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_;
			}

			/// <summary>
			/// Java calls this when chooseConfig runs on a managed subclass. It resolves the
			/// chooser peer, the EGL10 interface and the display, then calls ChooseConfig.
			/// </summary>
			static IntPtr n_ChooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Teltador.AR.Rendering.GLTextureView.BaseConfigChooser __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.GLTextureView.BaseConfigChooser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Javax.Microedition.Khronos.Egl.IEGL10 p0 = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.IEGL10> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Javax.Microedition.Khronos.Egl.EGLDisplay p1 = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.EGLDisplay> (native_p1, JniHandleOwnership.DoNotTransfer);
				// ChooseConfig is abstract, so this always runs a subclass override.
				global::Javax.Microedition.Khronos.Egl.EGLConfig __ret = __this.ChooseConfig (p0, p1);
				// The EGLConfig goes back to Java as a new local reference, which JNI frees when
				// this native call returns.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID slot for chooseConfig.
			/// </summary>
			static IntPtr id_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_;
		}
	}
}

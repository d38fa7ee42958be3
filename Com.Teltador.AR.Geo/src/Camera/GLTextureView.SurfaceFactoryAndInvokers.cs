/*
 * Connects GLTextureView's EGL window-surface, config-chooser and context-factory hooks between
 * managed code and Java through JNI. DefaultWindowSurfaceFactory wraps a Java class: its managed
 * methods look up a Java method ID on first use and call into Java, while the static n_ callbacks
 * take handles coming from Java, wrap them as managed objects and dispatch to the virtual managed
 * methods. The Java side reaches these callbacks through the Get…Handler methods named in each
 * Register attribute. The two invoker classes do the same for Java implementations of the chooser
 * and context-factory interfaces, and each holds a global reference to the concrete Java class of
 * the object it wraps.
 */
using System;
using Android.Runtime;
using Javax.Microedition.Khronos.Egl;
using Object = Java.Lang.Object;

namespace Com.Teltador.AR.Geo.Camera
{
	public partial class GLTextureView {

		/// <summary>
		/// Default surface factory, backed by its Java counterpart.
		/// </summary>
		[Register("com/teltador/ar/geo/camera/GLTextureView$DefaultWindowSurfaceFactory", DoNotGenerateAcw = true)]
		public class DefaultWindowSurfaceFactory: Object, GLTextureView.IEGLWindowSurfaceFactory {
			/// <summary>
			/// JNI type descriptor of the Java method: four object parameters returning an
			/// EGLSurface; the method lookup only succeeds if this matches the Java declaration
			/// exactly.
			/// </summary>
			const string CreateWindowSurfaceSignature = "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;Ljavax/microedition/khronos/egl/EGLConfig;Ljava/lang/Object;)Ljavax/microedition/khronos/egl/EGLSurface;";
			const string DestroySurfaceSignature = "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;Ljavax/microedition/khronos/egl/EGLSurface;)V";

			/// <summary>
			/// Filled through the ref argument on the first read of class_ref, and reused after
			/// that.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Built on the first handler request and returned unchanged on later requests, so
			/// every request gets the same delegate.
			/// </summary>
			static Delegate cb_createWindowSurface;
			/// <summary>
			/// Resolved against class_ref on the first CreateWindowSurface call and zero until
			/// then.
			/// </summary>
			static IntPtr id_createWindowSurface;
			static Delegate cb_destroySurface;
			static IntPtr id_destroySurface;

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass("com/teltador/ar/geo/camera/GLTextureView$DefaultWindowSurfaceFactory", ref java_class_handle); }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType are compared with the runtime type in
			/// CreateWindowSurface and DestroySurface to choose between virtual and non-virtual
			/// Java calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof(GLTextureView.DefaultWindowSurfaceFactory); }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer states whether this wrapper takes over the
			/// incoming reference.
			/// </summary>
			protected DefaultWindowSurfaceFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
			}

			/// <summary>
			/// The Register attribute on CreateWindowSurface names this method by string, so
			/// renaming it breaks the binding.
			/// </summary>
			static Delegate GetCreateWindowSurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Ljava_lang_Object_Handler() {
				if (cb_createWindowSurface == null)
					cb_createWindowSurface = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_CreateWindowSurface));
				return cb_createWindowSurface;
			}

			/// <summary>
			/// Entry point for calls from Java. Every argument uses DoNotTransfer because the
			/// caller keeps those references. The managed result goes back as a new local JNI
			/// handle.
			/// </summary>
			static IntPtr n_CreateWindowSurface(IntPtr jnienv, IntPtr native__this, IntPtr native_egl, IntPtr native_display, IntPtr native_config, IntPtr native_window) {
				var factory = Java.Lang.Object.GetObject<GLTextureView.DefaultWindowSurfaceFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var egl = Java.Lang.Object.GetObject<IEGL10>(native_egl, JniHandleOwnership.DoNotTransfer);
				var display = Java.Lang.Object.GetObject<EGLDisplay>(native_display, JniHandleOwnership.DoNotTransfer);
				var config = Java.Lang.Object.GetObject<EGLConfig>(native_config, JniHandleOwnership.DoNotTransfer);
				var nativeWindow = Java.Lang.Object.GetObject<Object>(native_window, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(factory.CreateWindowSurface(egl, display, config, nativeWindow));
			}

			[Register("createWindowSurface", CreateWindowSurfaceSignature, "GetCreateWindowSurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Ljava_lang_Object_Handler")]
			public virtual unsafe EGLSurface CreateWindowSurface(IEGL10 p0, EGLDisplay p1, EGLConfig p2, Object p3) {
				if (id_createWindowSurface == IntPtr.Zero)
					id_createWindowSurface = JNIEnv.GetMethodID(class_ref, "createWindowSurface", CreateWindowSurfaceSignature);

				// Argument order must follow the descriptor: EGL10, display, config, native
				// window.
				JValue* args = stackalloc JValue[4];
				args[0] = new JValue(p0);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);
				args[3] = new JValue(p3);

				IntPtr surfaceHandle;
				// When the runtime type is a managed subclass, a virtual Java call could be routed
				// back into that subclass's override. The non-virtual call runs the Java class's
				// own method instead. This path looks up the method ID again on every call instead
				// of caching it.
				if (GetType() == ThresholdType)
					surfaceHandle = JNIEnv.CallObjectMethod(Handle, id_createWindowSurface, args);
				else
					surfaceHandle = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createWindowSurface", CreateWindowSurfaceSignature), args);
				// TransferLocalRef hands the local reference returned by Java to the wrapper, so
				// it is not released separately here.
				return Java.Lang.Object.GetObject<EGLSurface>(surfaceHandle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetDestroySurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLSurface_Handler() {
				if (cb_destroySurface == null)
					cb_destroySurface = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_DestroySurface));
				return cb_destroySurface;
			}

			/// <summary>
			/// Same unwrapping as n_CreateWindowSurface, with no return value.
			/// </summary>
			static void n_DestroySurface(IntPtr jnienv, IntPtr native__this, IntPtr native_egl, IntPtr native_display, IntPtr native_surface) {
				var factory = Java.Lang.Object.GetObject<GLTextureView.DefaultWindowSurfaceFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var egl = Java.Lang.Object.GetObject<IEGL10>(native_egl, JniHandleOwnership.DoNotTransfer);
				var display = Java.Lang.Object.GetObject<EGLDisplay>(native_display, JniHandleOwnership.DoNotTransfer);
				var surface = Java.Lang.Object.GetObject<EGLSurface>(native_surface, JniHandleOwnership.DoNotTransfer);
				factory.DestroySurface(egl, display, surface);
			}

			[Register("destroySurface", DestroySurfaceSignature, "GetDestroySurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLSurface_Handler")]
			public virtual unsafe void DestroySurface(IEGL10 p0, EGLDisplay p1, EGLSurface p2) {
				if (id_destroySurface == IntPtr.Zero)
					id_destroySurface = JNIEnv.GetMethodID(class_ref, "destroySurface", DestroySurfaceSignature);

				// Argument order follows DestroySurfaceSignature: EGL10, display, surface.
				JValue* args = stackalloc JValue[3];
				args[0] = new JValue(p0);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);

				// Same virtual/non-virtual choice as in CreateWindowSurface.
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_destroySurface, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "destroySurface", DestroySurfaceSignature), args);
			}
		} // End DefaultWindowSurfaceFactory

		/// <summary>
		/// Forwards IEGLConfigChooser calls to a Java implementation.
		/// </summary>
		[Register("com/teltador/ar/geo/camera/GLTextureView$EGLConfigChooser", DoNotGenerateAcw = true)]
		internal class IEGLConfigChooserInvoker: Object, GLTextureView.IEGLConfigChooser {
			const string ChooseConfigSignature = "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;)Ljavax/microedition/khronos/egl/EGLConfig;";

			/// <summary>
			/// Resolved when the type is initialized and used only by Validate to check incoming
			/// handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass("com/teltador/ar/geo/camera/GLTextureView$EGLConfigChooser");
			static Delegate cb_chooseConfig;

			/// <summary>
			/// Per-instance global reference to the wrapped object's concrete class. It serves as
			/// ThresholdClass and as the lookup class for id_chooseConfig, and is released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;
			IntPtr id_chooseConfig;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof(GLTextureView.IEGLConfigChooserInvoker); }
			}

			/// <summary>
			/// Returns the managed interface for a Java handle; transfer controls who owns that
			/// handle afterwards.
			/// </summary>
			public static GLTextureView.IEGLConfigChooser GetObject(IntPtr handle, JniHandleOwnership transfer) {
				return Java.Lang.Object.GetObject<GLTextureView.IEGLConfigChooser>(handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base call, so a handle of the wrong Java type throws
			/// InvalidCastException, naming its real class, before any wrapping happens.
			/// </summary>
			static IntPtr Validate(IntPtr handle) {
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "com.teltador.ar.geo.camera.GLTextureView.EGLConfigChooser"));
				return handle;
			}

			/// <summary>
			/// Zeroing class_ref after deleting it keeps a second Dispose from deleting the same
			/// global reference twice.
			/// </summary>
			protected override void Dispose(bool disposing) {
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			public IEGLConfigChooserInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer) {
				// GetObjectClass returns a local reference, which is only valid for the current
				// JNI frame. It is promoted to a global reference and then freed.
				IntPtr localClass = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(localClass);
				JNIEnv.DeleteLocalRef(localClass);
			}

			static Delegate GetChooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Handler() {
				if (cb_chooseConfig == null)
					cb_chooseConfig = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_ChooseConfig));
				return cb_chooseConfig;
			}

			/// <summary>
			/// Java-to-managed callback. It resolves the managed chooser and its arguments without
			/// taking ownership, then returns the chosen config as a new local handle.
			/// </summary>
			static IntPtr n_ChooseConfig(IntPtr jnienv, IntPtr native__this, IntPtr native_egl, IntPtr native_display) {
				var chooser = Java.Lang.Object.GetObject<GLTextureView.IEGLConfigChooser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var egl = Java.Lang.Object.GetObject<IEGL10>(native_egl, JniHandleOwnership.DoNotTransfer);
				var display = Java.Lang.Object.GetObject<EGLDisplay>(native_display, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(chooser.ChooseConfig(egl, display));
			}

			/// <summary>
			/// Unlike DefaultWindowSurfaceFactory, this always makes a virtual call. The method ID
			/// is cached per instance because class_ref is the concrete class of the wrapped
			/// object.
			/// </summary>
			public unsafe EGLConfig ChooseConfig(IEGL10 p0, EGLDisplay p1) {
				if (id_chooseConfig == IntPtr.Zero)
					id_chooseConfig = JNIEnv.GetMethodID(class_ref, "chooseConfig", ChooseConfigSignature);

				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(p0);
				args[1] = new JValue(p1);
				// The returned local reference is handed to the EGLConfig wrapper through
				// TransferLocalRef.
				return Java.Lang.Object.GetObject<EGLConfig>(JNIEnv.CallObjectMethod(Handle, id_chooseConfig, args), JniHandleOwnership.TransferLocalRef);
			}
		} // End IEGLConfigChooserInvoker

		/// <summary>
		/// Forwards IEGLContextFactory calls to a Java implementation.
		/// </summary>
		[Register("com/teltador/ar/geo/camera/GLTextureView$EGLContextFactory", DoNotGenerateAcw = true)]
		internal class IEGLContextFactoryInvoker: Object, GLTextureView.IEGLContextFactory {
			const string CreateContextSignature = "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;Ljavax/microedition/khronos/egl/EGLConfig;)Ljavax/microedition/khronos/egl/EGLContext;";
			const string DestroyContextSignature = "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;Ljavax/microedition/khronos/egl/EGLContext;)V";

			/// <summary>
			/// Checked by Validate. class_ref is separate from this because it holds the concrete
			/// implementing class, which can differ from the interface class.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass("com/teltador/ar/geo/camera/GLTextureView$EGLContextFactory");
			static Delegate cb_createContext;
			static Delegate cb_destroyContext;

			/// <summary>
			/// Global class reference created in the constructor and deleted in Dispose. Both
			/// method IDs below are resolved against it the first time each method is called.
			/// </summary>
			IntPtr class_ref;
			IntPtr id_createContext;
			IntPtr id_destroyContext;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof(GLTextureView.IEGLContextFactoryInvoker); }
			}

			public static GLTextureView.IEGLContextFactory GetObject(IntPtr handle, JniHandleOwnership transfer) {
				return Java.Lang.Object.GetObject<GLTextureView.IEGLContextFactory>(handle, transfer);
			}

			static IntPtr Validate(IntPtr handle) {
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "com.teltador.ar.geo.camera.GLTextureView.EGLContextFactory"));
				return handle;
			}

			/// <summary>
			/// Same release-once pattern as the chooser invoker.
			/// </summary>
			protected override void Dispose(bool disposing) {
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// Validate runs before the base constructor stores the handle. The class reference is
			/// then promoted from local to global.
			/// </summary>
			public IEGLContextFactoryInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer) {
				IntPtr localClass = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(localClass);
				JNIEnv.DeleteLocalRef(localClass);
			}

			static Delegate GetCreateContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Handler() {
				if (cb_createContext == null)
					cb_createContext = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_CreateContext));
				return cb_createContext;
			}

			/// <summary>
			/// Callback from Java: unwraps the three arguments without taking ownership and returns
			/// the created context as a local JNI handle.
			/// </summary>
			static IntPtr n_CreateContext(IntPtr jnienv, IntPtr native__this, IntPtr native_egl, IntPtr native_display, IntPtr native_config) {
				var factory = Java.Lang.Object.GetObject<GLTextureView.IEGLContextFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var egl = Java.Lang.Object.GetObject<IEGL10>(native_egl, JniHandleOwnership.DoNotTransfer);
				var display = Java.Lang.Object.GetObject<EGLDisplay>(native_display, JniHandleOwnership.DoNotTransfer);
				var config = Java.Lang.Object.GetObject<EGLConfig>(native_config, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(factory.CreateContext(egl, display, config));
			}

			public unsafe EGLContext CreateContext(IEGL10 p0, EGLDisplay p1, EGLConfig p2) {
				if (id_createContext == IntPtr.Zero)
					id_createContext = JNIEnv.GetMethodID(class_ref, "createContext", CreateContextSignature);

				JValue* args = stackalloc JValue[3];
				args[0] = new JValue(p0);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);
				// Argument order follows CreateContextSignature. The context wrapper takes
				// ownership of the returned local reference.
				return Java.Lang.Object.GetObject<EGLContext>(JNIEnv.CallObjectMethod(Handle, id_createContext, args), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetDestroyContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLContext_Handler() {
				if (cb_destroyContext == null)
					cb_destroyContext = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_DestroyContext));
				return cb_destroyContext;
			}

			/// <summary>
			/// Mirrors n_CreateContext but returns nothing to Java.
			/// </summary>
			static void n_DestroyContext(IntPtr jnienv, IntPtr native__this, IntPtr native_egl, IntPtr native_display, IntPtr native_context) {
				var factory = Java.Lang.Object.GetObject<GLTextureView.IEGLContextFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var egl = Java.Lang.Object.GetObject<IEGL10>(native_egl, JniHandleOwnership.DoNotTransfer);
				var display = Java.Lang.Object.GetObject<EGLDisplay>(native_display, JniHandleOwnership.DoNotTransfer);
				var context = Java.Lang.Object.GetObject<EGLContext>(native_context, JniHandleOwnership.DoNotTransfer);
				factory.DestroyContext(egl, display, context);
			}

			/// <summary>
			/// ID resolved lazily on the first call, independently of id_createContext.
			/// </summary>
			public unsafe void DestroyContext(IEGL10 p0, EGLDisplay p1, EGLContext p2) {
				if (id_destroyContext == IntPtr.Zero)
					id_destroyContext = JNIEnv.GetMethodID(class_ref, "destroyContext", DestroyContextSignature);

				JValue* args = stackalloc JValue[3];
				args[0] = new JValue(p0);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);
				// Void virtual call; like the other invoker methods, it has no non-virtual branch.
				JNIEnv.CallVoidMethod(Handle, id_destroyContext, args);
			}
		} // End IEGLContextFactoryInvoker
	}
}

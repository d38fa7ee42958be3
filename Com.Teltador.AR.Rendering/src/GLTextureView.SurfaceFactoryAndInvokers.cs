/*
 * Bridges the EGL helper interfaces nested in GLTextureView between managed code and Java objects,
 * in both directions. When Java calls a registered method, the runtime gets a delegate from the
 * matching Get…Handler method. That delegate runs a static n_… method, which wraps the raw JNI
 * handles in managed peers and calls the managed method. When managed code calls one of these
 * methods, the call goes the other way: it looks up a JNI method ID once, packs the arguments into
 * a stack-allocated JValue array and calls into Java. The returned local reference is then wrapped
 * in a peer that owns it. Delegates are cached in static fields; method IDs and class references
 * are cached per type or per instance.
 */
using System;
using Android.Runtime;
using Android.Views;
using Javax.Microedition.Khronos.Egl;

namespace Com.Teltador.AR.Rendering
{
    public partial class GLTextureView : TextureView, TextureView.ISurfaceTextureListener, View.IOnLayoutChangeListener
    {
        /// <summary>
        /// Default implementation of the window surface factory.
        /// </summary>
        [Register("com/teltador/ar/rendering/GLTextureView$DefaultWindowSurfaceFactory", DoNotGenerateAcw = true)]
        public class DefaultWindowSurfaceFactory : Java.Lang.Object, IEGLWindowSurfaceFactory
        {
            /// <summary>
            /// JNI descriptor of the Java createWindowSurface(EGL10, EGLDisplay, EGLConfig, Object)
            /// returning EGLSurface; both the Register attribute and GetMethodID use it, so it must
            /// match the Java method exactly or the lookup fails.
            /// </summary>
            const string CreateWindowSurfaceSignature = "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;Ljavax/microedition/khronos/egl/EGLConfig;Ljava/lang/Object;)Ljavax/microedition/khronos/egl/EGLSurface;";
            /// <summary>
            /// Descriptor for destroySurface(EGL10, EGLDisplay, EGLSurface) with a void return,
            /// shared by the Register attribute and the method ID lookup below.
            /// </summary>
            const string DestroySurfaceSignature = "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;Ljavax/microedition/khronos/egl/EGLSurface;)V";

            /// <summary>
            /// Stays IntPtr.Zero until class_ref is first read; FindClass fills it through the ref
            /// parameter so the class lookup happens once.
            /// </summary>
            internal static IntPtr java_class_handle;
            /// <summary>
            /// Cached wrapper delegate handed to the runtime for createWindowSurface; being static,
            /// it is built once and kept reachable for every instance.
            /// </summary>
            static Delegate cb_createWindowSurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Ljava_lang_Object_;
            /// <summary>
            /// Method ID for createWindowSurface, resolved on the first managed call and reused by
            /// every later instance.
            /// </summary>
            static IntPtr id_createWindowSurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Ljava_lang_Object_;
            /// <summary>
            /// Cached wrapper delegate for destroySurface, built once by its handler method.
            /// </summary>
            static Delegate cb_destroySurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLSurface_;
            /// <summary>
            /// Method ID for destroySurface, looked up lazily on the first managed call.
            /// </summary>
            static IntPtr id_destroySurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLSurface_;

            /// <summary>
            /// Java class reference for this nested class; the first read resolves it and stores it
            /// in java_class_handle, and later reads return the stored handle.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/teltador/ar/rendering/GLTextureView$DefaultWindowSurfaceFactory", ref java_class_handle); }
            }

            /// <summary>
            /// Together with ThresholdType, this lets the call methods tell an exact instance of
            /// this class from a managed subclass.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(DefaultWindowSurfaceFactory); }
            }

            /// <summary>
            /// Wraps an existing Java object instead of creating one; transfer decides whether this
            /// peer takes ownership of javaReference.
            /// </summary>
            protected DefaultWindowSurfaceFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The Register attribute on CreateWindowSurface names this method, and the runtime
            /// calls it by that name when binding the Java method to managed code; it creates the
            /// delegate once and returns the cached one afterwards.
            /// </summary>
            static Delegate GetCreateWindowSurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Ljava_lang_Object_Handler()
            {
                if (cb_createWindowSurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Ljava_lang_Object_ == null)
                    cb_createWindowSurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_CreateWindowSurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Ljava_lang_Object_));
                return cb_createWindowSurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Ljava_lang_Object_;
            }

            /// <summary>
            /// Entry point Java reaches through the delegate: jnienv and native__this come first,
            /// then the four Java arguments in descriptor order. Each handle is wrapped with
            /// DoNotTransfer because the Java caller still owns these references for the call.
            /// </summary>
            static IntPtr n_CreateWindowSurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
            {
                var factory = Java.Lang.Object.GetObject<DefaultWindowSurfaceFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var egl = Java.Lang.Object.GetObject<IEGL10>(native_p0, JniHandleOwnership.DoNotTransfer);
                var display = Java.Lang.Object.GetObject<EGLDisplay>(native_p1, JniHandleOwnership.DoNotTransfer);
                var config = Java.Lang.Object.GetObject<EGLConfig>(native_p2, JniHandleOwnership.DoNotTransfer);
                var nativeWindow = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p3, JniHandleOwnership.DoNotTransfer);
                // Calls the virtual method, so a managed override runs if one exists; the managed
                // result is turned into a new local JNI handle for Java to receive.
                return JNIEnv.ToLocalJniHandle(factory.CreateWindowSurface(egl, display, config, nativeWindow));
            }

            [Register("createWindowSurface", CreateWindowSurfaceSignature, "GetCreateWindowSurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Ljava_lang_Object_Handler")]
            public virtual unsafe EGLSurface CreateWindowSurface(IEGL10 p0, EGLDisplay p1, EGLConfig p2, Java.Lang.Object p3)
            {
                // The method ID is resolved against this class, not the instance's runtime class,
                // and cached in a static field after the first call.
                if (id_createWindowSurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Ljava_lang_Object_ == IntPtr.Zero)
                    id_createWindowSurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "createWindowSurface", CreateWindowSurfaceSignature);

                // The four slots must follow the descriptor order (EGL10, display, config, native
                // window) because JNI reads them positionally.
                JValue* args = stackalloc JValue[4];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                args[2] = new JValue(p2);
                args[3] = new JValue(p3);

                IntPtr result;
                // For an exact instance, a virtual call lets Java dispatch normally. For a managed
                // subclass, the nonvirtual call runs this class's Java implementation directly. A
                // virtual call there would route back through the Java side into the managed
                // override, so a subclass calling base would recurse.
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallObjectMethod(Handle, id_createWindowSurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Ljava_lang_Object_, args);
                else
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createWindowSurface", CreateWindowSurfaceSignature), args);
                // TransferLocalRef makes the returned peer own the local reference from the Java
                // call, so it is released when the peer lets go of it.
                return Java.Lang.Object.GetObject<EGLSurface>(result, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Named by the Register attribute on DestroySurface; builds the wrapper delegate on
            /// first use and then returns the cached instance.
            /// </summary>
            static Delegate GetDestroySurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLSurface_Handler()
            {
                if (cb_destroySurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLSurface_ == null)
                    cb_destroySurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLSurface_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_DestroySurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLSurface_));
                return cb_destroySurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLSurface_;
            }

            /// <summary>
            /// Java-to-managed entry for destroySurface: wraps the three borrowed handles without
            /// taking ownership, then forwards to the virtual managed method, which has nothing to
            /// return.
            /// </summary>
            static void n_DestroySurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLSurface_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                var factory = Java.Lang.Object.GetObject<DefaultWindowSurfaceFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var egl = Java.Lang.Object.GetObject<IEGL10>(native_p0, JniHandleOwnership.DoNotTransfer);
                var display = Java.Lang.Object.GetObject<EGLDisplay>(native_p1, JniHandleOwnership.DoNotTransfer);
                var surface = Java.Lang.Object.GetObject<EGLSurface>(native_p2, JniHandleOwnership.DoNotTransfer);
                factory.DestroySurface(egl, display, surface);
            }

            /// <summary>
            /// Like CreateWindowSurface but void: the same lazy method ID, positional arguments and
            /// exact-type check choose between a virtual and a nonvirtual Java call.
            /// </summary>
            [Register("destroySurface", DestroySurfaceSignature, "GetDestroySurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLSurface_Handler")]
            public virtual unsafe void DestroySurface(IEGL10 p0, EGLDisplay p1, EGLSurface p2)
            {
                if (id_destroySurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLSurface_ == IntPtr.Zero)
                    id_destroySurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLSurface_ = JNIEnv.GetMethodID(class_ref, "destroySurface", DestroySurfaceSignature);

                // Three slots in descriptor order: EGL10, display, surface.
                JValue* args = stackalloc JValue[3];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                args[2] = new JValue(p2);

                // Same rule as in CreateWindowSurface: a virtual call for this exact type, and a
                // nonvirtual call on ThresholdClass for subclasses to avoid re-entering the
                // managed override.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_destroySurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLSurface_, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "destroySurface", DestroySurfaceSignature), args);
            }
        }

        /// <summary>
        /// Wraps a Java object that implements the chooser interface so managed code can call it as
        /// IEGLConfigChooser, and also exposes the static entry Java uses to call managed
        /// implementations.
        /// </summary>
        [Register("com/teltador/ar/rendering/GLTextureView$EGLConfigChooser", DoNotGenerateAcw = true)]
        internal class IEGLConfigChooserInvoker : Java.Lang.Object, IEGLConfigChooser
        {
            /// <summary>
            /// Interface class looked up when the type is initialised; Validate checks incoming
            /// handles against it.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("com/teltador/ar/rendering/GLTextureView$EGLConfigChooser");

            /// <summary>
            /// Global reference to the wrapped object's own runtime class, taken in the constructor
            /// and released in Dispose; method IDs are resolved against it.
            /// </summary>
            IntPtr class_ref;
            static Delegate cb_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_;
            /// <summary>
            /// Per instance rather than static, because class_ref differs with each wrapped
            /// object's concrete class.
            /// </summary>
            IntPtr id_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_;

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(IEGLConfigChooserInvoker); }
            }

            /// <summary>
            /// Returns an existing peer for the handle or builds one, with transfer deciding who
            /// owns the handle.
            /// </summary>
            public static IEGLConfigChooser GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IEGLConfigChooser>(handle, transfer);
            }

            /// <summary>
            /// Runs inside the constructor initializer, so a handle that is not an instance of the
            /// chooser interface throws InvalidCastException, naming its actual Java class, before
            /// any peer exists.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.teltador.ar.rendering.GLTextureView.EGLConfigChooser"));
                return handle;
            }

            /// <summary>
            /// Deletes the class global reference and zeroes the field so a second Dispose does not
            /// delete it twice; the base class then releases the object handle.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// GetObjectClass returns a local reference that would not outlive the current JNI
            /// frame, so it is promoted to a global reference kept in class_ref and the local one
            /// is freed at once.
            /// </summary>
            public IEGLConfigChooserInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr localRef = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(localRef);
                JNIEnv.DeleteLocalRef(localRef);
            }

            /// <summary>
            /// Builds and caches the delegate Java uses to reach n_ChooseConfig.
            /// </summary>
            static Delegate GetChooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Handler()
            {
                if (cb_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_ == null)
                    cb_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_ChooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_));
                return cb_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_;
            }

            /// <summary>
            /// Resolves native__this as the interface, so it works whether the Java object is
            /// backed by a managed implementation or by this invoker; the config it returns goes
            /// back to Java as a new local handle.
            /// </summary>
            static IntPtr n_ChooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                var chooser = Java.Lang.Object.GetObject<IEGLConfigChooser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var egl = Java.Lang.Object.GetObject<IEGL10>(native_p0, JniHandleOwnership.DoNotTransfer);
                var display = Java.Lang.Object.GetObject<EGLDisplay>(native_p1, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(chooser.ChooseConfig(egl, display));
            }

            /// <summary>
            /// Always a plain virtual call: the invoker only forwards to whatever Java
            /// implementation the wrapped object has, so no exact-type check is needed.
            /// </summary>
            public unsafe EGLConfig ChooseConfig(IEGL10 p0, EGLDisplay p1)
            {
                // Looked up against the object's concrete class on the first call, then reused by
                // this instance.
                if (id_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_ == IntPtr.Zero)
                    id_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_ = JNIEnv.GetMethodID(class_ref, "chooseConfig", "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;)Ljavax/microedition/khronos/egl/EGLConfig;");

                // Two slots in descriptor order: EGL10 then display.
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                // The returned EGLConfig peer takes over the local reference produced by
                // CallObjectMethod.
                return Java.Lang.Object.GetObject<EGLConfig>(JNIEnv.CallObjectMethod(Handle, id_chooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_, args), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Invoker for the context factory interface: it validates and wraps a Java implementation,
        /// keeps a global reference to its class, and forwards createContext and destroyContext in
        /// both directions.
        /// </summary>
        [Register("com/teltador/ar/rendering/GLTextureView$EGLContextFactory", DoNotGenerateAcw = true)]
        internal class IEGLContextFactoryInvoker : Java.Lang.Object, IEGLContextFactory
        {
            /// <summary>
            /// Interface class resolved at type initialisation and used only by Validate.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("com/teltador/ar/rendering/GLTextureView$EGLContextFactory");

            /// <summary>
            /// Global reference to the wrapped object's class; it is created in the constructor and
            /// deleted in Dispose.
            /// </summary>
            IntPtr class_ref;
            static Delegate cb_createContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_;
            /// <summary>
            /// Method IDs are per instance because each depends on that instance's class_ref.
            /// </summary>
            IntPtr id_createContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_;
            static Delegate cb_destroyContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLContext_;
            IntPtr id_destroyContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLContext_;

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(IEGLContextFactoryInvoker); }
            }

            /// <summary>
            /// Gets or creates the peer for a raw handle under the given ownership rule.
            /// </summary>
            public static IEGLContextFactory GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<IEGLContextFactory>(handle, transfer);
            }

            /// <summary>
            /// Called before the base constructor runs, so a mismatched handle never becomes a
            /// peer; the exception text names the handle's real Java class.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.teltador.ar.rendering.GLTextureView.EGLContextFactory"));
                return handle;
            }

            /// <summary>
            /// Zeroing class_ref after deleting it makes repeated Dispose calls harmless for this
            /// reference before the base cleanup runs.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Promotes the local class reference to a global one so later method ID lookups in
            /// this instance can use it after the current JNI frame ends.
            /// </summary>
            public IEGLContextFactoryInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr localRef = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(localRef);
                JNIEnv.DeleteLocalRef(localRef);
            }

            /// <summary>
            /// Creates the delegate for createContext once and returns the cached one on later
            /// calls.
            /// </summary>
            static Delegate GetCreateContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Handler()
            {
                if (cb_createContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_ == null)
                    cb_createContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_CreateContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_));
                return cb_createContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_;
            }

            /// <summary>
            /// Wraps the three borrowed argument handles without taking ownership, calls the
            /// interface method, and returns the context as a new local handle.
            /// </summary>
            static IntPtr n_CreateContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                var factory = Java.Lang.Object.GetObject<IEGLContextFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var egl = Java.Lang.Object.GetObject<IEGL10>(native_p0, JniHandleOwnership.DoNotTransfer);
                var display = Java.Lang.Object.GetObject<EGLDisplay>(native_p1, JniHandleOwnership.DoNotTransfer);
                var config = Java.Lang.Object.GetObject<EGLConfig>(native_p2, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(factory.CreateContext(egl, display, config));
            }

            /// <summary>
            /// Resolves the method ID on first use, packs the three arguments in descriptor order
            /// and makes a virtual call on the wrapped object.
            /// </summary>
            public unsafe EGLContext CreateContext(IEGL10 p0, EGLDisplay p1, EGLConfig p2)
            {
                if (id_createContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_ == IntPtr.Zero)
                    id_createContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_ = JNIEnv.GetMethodID(class_ref, "createContext", "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;Ljavax/microedition/khronos/egl/EGLConfig;)Ljavax/microedition/khronos/egl/EGLContext;");

                JValue* args = stackalloc JValue[3];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                args[2] = new JValue(p2);
                // The EGLContext peer owns the returned local reference.
                return Java.Lang.Object.GetObject<EGLContext>(JNIEnv.CallObjectMethod(Handle, id_createContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_, args), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Creates the delegate for destroyContext once and returns the cached one on later
            /// calls.
            /// </summary>
            static Delegate GetDestroyContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLContext_Handler()
            {
                if (cb_destroyContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLContext_ == null)
                    cb_destroyContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLContext_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_DestroyContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLContext_));
                return cb_destroyContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLContext_;
            }

            /// <summary>
            /// Java-to-managed entry for destroyContext; the three handles stay owned by Java while
            /// the managed implementation runs.
            /// </summary>
            static void n_DestroyContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLContext_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                var factory = Java.Lang.Object.GetObject<IEGLContextFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var egl = Java.Lang.Object.GetObject<IEGL10>(native_p0, JniHandleOwnership.DoNotTransfer);
                var display = Java.Lang.Object.GetObject<EGLDisplay>(native_p1, JniHandleOwnership.DoNotTransfer);
                var context = Java.Lang.Object.GetObject<EGLContext>(native_p2, JniHandleOwnership.DoNotTransfer);
                factory.DestroyContext(egl, display, context);
            }

            /// <summary>
            /// Void forward to the Java implementation, with the method ID resolved lazily against
            /// class_ref and arguments in EGL10, display, context order.
            /// </summary>
            public unsafe void DestroyContext(IEGL10 p0, EGLDisplay p1, EGLContext p2)
            {
                if (id_destroyContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLContext_ == IntPtr.Zero)
                    id_destroyContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLContext_ = JNIEnv.GetMethodID(class_ref, "destroyContext", "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;Ljavax/microedition/khronos/egl/EGLContext;)V");

                JValue* args = stackalloc JValue[3];
                args[0] = new JValue(p0);
                args[1] = new JValue(p1);
                args[2] = new JValue(p2);
                JNIEnv.CallVoidMethod(Handle, id_destroyContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLContext_, args);
            }
        }

        [Register("com/teltador/ar/rendering/GLTextureView$EGLWindowSurfaceFactory", DoNotGenerateAcw = true)]
        internal partial class IEGLWindowSurfaceFactoryInvoker : Java.Lang.Object, IEGLWindowSurfaceFactory
        {
            /// <summary>
            /// Follows the same layout as the other invokers: a per-instance class reference,
            /// static cached delegates and per-instance method IDs for createWindowSurface and
            /// destroySurface.
            /// </summary>
            IntPtr class_ref;
            static Delegate cb_createWindowSurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Ljava_lang_Object_;
            IntPtr id_createWindowSurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Ljava_lang_Object_;
            static Delegate cb_destroySurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLSurface_;
            IntPtr id_destroySurface_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLSurface_;
        }
    }
}

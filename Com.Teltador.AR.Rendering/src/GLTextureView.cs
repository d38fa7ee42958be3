/*
 * Binds the Java GLTextureView's Context constructor, its class handle and the TextureView
 * listener callbacks to .NET. It also declares the nested EGL, wrapper and renderer interfaces and
 * BaseConfigChooser's abstract ChooseConfig, and gives the EGLWindowSurfaceFactory invoker its
 * class handling. Each listener method lazily caches its JNI method ID, packs its arguments on the
 * stack, and calls Java virtually for the exact type or nonvirtually for a managed subclass. The
 * invoker checks that a handle implements the Java interface, keeps a global reference to the
 * object's class for nonvirtual calls, and deletes that reference on Dispose.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace Com.Teltador.AR.Rendering
{
    public partial class GLTextureView : TextureView, TextureView.ISurfaceTextureListener, View.IOnLayoutChangeListener
    {
        /// <summary>
        /// Cached Java class handle for GLTextureView. It is read through class_ref and shared by
        /// the constructor and every bound method.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Each of these method ID caches stays zero until its method first runs.
        /// </summary>
        private static IntPtr id_ctor_Landroid_content_Context_;
        private static IntPtr id_onLayoutChange_Landroid_view_View_IIIIIIII;
        private static IntPtr id_onSurfaceTextureAvailable_Landroid_graphics_SurfaceTexture_II;
        private static IntPtr id_onSurfaceTextureDestroyed_Landroid_graphics_SurfaceTexture_;
        private static IntPtr id_onSurfaceTextureSizeChanged_Landroid_graphics_SurfaceTexture_II;

        /// <summary>
        /// The first read finds the Java class and stores it in java_class_handle. Later reads
        /// reuse that handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/teltador/ar/rendering/GLTextureView", ref java_class_handle);
            }
        }

        /// <summary>
        /// Nonvirtual calls made for managed subclasses go through this class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        /// <summary>
        /// The listener methods compare GetType() with this to pick virtual or nonvirtual dispatch.
        /// </summary>
        protected override Type ThresholdType
        {
            get
            {
                return typeof(GLTextureView);
            }
        }

        /// <summary>
        /// Used when wrapping an existing Java view. It creates no new Java object.
        /// </summary>
        protected GLTextureView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe GLTextureView(Context p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means this peer is already bound to a Java object, so construction
            // stops here.
            if (Handle != IntPtr.Zero)
                return;

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);

            // For a managed subclass, the Java object is created from the subclass's own Java type
            // with the signature "(Landroid/content/Context;)V", so that type needs a matching
            // constructor.
            if (GetType() != typeof(GLTextureView))
            {
                // SetHandle binds the peer before FinishCreateInstance runs the Java constructor,
                // so callbacks made from that constructor reach this object.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", args);
                return;
            }

            // The exact-type path caches the "<init>" ID once and reuses it for every later view.
            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
        }

        /// <summary>
        /// Receives the changed view followed by eight ints. In Android's listener these are the
        /// new left, top, right and bottom, then the old ones.
        /// </summary>
        [Register("onLayoutChange", "(Landroid/view/View;IIIIIIII)V", "")]
        public virtual unsafe void OnLayoutChange(View p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8)
        {
            if (id_onLayoutChange_Landroid_view_View_IIIIIIII == IntPtr.Zero)
                id_onLayoutChange_Landroid_view_View_IIIIIIII = JNIEnv.GetMethodID(class_ref, "onLayoutChange", "(Landroid/view/View;IIIIIIII)V");

            // The slots follow the Java parameter order. Swapping two of them would report the
            // wrong edges.
            JValue* args = stackalloc JValue[9];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);
            args[3] = new JValue(p3);
            args[4] = new JValue(p4);
            args[5] = new JValue(p5);
            args[6] = new JValue(p6);
            args[7] = new JValue(p7);
            args[8] = new JValue(p8);

            // Exact type calls Java virtually. A subclass calls the Java implementation
            // nonvirtually, so a managed override that calls base does not loop.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onLayoutChange_Landroid_view_View_IIIIIIII, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onLayoutChange", "(Landroid/view/View;IIIIIIII)V"), args);
        }

        /// <summary>
        /// The two ints are the texture's width and height, and they go to Java in that order.
        /// </summary>
        [Register("onSurfaceTextureAvailable", "(Landroid/graphics/SurfaceTexture;II)V", "")]
        public virtual unsafe void OnSurfaceTextureAvailable(SurfaceTexture p0, int p1, int p2)
        {
            if (id_onSurfaceTextureAvailable_Landroid_graphics_SurfaceTexture_II == IntPtr.Zero)
                id_onSurfaceTextureAvailable_Landroid_graphics_SurfaceTexture_II = JNIEnv.GetMethodID(class_ref, "onSurfaceTextureAvailable", "(Landroid/graphics/SurfaceTexture;II)V");

            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);

            // This uses the same dispatch rule as OnLayoutChange.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onSurfaceTextureAvailable_Landroid_graphics_SurfaceTexture_II, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onSurfaceTextureAvailable", "(Landroid/graphics/SurfaceTexture;II)V"), args);
        }

        /// <summary>
        /// The bool goes back to Java: true lets the system release the SurfaceTexture after this
        /// call, false leaves releasing it to whoever keeps it. Overrides must keep that meaning.
        /// </summary>
        [Register("onSurfaceTextureDestroyed", "(Landroid/graphics/SurfaceTexture;)Z", "")]
        public virtual unsafe bool OnSurfaceTextureDestroyed(SurfaceTexture p0)
        {
            // Method ID cache for the "(Landroid/graphics/SurfaceTexture;)Z" signature, the only
            // bound listener method here that returns a value.
            if (id_onSurfaceTextureDestroyed_Landroid_graphics_SurfaceTexture_ == IntPtr.Zero)
                id_onSurfaceTextureDestroyed_Landroid_graphics_SurfaceTexture_ = JNIEnv.GetMethodID(class_ref, "onSurfaceTextureDestroyed", "(Landroid/graphics/SurfaceTexture;)Z");

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);

            // Both paths return the Java boolean directly.
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_onSurfaceTextureDestroyed_Landroid_graphics_SurfaceTexture_, args);
            return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onSurfaceTextureDestroyed", "(Landroid/graphics/SurfaceTexture;)Z"), args);
        }

        /// <summary>
        /// Called with the new width and height when the texture's size changes.
        /// </summary>
        [Register("onSurfaceTextureSizeChanged", "(Landroid/graphics/SurfaceTexture;II)V", "")]
        public virtual unsafe void OnSurfaceTextureSizeChanged(SurfaceTexture p0, int p1, int p2)
        {
            if (id_onSurfaceTextureSizeChanged_Landroid_graphics_SurfaceTexture_II == IntPtr.Zero)
                id_onSurfaceTextureSizeChanged_Landroid_graphics_SurfaceTexture_II = JNIEnv.GetMethodID(class_ref, "onSurfaceTextureSizeChanged", "(Landroid/graphics/SurfaceTexture;II)V");

            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);

            // Exact type calls Java virtually, and a subclass calls it nonvirtually.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onSurfaceTextureSizeChanged_Landroid_graphics_SurfaceTexture_II, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onSurfaceTextureSizeChanged", "(Landroid/graphics/SurfaceTexture;II)V"), args);
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.rendering']/interface[@name='GLTextureView.EGLConfigChooser']"
        [Register("com/teltador/ar/rendering/GLTextureView$EGLConfigChooser", "", "Com.Teltador.AR.Rendering.GLTextureView/IEGLConfigChooserInvoker")]
        public interface IEGLConfigChooser : IJavaObject
        {
            /// <summary>
            /// After the colon, the third Register field names the invoker type and assembly in
            /// which the runtime finds the chooseConfig handler.
            /// </summary>
            [Register("chooseConfig", "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;)Ljavax/microedition/khronos/egl/EGLConfig;", "GetChooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Handler:Com.Teltador.AR.Rendering.GLTextureView/IEGLConfigChooserInvoker, Com.Teltador.AR.Rendering")]
            Javax.Microedition.Khronos.Egl.EGLConfig ChooseConfig(Javax.Microedition.Khronos.Egl.IEGL10 p0, Javax.Microedition.Khronos.Egl.EGLDisplay p1);
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.rendering']/interface[@name='GLTextureView.EGLContextFactory']"
        [Register("com/teltador/ar/rendering/GLTextureView$EGLContextFactory", "", "Com.Teltador.AR.Rendering.GLTextureView/IEGLContextFactoryInvoker")]
        public interface IEGLContextFactory : IJavaObject
        {
            /// <summary>
            /// Creates an EGL context for the given display and config. Java-only implementations
            /// are reached through IEGLContextFactoryInvoker.
            /// </summary>
            [Register("createContext", "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;Ljavax/microedition/khronos/egl/EGLConfig;)Ljavax/microedition/khronos/egl/EGLContext;", "GetCreateContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Handler:Com.Teltador.AR.Rendering.GLTextureView/IEGLContextFactoryInvoker, Com.Teltador.AR.Rendering")]
            Javax.Microedition.Khronos.Egl.EGLContext CreateContext(Javax.Microedition.Khronos.Egl.IEGL10 p0, Javax.Microedition.Khronos.Egl.EGLDisplay p1, Javax.Microedition.Khronos.Egl.EGLConfig p2);

            /// <summary>
            /// The counterpart of CreateContext, receiving the same display and the context to
            /// destroy.
            /// </summary>
            [Register("destroyContext", "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;Ljavax/microedition/khronos/egl/EGLContext;)V", "GetDestroyContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLContext_Handler:Com.Teltador.AR.Rendering.GLTextureView/IEGLContextFactoryInvoker, Com.Teltador.AR.Rendering")]
            void DestroyContext(Javax.Microedition.Khronos.Egl.IEGL10 p0, Javax.Microedition.Khronos.Egl.EGLDisplay p1, Javax.Microedition.Khronos.Egl.EGLContext p2);
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.rendering']/interface[@name='GLTextureView.EGLWindowSurfaceFactory']"
        [Register("com/teltador/ar/rendering/GLTextureView$EGLWindowSurfaceFactory", "", "Com.Teltador.AR.Rendering.GLTextureView/IEGLWindowSurfaceFactoryInvoker")]
        public interface IEGLWindowSurfaceFactory : IJavaObject
        {
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.rendering']/interface[@name='GLTextureView.GLWrapper']"
        [Register("com/teltador/ar/rendering/GLTextureView$GLWrapper", DoNotGenerateAcw = true)]
        public interface IGLWrapper : IJavaObject
        {
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.rendering']/interface[@name='GLTextureView.Renderer']"
        [Register("com/teltador/ar/rendering/GLTextureView$Renderer", DoNotGenerateAcw = true)]
        public interface IRenderer : IJavaObject
        {
        }

        public abstract partial class BaseConfigChooser
        {
            /// <summary>
            /// Every concrete chooser must implement this. Java calls reach it through
            /// n_ChooseConfig.
            /// </summary>
            [Register("chooseConfig", "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;)Ljavax/microedition/khronos/egl/EGLConfig;", "GetChooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Handler")]
            public abstract Javax.Microedition.Khronos.Egl.EGLConfig ChooseConfig(Javax.Microedition.Khronos.Egl.IEGL10 p0, Javax.Microedition.Khronos.Egl.EGLDisplay p1);
        }

        internal partial class IEGLWindowSurfaceFactoryInvoker
        {
            /// <summary>
            /// The Java interface class, looked up once when this type is first used. Validate
            /// checks every incoming handle against it.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("com/teltador/ar/rendering/GLTextureView$EGLWindowSurfaceFactory");

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(IEGLWindowSurfaceFactoryInvoker); }
            }

            /// <summary>
            /// Runs before the base constructor receives the handle, so an object of the wrong type
            /// fails before a peer is created.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                // The message names the Java class of the rejected object and the interface it was
                // expected to implement.
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.teltador.ar.rendering.GLTextureView.EGLWindowSurfaceFactory"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference taken in the constructor, then clears it so that
            /// a second Dispose does not delete it again.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Builds an invoker around a Java object that implements EGLWindowSurfaceFactory but
            /// has no managed implementation.
            /// </summary>
            public IEGLWindowSurfaceFactoryInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass gives the object's runtime class as a local reference, which
                // would become invalid once the native frame returns.
                IntPtr localRef = JNIEnv.GetObjectClass(Handle);
                // A global reference is kept in class_ref so that ThresholdClass stays valid for
                // the invoker's lifetime.
                class_ref = JNIEnv.NewGlobalRef(localRef);
                // The local reference is no longer needed once the global one exists, so it is
                // freed here.
                JNIEnv.DeleteLocalRef(localRef);
            }
        }
    }
}

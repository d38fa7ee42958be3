/*
 * Exposes a Java TextureView subclass, which also implements the surface-texture and layout-change
 * listeners, to managed code by forwarding each property and method through JNI to the Java object
 * it wraps. Each wrapper looks up its Java class and method ID lazily and caches it in a static
 * field, then packs its arguments into a stack-allocated JValue array and calls into Java. Calls
 * coming from Java enter through static n_ methods, which find the managed peer and invoke the
 * matching virtual member, so a managed subclass can override behaviour. The GetType() ==
 * ThresholdType test chooses a virtual call for the exact type and a non-virtual call for
 * subclasses.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Com.Teltador.AR.Geo.Camera
{
    [Register("com/teltador/ar/geo/camera/GLTextureView", DoNotGenerateAcw = true)]
    public partial class GLTextureView : TextureView, TextureView.ISurfaceTextureListener, View.IOnLayoutChangeListener
    {
        /// <summary>
        /// Mirrors the Java static field registered under this name; 1 and 2 use distinct bits, so
        /// OR-ing the two debug values gives 3 with neither lost.
        /// </summary>
        [Register("DEBUG_CHECK_GL_ERROR")]
        public const int DebugCheckGlError = 1;

        [Register("DEBUG_LOG_GL_CALLS")]
        public const int DebugLogGlCalls = 2;

        /// <summary>
        /// Render-mode values mirror the Java constants; since when-dirty is 0, a RenderMode of 0
        /// means when-dirty rather than an unset mode.
        /// </summary>
        [Register("RENDERMODE_CONTINUOUSLY")]
        public const int RendermodeContinuously = 1;

        [Register("RENDERMODE_WHEN_DIRTY")]
        public const int RendermodeWhenDirty = 0;

        /// <summary>
        /// Filled in by JNIEnv.FindClass through its ref parameter, so the class lookup is stored
        /// here and reused by every later access to class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Constructor method IDs, left at IntPtr.Zero until the first constructor of the exact
        /// type runs and looks them up.
        /// </summary>
        private static IntPtr id_ctor_Landroid_content_Context_;
        private static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;

        /// <summary>
        /// Each cb_ field caches the delegate that Java-side calls are routed through, and each id_
        /// field caches a JNI method ID; IntPtr.Zero or null means the lookup has not happened yet.
        /// </summary>
        private static Delegate cb_getDebugFlags;
        private static Delegate cb_setDebugFlags_I;
        private static IntPtr id_getDebugFlags;
        private static IntPtr id_setDebugFlags_I;

        private static Delegate cb_getPreserveEGLContextOnPause;
        private static Delegate cb_setPreserveEGLContextOnPause_Z;
        private static IntPtr id_getPreserveEGLContextOnPause;
        private static IntPtr id_setPreserveEGLContextOnPause_Z;

        private static Delegate cb_getRenderMode;
        private static Delegate cb_setRenderMode_I;
        private static IntPtr id_getRenderMode;
        private static IntPtr id_setRenderMode_I;

        private static Delegate cb_onLayoutChange_Landroid_view_View_IIIIIIII;
        private static IntPtr id_onLayoutChange_Landroid_view_View_IIIIIIII;

        private static Delegate cb_onPause;
        private static IntPtr id_onPause;

        private static Delegate cb_onResume;
        private static IntPtr id_onResume;

        private static Delegate cb_onSurfaceTextureAvailable_Landroid_graphics_SurfaceTexture_II;
        private static IntPtr id_onSurfaceTextureAvailable_Landroid_graphics_SurfaceTexture_II;

        private static Delegate cb_onSurfaceTextureDestroyed_Landroid_graphics_SurfaceTexture_;
        private static IntPtr id_onSurfaceTextureDestroyed_Landroid_graphics_SurfaceTexture_;

        private static Delegate cb_onSurfaceTextureSizeChanged_Landroid_graphics_SurfaceTexture_II;
        private static IntPtr id_onSurfaceTextureSizeChanged_Landroid_graphics_SurfaceTexture_II;

        private static Delegate cb_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_;
        private static IntPtr id_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_;

        private static Delegate cb_queueEvent_Ljava_lang_Runnable_;
        private static IntPtr id_queueEvent_Ljava_lang_Runnable_;

        private static Delegate cb_setEGLConfigChooser_Z;
        private static IntPtr id_setEGLConfigChooser_Z;

        private static Delegate cb_setEGLConfigChooser_Lcom_teltador_ar_geo_camera_GLTextureView_EGLConfigChooser_;
        private static IntPtr id_setEGLConfigChooser_Lcom_teltador_ar_geo_camera_GLTextureView_EGLConfigChooser_;

        private static Delegate cb_setEGLConfigChooser_IIIIII;
        private static IntPtr id_setEGLConfigChooser_IIIIII;

        private static Delegate cb_setEGLContextClientVersion_I;
        private static IntPtr id_setEGLContextClientVersion_I;

        private static Delegate cb_setEGLContextFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLContextFactory_;
        private static IntPtr id_setEGLContextFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLContextFactory_;

        private static Delegate cb_setEGLWindowSurfaceFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLWindowSurfaceFactory_;
        private static IntPtr id_setEGLWindowSurfaceFactory_Lcom_teltador_ar_geo_camera_GLTextureView_EGLWindowSurfaceFactory_;

        private static Delegate cb_setGLWrapper_Lcom_teltador_ar_geo_camera_GLTextureView_GLWrapper_;
        private static IntPtr id_setGLWrapper_Lcom_teltador_ar_geo_camera_GLTextureView_GLWrapper_;

        private static Delegate cb_setRenderer_Lcom_teltador_ar_geo_camera_GLTextureView_Renderer_;
        private static IntPtr id_setRenderer_Lcom_teltador_ar_geo_camera_GLTextureView_Renderer_;

        /// <summary>
        /// Resolves the Java class on every read, but FindClass reuses java_class_handle after the
        /// first successful lookup, so later reads are cheap.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/teltador/ar/geo/camera/GLTextureView", ref java_class_handle);
            }
        }

        /// <summary>
        /// Used with ThresholdType by every wrapper below to decide between virtual and non-virtual
        /// JNI calls; non-virtual calls are bound to this class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        /// <summary>
        /// Compared with GetType() at run time; a mismatch means the instance is a managed subclass
        /// of this type.
        /// </summary>
        protected override Type ThresholdType
        {
            get
            {
                return typeof(GLTextureView);
            }
        }

        /// <summary>
        /// Wraps an already existing Java object whose handle is supplied, creating no new Java
        /// instance; transfer decides who owns that JNI reference.
        /// </summary>
        protected GLTextureView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The Register attribute ties this constructor to the Java constructor that takes one
        /// Context.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe GLTextureView(Context p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already attached means the Java object exists and is bound to this managed
            // instance, so creating another would duplicate it.
            if (Handle != IntPtr.Zero)
                return;

            // The argument array lives on the stack only for the duration of this constructor,
            // which covers both JNI calls that read it.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);

            // For a managed subclass the Java instance is created from the subclass's own type
            // rather than from class_ref, so Java-side calls to overridden members can reach the
            // subclass.
            if (GetType() != typeof(GLTextureView))
            {
                // The handle is set between the start and finish calls so that this managed object
                // is already bound when the Java constructor runs; TransferLocalRef hands
                // ownership of the new local reference to this object.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", args);
                return;
            }

            // The constructor ID is looked up once and then reused by every later construction of
            // the exact type.
            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
            // Same two-phase creation as the subclass branch, but bound to this class and its
            // cached constructor ID.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
        }

        /// <summary>
        /// Ties this constructor to the Java constructor taking a Context and an AttributeSet, the
        /// pair Android passes when a view is inflated from layout XML.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe GLTextureView(Context p0, IAttributeSet p1)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);

            // Follows the same subclass-versus-exact-type split as the single-argument
            // constructor, with two arguments in the array.
            if (GetType() != typeof(GLTextureView))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", args);
                return;
            }

            if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, args);
        }

        /// <summary>
        /// The third argument of the DebugFlags getter's Register attribute names this method; it
        /// builds the delegate on first use and returns the cached one afterward.
        /// </summary>
        private static Delegate GetGetDebugFlagsHandler()
        {
            if (cb_getDebugFlags == null)
                cb_getDebugFlags = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetDebugFlags));
            return cb_getDebugFlags;
        }

        /// <summary>
        /// Entry point for Java calls to getDebugFlags: DoNotTransfer finds the managed peer
        /// without taking ownership of the JNI reference, and reading the virtual property lets a
        /// subclass override run.
        /// </summary>
        private static int n_GetDebugFlags(IntPtr jnienv, IntPtr native__this)
        {
            GLTextureView view = Java.Lang.Object.GetObject<GLTextureView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return view.DebugFlags;
        }

        /// <summary>
        /// Builds and caches the delegate that routes Java calls of setDebugFlags to
        /// n_SetDebugFlags_I.
        /// </summary>
        private static Delegate GetSetDebugFlags_IHandler()
        {
            if (cb_setDebugFlags_I == null)
                cb_setDebugFlags_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetDebugFlags_I));
            return cb_setDebugFlags_I;
        }

        private static void n_SetDebugFlags_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            GLTextureView view = Java.Lang.Object.GetObject<GLTextureView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            view.DebugFlags = p0;
        }

        /// <summary>
        /// Passes the integer straight through to Java in both directions, with no check on which
        /// bits are set.
        /// </summary>
        public virtual unsafe int DebugFlags
        {
            [Register("getDebugFlags", "()I", "GetGetDebugFlagsHandler")]
            get
            {
                if (id_getDebugFlags == IntPtr.Zero)
                    id_getDebugFlags = JNIEnv.GetMethodID(class_ref, "getDebugFlags", "()I");

                // For the exact type a normal virtual call is enough; for a subclass a virtual
                // call could dispatch back into the subclass override and recurse, so the
                // non-virtual branch calls this class's Java implementation directly.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getDebugFlags);
                // The method ID here is looked up against ThresholdClass on each call instead of
                // coming from the cached field.
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDebugFlags", "()I"));
            }
            [Register("setDebugFlags", "(I)V", "GetSetDebugFlags_IHandler")]
            set
            {
                if (id_setDebugFlags_I == IntPtr.Zero)
                    id_setDebugFlags_I = JNIEnv.GetMethodID(class_ref, "setDebugFlags", "(I)V");

                // One-slot argument array holding the new flag value for the (I)V setter.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setDebugFlags_I, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDebugFlags", "(I)V"), args);
            }
        }

        /// <summary>
        /// Builds and caches the delegate behind the Java getter for PreserveEGLContextOnPause.
        /// </summary>
        private static Delegate GetGetPreserveEGLContextOnPauseHandler()
        {
            if (cb_getPreserveEGLContextOnPause == null)
                cb_getPreserveEGLContextOnPause = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_GetPreserveEGLContextOnPause));
            return cb_getPreserveEGLContextOnPause;
        }

        /// <summary>
        /// Resolves the managed peer and returns its virtual property, so an overriding subclass
        /// supplies the value Java sees.
        /// </summary>
        private static bool n_GetPreserveEGLContextOnPause(IntPtr jnienv, IntPtr native__this)
        {
            GLTextureView view = Java.Lang.Object.GetObject<GLTextureView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return view.PreserveEGLContextOnPause;
        }

        private static Delegate GetSetPreserveEGLContextOnPause_ZHandler()
        {
            if (cb_setPreserveEGLContextOnPause_Z == null)
                cb_setPreserveEGLContextOnPause_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetPreserveEGLContextOnPause_Z));
            return cb_setPreserveEGLContextOnPause_Z;
        }

        private static void n_SetPreserveEGLContextOnPause_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            GLTextureView view = Java.Lang.Object.GetObject<GLTextureView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            view.PreserveEGLContextOnPause = p0;
        }

        /// <summary>
        /// The JNI signatures use Z, the Java boolean, which JNIEnv marshals to and from a C# bool.
        /// </summary>
        public virtual unsafe bool PreserveEGLContextOnPause
        {
            [Register("getPreserveEGLContextOnPause", "()Z", "GetGetPreserveEGLContextOnPauseHandler")]
            get
            {
                if (id_getPreserveEGLContextOnPause == IntPtr.Zero)
                    id_getPreserveEGLContextOnPause = JNIEnv.GetMethodID(class_ref, "getPreserveEGLContextOnPause", "()Z");

                // Same virtual-versus-non-virtual choice as DebugFlags; both getter branches
                // return the Java value unchanged.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_getPreserveEGLContextOnPause);
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPreserveEGLContextOnPause", "()Z"));
            }
            [Register("setPreserveEGLContextOnPause", "(Z)V", "GetSetPreserveEGLContextOnPause_ZHandler")]
            set
            {
                if (id_setPreserveEGLContextOnPause_Z == IntPtr.Zero)
                    id_setPreserveEGLContextOnPause_Z = JNIEnv.GetMethodID(class_ref, "setPreserveEGLContextOnPause", "(Z)V");

                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setPreserveEGLContextOnPause_Z, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setPreserveEGLContextOnPause", "(Z)V"), args);
            }
        }

        /// <summary>
        /// Builds and caches the delegate for Java calls to getRenderMode.
        /// </summary>
        private static Delegate GetGetRenderModeHandler()
        {
            if (cb_getRenderMode == null)
                cb_getRenderMode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetRenderMode));
            return cb_getRenderMode;
        }

        private static int n_GetRenderMode(IntPtr jnienv, IntPtr native__this)
        {
            GLTextureView view = Java.Lang.Object.GetObject<GLTextureView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return view.RenderMode;
        }

        private static Delegate GetSetRenderMode_IHandler()
        {
            if (cb_setRenderMode_I == null)
                cb_setRenderMode_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetRenderMode_I));
            return cb_setRenderMode_I;
        }

        private static void n_SetRenderMode_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            GLTextureView view = Java.Lang.Object.GetObject<GLTextureView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            view.RenderMode = p0;
        }

        /// <summary>
        /// Accepts any int and hands it to Java unchecked; the two mode constants above are 1 and
        /// 0.
        /// </summary>
        public virtual unsafe int RenderMode
        {
            [Register("getRenderMode", "()I", "GetGetRenderModeHandler")]
            get
            {
                if (id_getRenderMode == IntPtr.Zero)
                    id_getRenderMode = JNIEnv.GetMethodID(class_ref, "getRenderMode", "()I");

                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getRenderMode);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRenderMode", "()I"));
            }
            [Register("setRenderMode", "(I)V", "GetSetRenderMode_IHandler")]
            set
            {
                if (id_setRenderMode_I == IntPtr.Zero)
                    id_setRenderMode_I = JNIEnv.GetMethodID(class_ref, "setRenderMode", "(I)V");

                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);

                // A subclass overriding this setter and assigning base.RenderMode reaches the
                // non-virtual branch, which runs the Java setter of this class rather than
                // re-entering the override.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setRenderMode_I, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setRenderMode", "(I)V"), args);
            }
        }

        /// <summary>
        /// The delegate signature carries the JNI environment, the Java this, the changed view and
        /// eight ints, eleven parameters in total.
        /// </summary>
        private static Delegate GetOnLayoutChange_Landroid_view_View_IIIIIIIIHandler()
        {
            if (cb_onLayoutChange_Landroid_view_View_IIIIIIII == null)
                cb_onLayoutChange_Landroid_view_View_IIIIIIII = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, int, int, int, int, int, int, int>(n_OnLayoutChange_Landroid_view_View_IIIIIIII));
            return cb_onLayoutChange_Landroid_view_View_IIIIIIII;
        }

        /// <summary>
        /// Resolves both the listening view and the changed view to managed peers, then forwards
        /// all eight coordinates in their original order.
        /// </summary>
        private static void n_OnLayoutChange_Landroid_view_View_IIIIIIII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8)
        {
            GLTextureView view = Java.Lang.Object.GetObject<GLTextureView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            View changed = Java.Lang.Object.GetObject<View>(native_p0, JniHandleOwnership.DoNotTransfer);
            view.OnLayoutChange(changed, p1, p2, p3, p4, p5, p6, p7, p8);
        }

        /// <summary>
        /// Matches Android's layout-change callback: p1 to p4 are the new left, top, right and
        /// bottom, and p5 to p8 are the old ones.
        /// </summary>
        [Register("onLayoutChange", "(Landroid/view/View;IIIIIIII)V", "GetOnLayoutChange_Landroid_view_View_IIIIIIIIHandler")]
        public virtual unsafe void OnLayoutChange(View p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8)
        {
            if (id_onLayoutChange_Landroid_view_View_IIIIIIII == IntPtr.Zero)
                id_onLayoutChange_Landroid_view_View_IIIIIIII = JNIEnv.GetMethodID(class_ref, "onLayoutChange", "(Landroid/view/View;IIIIIIII)V");

            // Nine slots: the view handle in slot 0 and the eight coordinates in slots 1 to 8, in
            // the Java parameter order.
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

            // Chooses virtual or non-virtual dispatch exactly as the property wrappers do.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onLayoutChange_Landroid_view_View_IIIIIIII, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onLayoutChange", "(Landroid/view/View;IIIIIIII)V"), args);
        }

        /// <summary>
        /// Builds and caches the delegate that routes Java calls of onPause into managed code.
        /// </summary>
        private static Delegate GetOnPauseHandler()
        {
            if (cb_onPause == null)
                cb_onPause = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnPause));
            return cb_onPause;
        }

        /// <summary>
        /// Resolves the managed peer and calls its virtual OnPause, so an override in a subclass is
        /// the code that runs.
        /// </summary>
        private static void n_OnPause(IntPtr jnienv, IntPtr native__this)
        {
            GLTextureView view = Java.Lang.Object.GetObject<GLTextureView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            view.OnPause();
        }

        /// <summary>
        /// Takes no arguments, so no JValue array is needed and the call goes straight through.
        /// </summary>
        [Register("onPause", "()V", "GetOnPauseHandler")]
        public virtual void OnPause()
        {
            if (id_onPause == IntPtr.Zero)
                id_onPause = JNIEnv.GetMethodID(class_ref, "onPause", "()V");

            // A subclass override that calls base.OnPause lands here and uses the non-virtual
            // call, which runs this class's Java onPause instead of looping back through the
            // override.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onPause);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPause", "()V"));
        }

        /// <summary>
        /// Builds and caches the delegate for Java calls of onResume.
        /// </summary>
        private static Delegate GetOnResumeHandler()
        {
            if (cb_onResume == null)
                cb_onResume = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnResume));
            return cb_onResume;
        }

        private static void n_OnResume(IntPtr jnienv, IntPtr native__this)
        {
            GLTextureView view = Java.Lang.Object.GetObject<GLTextureView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            view.OnResume();
        }

        /// <summary>
        /// Mirrors OnPause, using its own cached method ID and the same dispatch split.
        /// </summary>
        [Register("onResume", "()V", "GetOnResumeHandler")]
        public virtual void OnResume()
        {
            if (id_onResume == IntPtr.Zero)
                id_onResume = JNIEnv.GetMethodID(class_ref, "onResume", "()V");

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onResume);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onResume", "()V"));
        }

        /// <summary>
        /// Builds and caches the delegate for the surface-available callback.
        /// </summary>
        private static Delegate GetOnSurfaceTextureAvailable_Landroid_graphics_SurfaceTexture_IIHandler()
        {
            if (cb_onSurfaceTextureAvailable_Landroid_graphics_SurfaceTexture_II == null)
                cb_onSurfaceTextureAvailable_Landroid_graphics_SurfaceTexture_II = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, int>(n_OnSurfaceTextureAvailable_Landroid_graphics_SurfaceTexture_II));
            return cb_onSurfaceTextureAvailable_Landroid_graphics_SurfaceTexture_II;
        }

        /// <summary>
        /// Wraps the incoming SurfaceTexture handle without taking ownership, then forwards it
        /// along with the two sizes.
        /// </summary>
        private static void n_OnSurfaceTextureAvailable_Landroid_graphics_SurfaceTexture_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            GLTextureView view = Java.Lang.Object.GetObject<GLTextureView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SurfaceTexture surface = Java.Lang.Object.GetObject<SurfaceTexture>(native_p0, JniHandleOwnership.DoNotTransfer);
            view.OnSurfaceTextureAvailable(surface, p1, p2);
        }

        /// <summary>
        /// Per Android's listener, p1 and p2 are the width and height of the surface that has just
        /// become available.
        /// </summary>
        [Register("onSurfaceTextureAvailable", "(Landroid/graphics/SurfaceTexture;II)V", "GetOnSurfaceTextureAvailable_Landroid_graphics_SurfaceTexture_IIHandler")]
        public virtual unsafe void OnSurfaceTextureAvailable(SurfaceTexture p0, int p1, int p2)
        {
            if (id_onSurfaceTextureAvailable_Landroid_graphics_SurfaceTexture_II == IntPtr.Zero)
                id_onSurfaceTextureAvailable_Landroid_graphics_SurfaceTexture_II = JNIEnv.GetMethodID(class_ref, "onSurfaceTextureAvailable", "(Landroid/graphics/SurfaceTexture;II)V");

            // Three slots: the surface handle followed by width and height.
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onSurfaceTextureAvailable_Landroid_graphics_SurfaceTexture_II, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onSurfaceTextureAvailable", "(Landroid/graphics/SurfaceTexture;II)V"), args);
        }

        /// <summary>
        /// The delegate returns bool, because the Java callback's return value goes back to
        /// Android.
        /// </summary>
        private static Delegate GetOnSurfaceTextureDestroyed_Landroid_graphics_SurfaceTexture_Handler()
        {
            if (cb_onSurfaceTextureDestroyed_Landroid_graphics_SurfaceTexture_ == null)
                cb_onSurfaceTextureDestroyed_Landroid_graphics_SurfaceTexture_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_OnSurfaceTextureDestroyed_Landroid_graphics_SurfaceTexture_));
            return cb_onSurfaceTextureDestroyed_Landroid_graphics_SurfaceTexture_;
        }

        /// <summary>
        /// The bool from the managed override is returned to Java unchanged.
        /// </summary>
        private static bool n_OnSurfaceTextureDestroyed_Landroid_graphics_SurfaceTexture_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            GLTextureView view = Java.Lang.Object.GetObject<GLTextureView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SurfaceTexture surface = Java.Lang.Object.GetObject<SurfaceTexture>(native_p0, JniHandleOwnership.DoNotTransfer);
            return view.OnSurfaceTextureDestroyed(surface);
        }

        /// <summary>
        /// Under Android's listener contract, returning true lets the system release the
        /// SurfaceTexture after this call, while false leaves releasing it to the app.
        /// </summary>
        [Register("onSurfaceTextureDestroyed", "(Landroid/graphics/SurfaceTexture;)Z", "GetOnSurfaceTextureDestroyed_Landroid_graphics_SurfaceTexture_Handler")]
        public virtual unsafe bool OnSurfaceTextureDestroyed(SurfaceTexture p0)
        {
            if (id_onSurfaceTextureDestroyed_Landroid_graphics_SurfaceTexture_ == IntPtr.Zero)
                id_onSurfaceTextureDestroyed_Landroid_graphics_SurfaceTexture_ = JNIEnv.GetMethodID(class_ref, "onSurfaceTextureDestroyed", "(Landroid/graphics/SurfaceTexture;)Z");

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);

            // Returns whatever the Java implementation reports, through the same
            // virtual-versus-non-virtual choice.
            if (GetType() == ThresholdType)
                return JNIEnv.CallBooleanMethod(Handle, id_onSurfaceTextureDestroyed_Landroid_graphics_SurfaceTexture_, args);
            return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onSurfaceTextureDestroyed", "(Landroid/graphics/SurfaceTexture;)Z"), args);
        }

        /// <summary>
        /// Builds and caches the delegate for the size-changed callback.
        /// </summary>
        private static Delegate GetOnSurfaceTextureSizeChanged_Landroid_graphics_SurfaceTexture_IIHandler()
        {
            if (cb_onSurfaceTextureSizeChanged_Landroid_graphics_SurfaceTexture_II == null)
                cb_onSurfaceTextureSizeChanged_Landroid_graphics_SurfaceTexture_II = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, int>(n_OnSurfaceTextureSizeChanged_Landroid_graphics_SurfaceTexture_II));
            return cb_onSurfaceTextureSizeChanged_Landroid_graphics_SurfaceTexture_II;
        }

        /// <summary>
        /// Resolves the view and surface peers without taking ownership, then forwards the new
        /// width and height.
        /// </summary>
        private static void n_OnSurfaceTextureSizeChanged_Landroid_graphics_SurfaceTexture_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            GLTextureView view = Java.Lang.Object.GetObject<GLTextureView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            SurfaceTexture surface = Java.Lang.Object.GetObject<SurfaceTexture>(native_p0, JniHandleOwnership.DoNotTransfer);
            view.OnSurfaceTextureSizeChanged(surface, p1, p2);
        }

        [Register("onSurfaceTextureSizeChanged", "(Landroid/graphics/SurfaceTexture;II)V", "GetOnSurfaceTextureSizeChanged_Landroid_graphics_SurfaceTexture_IIHandler")]
        public virtual unsafe void OnSurfaceTextureSizeChanged(SurfaceTexture p0, int p1, int p2)
        {
            // The method ID is looked up on the first call and cached for every later one.
            if (id_onSurfaceTextureSizeChanged_Landroid_graphics_SurfaceTexture_II == IntPtr.Zero)
                id_onSurfaceTextureSizeChanged_Landroid_graphics_SurfaceTexture_II = JNIEnv.GetMethodID(class_ref, "onSurfaceTextureSizeChanged", "(Landroid/graphics/SurfaceTexture;II)V");

            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);

            // Same dispatch split as the other callbacks, with p1 and p2 carried to Java as the
            // new width and height.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onSurfaceTextureSizeChanged_Landroid_graphics_SurfaceTexture_II, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onSurfaceTextureSizeChanged", "(Landroid/graphics/SurfaceTexture;II)V"), args);
        }

        /// <summary>
        /// Builds and caches the delegate for the surface-updated callback, which takes the Java
        /// this and the SurfaceTexture handle and returns nothing.
        /// </summary>
        private static Delegate GetOnSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_Handler()
        {
            if (cb_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_ == null)
                cb_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_));
            return cb_onSurfaceTextureUpdated_Landroid_graphics_SurfaceTexture_;
        }
    }
}

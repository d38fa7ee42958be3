/*
 * Wraps a Java fragment class so managed code can construct it and call its three methods, and so
 * Java can call managed overrides of them. Each method has a cached Java method ID, a lazily built
 * delegate named in its Register attribute, and a static n_ callback that finds the managed object
 * for the Java reference and calls the virtual method. The managed method then calls into Java,
 * choosing virtual or nonvirtual dispatch by the runtime type.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering
{
    [Register("com/teltador/ar/rendering/RenderingFragment", DoNotGenerateAcw = true)]
    public class RenderingFragment : global::Com.Teltador.AR.Recognition.RecognitionFragment
    {
        /// <summary>
        /// Filled by FindClass through the ref argument on first access; later class_ref reads
        /// reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Lookup of the no-argument Java constructor, done once, on the first construction of an
        /// exact RenderingFragment.
        /// </summary>
        static IntPtr id_ctor;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/teltador/ar/rendering/RenderingFragment", ref java_class_handle); }
        }

        /// <summary>
        /// Compared against GetType() in each method to pick virtual or nonvirtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof (RenderingFragment); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer states how the passed reference is owned.
        /// </summary>
        protected RenderingFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static Delegate cb_SetFreeRAM_J;
        static IntPtr id_SetFreeRAM_J;

        /// <summary>
        /// Named by the Register attribute on SetFreeRAM; the static field means the delegate is
        /// built once and stays referenced.
        /// </summary>
        static Delegate GetSetFreeRAM_JHandler()
        {
            if (cb_SetFreeRAM_J == null)
                cb_SetFreeRAM_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_SetFreeRAM_J);
            return cb_SetFreeRAM_J;
        }

        static void n_SetFreeRAM_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            // DoNotTransfer: the callback does not take ownership of the incoming reference.
            var __this = GetObject<RenderingFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetFreeRAM(p0);
        }

        [Register("SetFreeRAM", "(J)V", "GetSetFreeRAM_JHandler")]
        public virtual unsafe void SetFreeRAM(long p0)
        {
            // IntPtr.Zero means not yet looked up; the ID is cached for all later calls.
            if (id_SetFreeRAM_J == IntPtr.Zero)
                id_SetFreeRAM_J = JNIEnv.GetMethodID(class_ref, "SetFreeRAM", "(J)V");
            try
            {
                // "(J)V" takes one long and returns void, so one JValue on the stack carries p0.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // For a subclass MyFragment whose override calls base.SetFreeRAM, GetType() is
                // MyFragment, not ThresholdType, so the nonvirtual call runs this Java class's own
                // method instead of dispatching back into the override and looping.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_SetFreeRAM_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass,
                        JNIEnv.GetMethodID(ThresholdClass, "SetFreeRAM", "(J)V"), __args);
            }
            finally
            {
            }
        }

        static Delegate cb_StartImageProcessing;
        static IntPtr id_StartImageProcessing;

        static Delegate GetStartImageProcessingHandler()
        {
            if (cb_StartImageProcessing == null)
                cb_StartImageProcessing = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_StartImageProcessing);
            return cb_StartImageProcessing;
        }

        static void n_StartImageProcessing(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<RenderingFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartImageProcessing();
        }

        [Register("StartImageProcessing", "()V", "GetStartImageProcessingHandler")]
        public virtual void StartImageProcessing()
        {
            // Same lazy ID caching as SetFreeRAM; this Java method takes no arguments.
            if (id_StartImageProcessing == IntPtr.Zero)
                id_StartImageProcessing = JNIEnv.GetMethodID(class_ref, "StartImageProcessing", "()V");
            try
            {
                // Same dispatch choice as in SetFreeRAM, for the same reason.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_StartImageProcessing);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass,
                        JNIEnv.GetMethodID(ThresholdClass, "StartImageProcessing", "()V"));
            }
            finally
            {
            }
        }

        static Delegate cb_StopImageProcessing;
        static IntPtr id_StopImageProcessing;

        static Delegate GetStopImageProcessingHandler()
        {
            if (cb_StopImageProcessing == null)
                cb_StopImageProcessing = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_StopImageProcessing);
            return cb_StopImageProcessing;
        }

        static void n_StopImageProcessing(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<RenderingFragment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StopImageProcessing();
        }

        [Register("StopImageProcessing", "()V", "GetStopImageProcessingHandler")]
        public virtual void StopImageProcessing()
        {
            // Cached separately from the start method's ID; both use the same lookup pattern.
            if (id_StopImageProcessing == IntPtr.Zero)
                id_StopImageProcessing = JNIEnv.GetMethodID(class_ref, "StopImageProcessing", "()V");
            try
            {
                // Same dispatch choice as in SetFreeRAM, for the same reason.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_StopImageProcessing);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass,
                        JNIEnv.GetMethodID(ThresholdClass, "StopImageProcessing", "()V"));
            }
            finally
            {
            }
        }

        [Register(".ctor", "()V", "")]
        public RenderingFragment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // A managed subclass needs a Java instance of its own Java type, so creation goes
                // by the managed type rather than this class's constructor ID.
                if (GetType() != typeof (RenderingFragment))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V");
                    return;
                }

                // An exact RenderingFragment is built from the cached class ref and the
                // no-argument constructor.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                // StartCreateInstance allocates the Java object and FinishCreateInstance runs its
                // constructor; SetHandle comes in between so the managed object is linked before
                // construction finishes.
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }
            finally
            {
            }
        }
    }
}

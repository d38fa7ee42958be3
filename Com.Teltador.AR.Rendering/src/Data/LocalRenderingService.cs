/*
 * Exposes a Java-side local data service to managed code by forwarding each call through JNI to
 * the Java object that Handle refers to. Every instance method looks up its Java method ID once
 * and caches it in a static field. It then converts the arguments to JNI values and calls the Java
 * method either virtually or, for managed subclasses, nonvirtually on this class's Java type. In
 * the other direction, each virtual method has a cached delegate and a static n_ callback so that
 * Java calls can reach a managed override. Static methods skip both mechanisms and always call
 * straight on the Java class.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data
{
    /// <summary>
    /// <para>Complete implementation of a local data manager based on an SQLite database.</para>
    /// </summary>
    [global::Android.Runtime.Register("com/teltador/ar/rendering/data/LocalRenderingService", DoNotGenerateAcw = true)]
    public class LocalRenderingService : global::Com.Teltador.AR.Recognition.Data.LocalRecognitionService
    {
        /// <summary>
        /// Cached JNI reference to the Java class. It stays zero until class_ref is first read;
        /// that read passes it by ref to FindClass, which fills it once so later reads reuse it.
        /// The new modifier hides the base class's field of the same name, so each class keeps its
        /// own handle.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/teltador/ar/rendering/data/LocalRenderingService", ref java_class_handle);
            }
        }

        /// <summary>
        /// Names this class's Java type as the target when a call must bypass virtual dispatch. The
        /// method wrappers pass it both to the CallNonvirtual calls and to the GetMethodID lookup
        /// on that path.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Each instance method compares this with GetType(). If they are equal, the object is
        /// exactly LocalRenderingService and a normal virtual Java call is used. For a managed
        /// subclass, GetType() returns the subclass, the comparison fails and the nonvirtual path
        /// runs instead.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof (LocalRenderingService); }
        }

        /// <summary>
        /// Wraps an existing Java object whose reference arrives as javaReference. The transfer
        /// value tells the base whether this wrapper takes over that reference or leaves it with
        /// the caller.
        /// </summary>
        protected LocalRenderingService(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor method ID for the Context overload. It is looked up on the first
        /// construction of the exact class and reused after that.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/constructor[@name='LocalRenderingService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe LocalRenderingService (global::Android.Content.Context p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given IntPtr.Zero, so a non-zero Handle here means a Java
            // object is already attached to this instance. In that case creating a second Java
            // object must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // A managed subclass needs a Java instance of its own Java type, so the instance
                // is created from GetType() by signature. TransferLocalRef lets SetHandle own the
                // new local reference. FinishCreateInstance then runs the Java constructor with
                // the same Context argument.
                if (GetType () != typeof (LocalRenderingService)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
                    return;
                }

                // Only the first construction of the exact class pays for the GetMethodID lookup;
                // later constructions read the cached ID.
                if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
                // Allocation uses the cached constructor ID against class_ref. As on the subclass
                // path, SetHandle takes the local reference before FinishCreateInstance invokes
                // the constructor.
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the deleteMediaElement callback. It stays null until the handler
        /// named in the Register attribute below first asks for it, and that same delegate is
        /// handed out from then on.
        /// </summary>
        static Delegate cb_deleteMediaElement_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetDeleteMediaElement_Ljava_lang_String_Handler()
        {
            if (cb_deleteMediaElement_Ljava_lang_String_ == null)
                cb_deleteMediaElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_DeleteMediaElement_Ljava_lang_String_);
            return cb_deleteMediaElement_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point used when Java invokes deleteMediaElement on an object whose managed type
        /// overrides DeleteMediaElement. It finds the managed peer for native__this, converts the
        /// Java string and dispatches to the virtual method. DoNotTransfer is used because both
        /// references belong to the Java caller.
        /// </summary>
        static void n_DeleteMediaElement_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Teltador.AR.Rendering.Data.LocalRenderingService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Rendering.Data.LocalRenderingService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.DeleteMediaElement (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Stays zero until the first call looks up the Java method; after that, every call on the
        /// virtual path reuses the cached ID.
        /// </summary>
        static IntPtr id_deleteMediaElement_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='deleteMediaElement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("deleteMediaElement", "(Ljava/lang/String;)V", "GetDeleteMediaElement_Ljava_lang_String_Handler")]
        public virtual unsafe void DeleteMediaElement (string p0)
        {
            if (id_deleteMediaElement_Ljava_lang_String_ == IntPtr.Zero)
                id_deleteMediaElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteMediaElement", "(Ljava/lang/String;)V");
            // The managed string is turned into a Java string whose local reference this method
            // owns and must free.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // For subclasses, the call runs this class's Java implementation directly through
                // ThresholdClass. A virtual call would be routed back to the managed override, so
                // an override calling into the base would loop without end. On this path the
                // method ID is looked up on every call rather than cached.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_deleteMediaElement_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteMediaElement", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Freed in finally so the Java string reference is released even when the Java
                // call throws. Unreleased local references accumulate in the JNI local reference
                // table until the native frame returns.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// A static method has no instance to dispatch on, so this ID comes from GetStaticMethodID
        /// and no callback delegate exists for it.
        /// </summary>
        static IntPtr id_deleteObsoleteLocalData_Landroid_content_Context_ZZ;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='deleteObsoleteLocalData' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
        [Register ("deleteObsoleteLocalData", "(Landroid/content/Context;ZZ)V", "")]
        public static unsafe void DeleteObsoleteLocalData (global::Android.Content.Context p0, bool p1, bool p2)
        {
            if (id_deleteObsoleteLocalData_Landroid_content_Context_ZZ == IntPtr.Zero)
                id_deleteObsoleteLocalData_Landroid_content_Context_ZZ = JNIEnv.GetStaticMethodID (class_ref, "deleteObsoleteLocalData", "(Landroid/content/Context;ZZ)V");
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                // Always called on class_ref, whatever type the caller is. The Context argument
                // goes by its Java handle and the two booleans as JNI booleans.
                JNIEnv.CallStaticVoidMethod (class_ref, id_deleteObsoleteLocalData_Landroid_content_Context_ZZ, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the getMarkerScenes callback, created on the first request and
        /// shared after that.
        /// </summary>
        static Delegate cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetMarkerScenes_Ljava_lang_String_ILjava_lang_String_Handler()
        {
            if (cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_ == null)
                cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetMarkerScenes_Ljava_lang_String_ILjava_lang_String_);
            return cb_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for getMarkerScenes. Both string arguments are converted, the int
        /// passes through unchanged, and the managed override supplies the list.
        /// </summary>
        static IntPtr n_GetMarkerScenes_Ljava_lang_String_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            Com.Teltador.AR.Rendering.Data.LocalRenderingService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Rendering.Data.LocalRenderingService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            // The managed override's list is converted into a local Java reference, which is
            // returned to the Java caller.
            IntPtr __ret = JavaList<Com.Teltador.AR.Rendering.Data.Models.MarkerScene>.ToLocalJniHandle (__this.GetMarkerScenes (p0, p1, p2));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='getMarkerScenes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [Register ("getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;)Ljava/util/List;", "GetGetMarkerScenes_Ljava_lang_String_ILjava_lang_String_Handler")]
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene> GetMarkerScenes (string p0, int p1, string p2)
        {
            // The lookup matches on name and full JNI signature, including the java.util.List
            // return type. A change to the Java method's parameters or return type therefore needs
            // the signature string here and on the nonvirtual path changed together.
            if (id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
                id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;)Ljava/util/List;");
            // Both Java strings are created before the try block, and the finally block releases
            // both of them.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (native_p2);
                global::System.Collections.Generic.IList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene> __ret;
                // FromJniHandle wraps the list that Java returns. With TransferLocalRef the
                // wrapper takes over that local reference, so no separate delete is needed for the
                // result.
                if (GetType () == ThresholdType)
                    __ret = JavaList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMarkerScenes_Ljava_lang_String_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = JavaList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerScenes", "(Ljava/lang/String;ILjava/lang/String;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }

        /// <summary>
        /// Cached delegate for the getMediaElement callback, built once on first request.
        /// </summary>
        static Delegate cb_getMediaElement_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetMediaElement_Ljava_lang_String_Handler()
        {
            if (cb_getMediaElement_Ljava_lang_String_ == null)
                cb_getMediaElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMediaElement_Ljava_lang_String_);
            return cb_getMediaElement_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for getMediaElement. It converts the string argument, calls the
        /// managed override and returns the result as a local JNI handle for the Java caller.
        /// </summary>
        static IntPtr n_GetMediaElement_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Teltador.AR.Rendering.Data.LocalRenderingService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Rendering.Data.LocalRenderingService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMediaElement (p0));
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_getMediaElement_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='getMediaElement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getMediaElement", "(Ljava/lang/String;)Lcom/teltador/ar/rendering/data/models/MediaElement;", "GetGetMediaElement_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Teltador.AR.Rendering.Data.Models.MediaElement GetMediaElement (string p0)
        {
            if (id_getMediaElement_Ljava_lang_String_ == IntPtr.Zero)
                id_getMediaElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMediaElement", "(Ljava/lang/String;)Lcom/teltador/ar/rendering/data/models/MediaElement;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                global::Com.Teltador.AR.Rendering.Data.Models.MediaElement __ret;
                // GetObject with TransferLocalRef wraps the returned Java object as a MediaElement
                // peer and takes over its local reference.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement>(JNIEnv.CallObjectMethod  (Handle, id_getMediaElement_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.Models.MediaElement>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaElement", "(Ljava/lang/String;)Lcom/teltador/ar/rendering/data/models/MediaElement;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Protected and static, so subclasses can call it but cannot override it. The empty
        /// connector in the Register attribute means no Java callback into managed code exists for
        /// it.
        /// </summary>
        static IntPtr id_getSQLiteStorageOpenHelper_Landroid_content_Context_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='getSQLiteStorageOpenHelper' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("getSQLiteStorageOpenHelper", "(Landroid/content/Context;)Lcom/teltador/ar/rendering/data/SQLiteRenderingStorageOpenHelper;", "")]
        protected static unsafe global::Com.Teltador.AR.Rendering.Data.SQLiteRenderingStorageOpenHelper GetSQLiteStorageOpenHelper (global::Android.Content.Context p0)
        {
            // Looked up once with GetStaticMethodID; later calls reuse the cached ID.
            if (id_getSQLiteStorageOpenHelper_Landroid_content_Context_ == IntPtr.Zero)
                id_getSQLiteStorageOpenHelper_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getSQLiteStorageOpenHelper", "(Landroid/content/Context;)Lcom/teltador/ar/rendering/data/SQLiteRenderingStorageOpenHelper;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // The Java result is wrapped as a SQLiteRenderingStorageOpenHelper peer, and the
                // wrapper takes ownership of the returned local reference.
                global::Com.Teltador.AR.Rendering.Data.SQLiteRenderingStorageOpenHelper __ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.SQLiteRenderingStorageOpenHelper>(JNIEnv.CallStaticObjectMethod (class_ref, id_getSQLiteStorageOpenHelper_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the saveMarkerScenes callback, created on first request.
        /// </summary>
        static Delegate cb_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSaveMarkerScenes_Ljava_util_List_Ljava_lang_String_Handler()
        {
            if (cb_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_ == null)
                cb_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SaveMarkerScenes_Ljava_util_List_Ljava_lang_String_);
            return cb_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_;
        }

        static void n_SaveMarkerScenes_Ljava_util_List_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Com.Teltador.AR.Rendering.Data.LocalRenderingService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Rendering.Data.LocalRenderingService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Java list is wrapped with DoNotTransfer because the Java caller still
            // owns its reference. The managed override then reads the list through that wrapper.
            System.Collections.Generic.IList<Com.Teltador.AR.Rendering.Data.Models.MarkerScene> p0 = JavaList<Com.Teltador.AR.Rendering.Data.Models.MarkerScene>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SaveMarkerScenes (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Stays zero until the first SaveMarkerScenes call resolves the Java method by name and
        /// signature.
        /// </summary>
        static IntPtr id_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='saveMarkerScenes' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.teltador.ar.rendering.data.models.MarkerScene&gt;'] and parameter[2][@type='java.lang.String']]"
        [Register ("saveMarkerScenes", "(Ljava/util/List;Ljava/lang/String;)V", "GetSaveMarkerScenes_Ljava_util_List_Ljava_lang_String_Handler")]
        public virtual unsafe void SaveMarkerScenes (global::System.Collections.Generic.IList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene> p0, string p1)
        {
            if (id_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
                id_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "saveMarkerScenes", "(Ljava/util/List;Ljava/lang/String;)V");
            // The managed list is converted to a local Java list reference before the call. Both
            // this reference and the string reference are deleted in the finally block.
            IntPtr native_p0 = JavaList<global::Com.Teltador.AR.Rendering.Data.Models.MarkerScene>.ToLocalJniHandle (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                // Follows the same dispatch rule as the other instance methods. It makes a virtual
                // call for the exact class and a nonvirtual call on ThresholdClass for managed
                // subclasses.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_saveMarkerScenes_Ljava_util_List_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveMarkerScenes", "(Ljava/util/List;Ljava/lang/String;)V"), __args);
            } finally {
                // Releasing these two references here keeps repeated saves from filling the local
                // reference table; this holds even when the Java call throws.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Cached delegate for the saveMediaElement callback, created on first request.
        /// </summary>
        static Delegate cb_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z;
#pragma warning disable 0169
        static Delegate GetSaveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_ZHandler()
        {
            if (cb_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z == null)
                cb_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool>) n_SaveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z);
            return cb_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z;
        }

        static void n_SaveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            Com.Teltador.AR.Rendering.Data.LocalRenderingService __this = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Rendering.Data.LocalRenderingService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The MediaElement argument is wrapped without taking over its reference. The bool
            // arrives already converted from the JNI boolean.
            Com.Teltador.AR.Rendering.Data.Models.MediaElement p0 = global::Java.Lang.Object.GetObject<Com.Teltador.AR.Rendering.Data.Models.MediaElement>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SaveMediaElement (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for saveMediaElement, whose JNI signature takes a MediaElement and a boolean.
        /// </summary>
        static IntPtr id_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='LocalRenderingService']/method[@name='saveMediaElement' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.rendering.data.models.MediaElement'] and parameter[2][@type='boolean']]"
        [Register ("saveMediaElement", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Z)V", "GetSaveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_ZHandler")]
        public virtual unsafe void SaveMediaElement (global::Com.Teltador.AR.Rendering.Data.Models.MediaElement p0, bool p1)
        {
            if (id_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z == IntPtr.Zero)
                id_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z = JNIEnv.GetMethodID (class_ref, "saveMediaElement", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Z)V");
            try {
                JValue* __args = stackalloc JValue [2];
                // The MediaElement is passed by its existing handle, so this method creates no
                // local reference and has nothing to delete afterwards.
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // Makes a virtual call for the exact type. For a managed subclass, the Java
                // implementation in ThresholdClass is invoked directly, so an override that calls
                // this method does not re-enter itself.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_saveMediaElement_Lcom_teltador_ar_rendering_data_models_MediaElement_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveMediaElement", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Z)V"), __args);
            } finally {
            }
        }

    }
}

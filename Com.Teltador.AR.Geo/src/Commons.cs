/*
 * Exposes a Java class's static helpers to C# through JNI. Each member looks up its Java method ID
 * on first use, caches it in a static field, then calls the static Java method on class_ref and
 * converts the result. class_ref resolves the Java class once through FindClass and caches it in
 * java_class_handle, so every call path goes through it first. String arguments become Java local
 * references before the call and are deleted in finally blocks afterward. Returned Java strings
 * are copied into C# strings and their local reference released. Apart from the constructors,
 * every member is static.
 */
using Android.Runtime;
using System;

namespace Com.Teltador.AR.Geo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='Commons']"
	[global::Android.Runtime.Register ("com/teltador/ar/geo/Commons", DoNotGenerateAcw=true)]
	public class Commons : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle filled in by FindClass on the first read of class_ref and reused
		/// afterward; new hides the field of the same name in the Java.Lang.Object base.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Every method ID lookup and static call passes this value, so the class is resolved once
		/// and the cached handle is returned on later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/geo/Commons", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class and the C# type this wrapper stands for to the Java.Lang.Object
		/// base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Commons); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected Commons (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up on first construction of a
		/// plain Commons and cached.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='Commons']/constructor[@name='Commons' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Commons () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, and creating another here
			// would give one wrapper two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass the Java instance is created from the subclass's own
				// registered type with signature ()V, so the Java object matches the runtime type
				// instead of plain Commons.
				if (GetType () != typeof (Commons)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into StartCreateInstance and FinishCreateInstance around
				// SetHandle, so the wrapper already holds its handle when the Java constructor
				// runs.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getAppManifestPackageName;
		/// <summary>
		/// Each read calls into Java again; only the method ID is cached between reads.
		/// </summary>
		public static unsafe string AppManifestPackageName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='Commons']/method[@name='getAppManifestPackageName' and count(parameter)=0]"
			[Register ("getAppManifestPackageName", "()Ljava/lang/String;", "GetGetAppManifestPackageNameHandler")]
			get {
				if (id_getAppManifestPackageName == IntPtr.Zero)
					id_getAppManifestPackageName = JNIEnv.GetStaticMethodID (class_ref, "getAppManifestPackageName", "()Ljava/lang/String;");
				try {

					// TransferLocalRef lets GetString release the returned local reference after
					// copying its text into a C# string.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppManifestPackageName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_GetRandomColor;
		/// <summary>
		/// Returns the int produced by the Java static method unchanged, with a fresh JNI call on
		/// every read.
		/// </summary>
		public static unsafe int RandomColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='Commons']/method[@name='GetRandomColor' and count(parameter)=0]"
			[Register ("GetRandomColor", "()I", "GetGetRandomColorHandler")]
			get {
				if (id_GetRandomColor == IntPtr.Zero)
					id_GetRandomColor = JNIEnv.GetStaticMethodID (class_ref, "GetRandomColor", "()I");
				try {

				return JNIEnv.CallStaticIntMethod  (class_ref, id_GetRandomColor);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached apart from the no-argument ID because JNI tells overloads of
		/// getAppManifestPackageName apart only by their signature.
		/// </summary>
		static IntPtr id_getAppManifestPackageName_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='Commons']/method[@name='getAppManifestPackageName' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAppManifestPackageName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public unsafe static string GetAppManifestPackageName (global::Android.Content.Context p0)
		{
			if (id_getAppManifestPackageName_Landroid_content_Context_ == IntPtr.Zero)
				id_getAppManifestPackageName_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getAppManifestPackageName", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				// The Context is passed by its existing Java handle, so no local reference is made
				// here and the finally block has nothing to delete.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppManifestPackageName_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_getResourceIdByName_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='Commons']/method[@name='getResourceIdByName' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("getResourceIdByName", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I", "")]
		public unsafe static int GetResourceIdByName (global::Android.Content.Context p0, string p1, string p2)
		{
			if (id_getResourceIdByName_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getResourceIdByName_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getResourceIdByName", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I");
			// Each C# string becomes a new Java local reference; both are deleted in finally
			// whether the call returns or throws, so repeated calls do not pile up local
			// references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Argument order follows the JNI signature: Context first, then the two strings in
				// the order the caller gave them.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getResourceIdByName_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Method ID for the two-string overload, distinct from the Context overload because its
		/// signature differs.
		/// </summary>
		static IntPtr id_getResourceIdByName_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='Commons']/method[@name='getResourceIdByName' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getResourceIdByName", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public unsafe static int GetResourceIdByName (string p0, string p1)
		{
			if (id_getResourceIdByName_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getResourceIdByName_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getResourceIdByName", "(Ljava/lang/String;Ljava/lang/String;)I");
			// Same local reference handling as the three-argument overload: both strings are
			// created before the try and released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				int __ret = JNIEnv.CallStaticIntMethod (class_ref, id_getResourceIdByName_Ljava_lang_String_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}

/*
 * Wraps a Java service object with one virtual instance method, DeleteMarkers, which takes a
 * Context, a string array and a flag. The call uses virtual dispatch when the object is exactly
 * this type. For a subclass it makes a nonvirtual call to this class's Java implementation, so a
 * managed override that calls base does not re-enter itself. The array is copied to Java before
 * the call and copied back afterwards.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/LocalRecognitionService", DoNotGenerateAcw=true)]
	public class LocalRecognitionService : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/LocalRecognitionService", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LocalRecognitionService); }
		}

		protected LocalRecognitionService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A cached ID used only on the virtual path; the nonvirtual path looks up its method ID on
		/// every call.
		/// </summary>
		static IntPtr id_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='LocalRecognitionService']/method[@name='deleteMarkers' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='boolean']]"
		[Register ("deleteMarkers", "(Landroid/content/Context;[Ljava/lang/String;Z)V", "")]
		public virtual unsafe void DeleteMarkers (global::Android.Content.Context p0, string[] p1, bool p2)
		{
			if (id_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z == IntPtr.Zero)
				id_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "deleteMarkers", "(Landroid/content/Context;[Ljava/lang/String;Z)V");
			// The managed array becomes a new Java String[] for the duration of the call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// ThresholdType is LocalRecognitionService, so this branch is taken only for an
				// instance of exactly that type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deleteMarkers_Landroid_content_Context_arrayLjava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteMarkers", "(Landroid/content/Context;[Ljava/lang/String;Z)V"), __args);
			} finally {
				// Any changes the Java method makes to the array elements are copied back into p1
				// before the local ref is deleted. A null p1 skips both steps.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}
}

/*
 * Wraps a Java CloudRecognitionInfo and creates it from a string and a string array. The string
 * becomes a local ref and the array becomes a new Java array before the constructor call.
 * Afterwards the Java array's contents are copied back into the caller's managed array, and only
 * then is its local ref deleted.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionInfo']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/CloudRecognitionInfo", DoNotGenerateAcw=true)]
	public class CloudRecognitionInfo : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CloudRecognitionInfo); }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new object.
		/// </summary>
		protected CloudRecognitionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_arrayLjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition.data']/class[@name='CloudRecognitionInfo']/constructor[@name='CloudRecognitionInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[Register (".ctor", "(Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public unsafe CloudRecognitionInfo (string p0, string[] p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the constructor returns without creating
			// another one.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The managed array is copied into a fresh Java String[]. Elements the Java
			// constructor writes into that array reach p1 only through the copy back in finally.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// A managed subclass is created through its own registered Java type. An exact
				// CloudRecognitionInfo uses the cached constructor ID looked up below.
				if (GetType () != typeof (CloudRecognitionInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;[Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;[Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor ID for "(Ljava/lang/String;[Ljava/lang/String;)V" is looked up
				// once and stored in the static field.
				if (id_ctor_Ljava_lang_String_arrayLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;[Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_arrayLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_arrayLjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// When p1 is null, both the copy back and the deletion of the array ref are
				// skipped. The string local ref above is deleted in every case.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}
}

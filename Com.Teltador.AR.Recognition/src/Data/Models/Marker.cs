/*
 * Sealed wrapper for a Java marker object that exposes one read-only string, CustomData, read by
 * calling getCustomData over JNI. Its internal constructor means instances come from Java
 * references, such as those passed to the recognition listeners.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='Marker']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/models/Marker", DoNotGenerateAcw=true)]
	public sealed class Marker : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/models/Marker", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Marker); }
		}

		internal Marker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Zero until CustomData is first read; the static field then holds the method ID for all
		/// instances.
		/// </summary>
		static IntPtr id_getCustomData;
		public unsafe string CustomData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='Marker']/method[@name='getCustomData' and count(parameter)=0]"
			[Register ("getCustomData", "()Ljava/lang/String;", "")]
			get {
				if (id_getCustomData == IntPtr.Zero)
					id_getCustomData = JNIEnv.GetMethodID (class_ref, "getCustomData", "()Ljava/lang/String;");
				try {
					// The returned Java string is converted to a managed string, and
					// TransferLocalRef lets GetString release the local ref.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCustomData), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}

/*
 * Exposes three read-only properties of a Java marker object to .NET. Each getter looks up its
 * Java method ID once, caches it in a static field, then calls that method on the wrapped instance
 * through JNI. The class is sealed and its one constructor only wraps an existing Java reference.
 * Instances therefore reach managed code from Java, for example through the MarkerFound callback
 * of IRecognitionListener.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Items {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/items/Marker", DoNotGenerateAcw=true)]
	public sealed class Marker : global::Java.Lang.Object {

		/// <summary>
		/// Class reference shared by the three getters. Zero means FindClass has not resolved it
		/// yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/items/Marker", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Marker); }
		}

		internal Marker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_isArLogoEnabled;
		public unsafe bool ArLogoEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='isArLogoEnabled' and count(parameter)=0]"
			[Register ("isArLogoEnabled", "()Z", "")]
			get {
				// A zero ID means the lookup has not happened yet. It runs once, and later reads
				// reuse the cached ID.
				if (id_isArLogoEnabled == IntPtr.Zero)
					id_isArLogoEnabled = JNIEnv.GetMethodID (class_ref, "isArLogoEnabled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isArLogoEnabled);
				} finally {
				}
			}
		}

		static IntPtr id_getCustomData;
		public unsafe string CustomData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='getCustomData' and count(parameter)=0]"
			[Register ("getCustomData", "()Ljava/lang/String;", "")]
			get {
				if (id_getCustomData == IntPtr.Zero)
					id_getCustomData = JNIEnv.GetMethodID (class_ref, "getCustomData", "()Ljava/lang/String;");
				try {
					// CallObjectMethod returns a local reference to a Java String. GetString
					// converts it to a .NET string and, because of TransferLocalRef, releases that
					// local reference, so repeated reads do not pile up local references.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCustomData), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getId;
		public unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.items']/class[@name='Marker']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				try {
					// Same conversion as CustomData, applied to the getId result.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}

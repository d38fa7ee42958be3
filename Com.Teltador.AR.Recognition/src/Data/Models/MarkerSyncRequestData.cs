/*
 * Wraps a Java data-model object as a managed peer so it can pass between Java and .NET. It has no
 * members of its own beyond resolving its Java class.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='MarkerSyncRequestData']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/models/MarkerSyncRequestData", DoNotGenerateAcw=true)]
	public sealed class MarkerSyncRequestData : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class reference. FindClass fills it on first use and returns the stored value
		/// on every later call.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/models/MarkerSyncRequestData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerSyncRequestData); }
		}

		/// <summary>
		/// Wraps a Java reference obtained elsewhere. The transfer argument says whether this
		/// wrapper takes over that reference or only borrows it.
		/// </summary>
		internal MarkerSyncRequestData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

/*
 * Wraps an existing Java MarkerViewAdapter object. It declares no public constructor or members,
 * so instances come only from Java references passed through the protected constructor, and the
 * class lookup is cached in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Geo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='MarkerViewAdapter']"
	[global::Android.Runtime.Register ("com/teltador/ar/geo/MarkerViewAdapter", DoNotGenerateAcw=true)]
	public class MarkerViewAdapter : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/geo/MarkerViewAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerViewAdapter); }
		}

		protected MarkerViewAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}

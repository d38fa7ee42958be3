/*
 * Wraps a Java MarkerScene object for managed code. It has no public constructor, so instances
 * arrive from Java, such as the scene passed to
 * IRenderingDataProviderListener.GetSceneInfoCallback.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering.data.models']/class[@name='MarkerScene']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/data/models/MarkerScene", DoNotGenerateAcw=true)]
	public sealed class MarkerScene : global::Java.Lang.Object {

		/// <summary>
		/// Set by the first FindClass call in class_ref and reused by every later lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/data/models/MarkerScene", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MarkerScene); }
		}

		internal MarkerScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

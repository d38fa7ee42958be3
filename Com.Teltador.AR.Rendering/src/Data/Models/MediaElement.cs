/*
 * Managed peer of a Java MediaElement. Only the internal handle constructor creates one, so
 * instances come from Java, such as those passed to the download callbacks of
 * IRenderingDataProviderListener.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering.data.models']/class[@name='MediaElement']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/data/models/MediaElement", DoNotGenerateAcw=true)]
	public sealed class MediaElement : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/data/models/MediaElement", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaElement); }
		}

		/// <summary>
		/// Adopts an existing Java reference; transfer decides whether this wrapper takes over that
		/// reference.
		/// </summary>
		internal MediaElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

/*
 * Managed peer of the Java SQLiteRenderingStorageOpenHelper class. It has no members beyond the
 * class lookup and the internal constructor that wraps an existing Java reference, so it only lets
 * objects coming from Java be held as this type.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering.Data {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SQLiteRenderingStorageOpenHelper']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/data/SQLiteRenderingStorageOpenHelper", DoNotGenerateAcw=true)]
	public sealed class SQLiteRenderingStorageOpenHelper : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/data/SQLiteRenderingStorageOpenHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// Hands the cached class reference to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SQLiteRenderingStorageOpenHelper); }
		}

		internal SQLiteRenderingStorageOpenHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

/*
 * Binds a two-value Java enum for device orientation, landscape and portrait. ModalView and
 * ModalViewShowOptions use it to pick per-orientation behaviour. Each constant is a static
 * property that caches only the JNI field ID and reads the Java static field on every access.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ui']/class[@name='DeviceOrientation']"
	[global::Android.Runtime.Register ("com/teltador/ui/DeviceOrientation", DoNotGenerateAcw=true)]
	public sealed class DeviceOrientation : global::Java.Lang.Enum {

		/// <summary>
		/// Zero until the first read of Landscape, after which the field ID is reused.
		/// </summary>
		static IntPtr LANDSCAPE_jfieldId;
		[Register ("LANDSCAPE")]
		public static global::Com.Teltador.UI.DeviceOrientation Landscape {
			get {
				if (LANDSCAPE_jfieldId == IntPtr.Zero)
					LANDSCAPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LANDSCAPE", "Lcom/teltador/ui/DeviceOrientation;");
				// A new local reference on each access. GetObject takes it over and returns the
				// wrapper, so every read of Landscape costs one JNI field read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LANDSCAPE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.UI.DeviceOrientation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PORTRAIT_jfieldId;
		[Register ("PORTRAIT")]
		public static global::Com.Teltador.UI.DeviceOrientation Portrait {
			get {
				if (PORTRAIT_jfieldId == IntPtr.Zero)
					PORTRAIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORTRAIT", "Lcom/teltador/ui/DeviceOrientation;");
				// Same read-and-wrap steps as Landscape, applied to the PORTRAIT field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PORTRAIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.UI.DeviceOrientation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class reference resolved once by FindClass and shared by both constants.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ui/DeviceOrientation", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceOrientation); }
		}

		/// <summary>
		/// Used when a Java enum reference is wrapped, such as the values that Landscape and
		/// Portrait return.
		/// </summary>
		internal DeviceOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

/*
 * Exposes two static Java methods to managed code through JNI, with no Java instance involved.
 * EnableFloatingVideo passes a flag and ForceVideoAngle passes an integer. Each method looks up
 * its static method ID once, keeps it in a static field and calls the method on the class
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Rendering {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering']/class[@name='RenderingNativeWrapper']"
	[global::Android.Runtime.Register ("com/teltador/ar/rendering/RenderingNativeWrapper", DoNotGenerateAcw=true)]
	public sealed class RenderingNativeWrapper : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/RenderingNativeWrapper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RenderingNativeWrapper); }
		}

		internal RenderingNativeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_enableFloatingVideo_Z;
		[Register ("enableFloatingVideo", "(Z)V", "")]
		public static unsafe void EnableFloatingVideo (bool p0)
		{
			// GetStaticMethodID is used rather than GetMethodID because the Java method is static;
			// the ID is reused on later calls.
			if (id_enableFloatingVideo_Z == IntPtr.Zero)
				id_enableFloatingVideo_Z = JNIEnv.GetStaticMethodID (class_ref, "enableFloatingVideo", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A bool crosses as a plain JNI value, so unlike a string argument it leaves no
				// local reference to release afterwards.
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_enableFloatingVideo_Z, __args);
			} finally {
			}
		}

		static IntPtr id_forceVideoAngle_I;
		[Register ("forceVideoAngle", "(I)V", "")]
		public static unsafe void ForceVideoAngle (int p0)
		{
			if (id_forceVideoAngle_I == IntPtr.Zero)
				id_forceVideoAngle_I = JNIEnv.GetStaticMethodID (class_ref, "forceVideoAngle", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_forceVideoAngle_I, __args);
			} finally {
			}
		}
	}
}

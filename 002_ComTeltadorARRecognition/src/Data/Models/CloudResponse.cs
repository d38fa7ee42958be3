using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='CloudResponse']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/models/CloudResponse", DoNotGenerateAcw=true)]
	public sealed class CloudResponse : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/models/CloudResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CloudResponse); }
		}

		internal CloudResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getCode;
		public unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='CloudResponse']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()I", "")]
			get {
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getCode);
				} finally {
				}
			}
		}

		static IntPtr id_getData;
		public unsafe global::Org.Json.JSONObject Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition.data.models']/class[@name='CloudResponse']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Lorg/json/JSONObject;", "")]
			get {
				if (id_getData == IntPtr.Zero)
					id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()Lorg/json/JSONObject;");
				try {
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getData), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}

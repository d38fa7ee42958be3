/*
 * Binds a Java options class built from a storage choice, a scan mode and a cloud recognition info
 * object, together with its two nested Java enums. Each enum constant is a static property that
 * caches only its JNI field ID. It reads the Java static field on every access and wraps the
 * reference it gets back. The public constructor creates the Java object in two steps and binds
 * the new reference to this wrapper between them.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/RecognitionOptions", DoNotGenerateAcw=true)]
	public sealed class RecognitionOptions : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions.RecognitionStorage']"
		[global::Android.Runtime.Register ("com/teltador/ar/recognition/RecognitionOptions$RecognitionStorage", DoNotGenerateAcw=true)]
		public sealed class RecognitionStorage : global::Java.Lang.Enum {

			/// <summary>
			/// Cached field ID for the GLOBAL constant. Only the ID is cached; the constant itself
			/// is read again on each access.
			/// </summary>
			static IntPtr GLOBAL_jfieldId;
			[Register ("GLOBAL")]
			public static global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage Global {
				get {
					if (GLOBAL_jfieldId == IntPtr.Zero)
						GLOBAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GLOBAL", "Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;");
					// GetStaticObjectField returns a new local reference on every call.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GLOBAL_jfieldId);
					// GetObject takes over that local reference and returns a RecognitionStorage
					// wrapper for it, so the caller has nothing to release.
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern as Global, applied to the LOCAL constant.
			/// </summary>
			static IntPtr LOCAL_jfieldId;
			[Register ("LOCAL")]
			public static global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage Local {
				get {
					if (LOCAL_jfieldId == IntPtr.Zero)
						LOCAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCAL", "Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The nested enum keeps its own class handle, looked up by its binary name with the
			/// dollar sign. This handle is separate from the outer class's handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/RecognitionOptions$RecognitionStorage", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RecognitionStorage); }
			}

			/// <summary>
			/// Wraps an existing Java enum reference, such as the one Global or Local obtains
			/// through GetObject.
			/// </summary>
			internal RecognitionStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions.RecognitionMode']"
		[global::Android.Runtime.Register ("com/teltador/ar/recognition/RecognitionOptions$RecognitionMode", DoNotGenerateAcw=true)]
		public sealed class RecognitionMode : global::Java.Lang.Enum {

			/// <summary>
			/// Cached field ID for CONTINUOUS_SCAN, read the same way as the storage constants.
			/// </summary>
			static IntPtr CONTINUOUS_SCAN_jfieldId;
			[Register ("CONTINUOUS_SCAN")]
			public static global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode ContinuousScan {
				get {
					if (CONTINUOUS_SCAN_jfieldId == IntPtr.Zero)
						CONTINUOUS_SCAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONTINUOUS_SCAN", "Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONTINUOUS_SCAN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached field ID for TAP_TO_SCAN. Each access still performs one JNI field read.
			/// </summary>
			static IntPtr TAP_TO_SCAN_jfieldId;
			[Register ("TAP_TO_SCAN")]
			public static global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode TapToScan {
				get {
					if (TAP_TO_SCAN_jfieldId == IntPtr.Zero)
						TAP_TO_SCAN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAP_TO_SCAN", "Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAP_TO_SCAN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/teltador/ar/recognition/RecognitionOptions$RecognitionMode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RecognitionMode); }
			}

			internal RecognitionMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Outer class handle, kept apart from the handles of the two nested enums.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/RecognitionOptions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RecognitionOptions); }
		}

		internal RecognitionOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID cached across all instances. Its name encodes the three Java parameter
		/// types.
		/// </summary>
		static IntPtr id_ctor_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionOptions']/constructor[@name='RecognitionOptions' and count(parameter)=3]"
		[Register (".ctor", "(Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V", "")]
		public unsafe RecognitionOptions (global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionStorage p0, global::Com.Teltador.AR.Recognition.RecognitionOptions.RecognitionMode p1, global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle. A nonzero handle here means a Java object is
			// already attached, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three JValues, in the order the Java signature lists them: storage, mode, cloud
				// info.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The ID lookup runs only on the first construction and reuses the cached value
				// afterwards.
				if (id_ctor_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionStorage;Lcom/teltador/ar/recognition/RecognitionOptions$RecognitionMode;Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;)V");
				// StartCreateInstance yields a local reference to the new Java object. SetHandle
				// with TransferLocalRef makes it this wrapper's own reference and releases the
				// local one.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same constructor ID and arguments, after the handle
				// has already been set on this wrapper.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionStorage_Lcom_teltador_ar_recognition_RecognitionOptions_RecognitionMode_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_, __args);
			} finally {
			}
		}
	}
}

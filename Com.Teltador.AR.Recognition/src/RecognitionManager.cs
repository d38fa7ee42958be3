/*
 * Binds a Java recognition manager that receives callbacks from a data provider and answers
 * network-availability queries. Each instance method caches its JNI method ID in a static field,
 * packs its argument into a stack-allocated JValue array and calls into Java. The virtual methods
 * choose between a virtual and a non-virtual JNI call, depending on whether the managed object is
 * a subclass. Array parameters are copied into a new Java array before the call and copied back
 * after it, so changes made by Java appear in the caller's array. The one constructor wraps an
 * existing Java reference and is protected, which leaves room for managed subclasses.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/RecognitionManager", DoNotGenerateAcw=true)]
	public class RecognitionManager : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener, global::Com.Teltador.AR.Recognition.INetworkInfoProvider {

		/// <summary>
		/// Global class reference shared by every member of this class. FindClass fills it once and
		/// returns the cached value afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/RecognitionManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RecognitionManager); }
		}

		/// <summary>
		/// Used by the runtime when a Java instance surfaces in managed code. The transfer argument
		/// decides whether the wrapper owns the reference.
		/// </summary>
		protected RecognitionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getDeviceId_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.recognition']/class[@name='RecognitionManager']/method[@name='getDeviceId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDeviceId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetDeviceId (global::Android.Content.Context p0)
		{
			// This is a static Java method: the ID comes from GetStaticMethodID and the call
			// targets the class, so no instance is needed.
			if (id_getDeviceId_Landroid_content_Context_ == IntPtr.Zero)
				id_getDeviceId_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getDeviceId", "(Landroid/content/Context;)Ljava/lang/String;");
			try {
				// stackalloc keeps the argument block on the stack for the duration of the JNI
				// call, which is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned local string reference is converted and released in one step.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDeviceId_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		/// <summary>
		/// Takes the data-models Marker, a different type from the Items.Marker that
		/// IRecognitionListener receives.
		/// </summary>
		[Register ("findMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V", "")]
		public virtual unsafe void FindMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0)
		{
			if (id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "findMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// If the object is exactly RecognitionManager, a normal virtual call lets Java
				// dispatch to any override. If it is a managed subclass, the call is made
				// non-virtually on the Java class, so a subclass override that calls base reaches
				// the Java implementation instead of coming back into itself. That branch looks up
				// the method ID on every call rather than using the cache.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V"), __args);
			} finally {
			}
		}

		static IntPtr id_findSimilarMarkerCallback_arrayLjava_lang_String_;
		[Register ("findSimilarMarkerCallback", "([Ljava/lang/String;)V", "")]
		public virtual unsafe void FindSimilarMarkerCallback (string[] p0)
		{
			if (id_findSimilarMarkerCallback_arrayLjava_lang_String_ == IntPtr.Zero)
				id_findSimilarMarkerCallback_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findSimilarMarkerCallback", "([Ljava/lang/String;)V");
			// Copies the managed strings into a new Java String array, and the Java method works
			// on that copy rather than on p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_findSimilarMarkerCallback_arrayLjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findSimilarMarkerCallback", "([Ljava/lang/String;)V"), __args);
			} finally {
				// After the call, the Java array's contents are copied back into p0, so any
				// element Java replaced shows up in the caller's array. The local reference is
				// then freed. Both steps are skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static IntPtr id_getCameraParamCallback_arrayD;
		[Register ("getCameraParamCallback", "([D)V", "")]
		public virtual unsafe void GetCameraParamCallback (double[] p0)
		{
			if (id_getCameraParamCallback_arrayD == IntPtr.Zero)
				id_getCameraParamCallback_arrayD = JNIEnv.GetMethodID (class_ref, "getCameraParamCallback", "([D)V");
			// Same marshalling as FindSimilarMarkerCallback, but for a primitive array. For
			// example, a 3-element double array becomes a Java double[3] whose values are copied
			// back into p0 after the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getCameraParamCallback_arrayD, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCameraParamCallback", "([D)V"), __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static IntPtr id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		/// <summary>
		/// Same dispatch rule as FindMarkerCallback. No array is involved, so nothing is copied
		/// back or freed.
		/// </summary>
		[Register ("getMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V", "")]
		public virtual unsafe void GetMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0)
		{
			if (id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "getMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Implements INetworkInfoProvider by forwarding to Java. Both dispatch branches return the
		/// Java boolean directly from inside the try.
		/// </summary>
		static IntPtr id_isConnectionAvailable_Landroid_content_Context_;
		[Register ("isConnectionAvailable", "(Landroid/content/Context;)Z", "")]
		public virtual unsafe bool IsConnectionAvailable (global::Android.Content.Context p0)
		{
			if (id_isConnectionAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isConnectionAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isConnectionAvailable", "(Landroid/content/Context;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isConnectionAvailable_Landroid_content_Context_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConnectionAvailable", "(Landroid/content/Context;)Z"), __args);
			} finally {
			}
		}

	}
}

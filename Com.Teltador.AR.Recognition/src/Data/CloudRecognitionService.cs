/*
 * Exposes the Java class com/teltador/ar/recognition/data/CloudRecognitionService to .NET by
 * forwarding every member across JNI. The constructor creates the Java object, the two properties
 * read and write its _authInfo and _deviceId fields directly, and the methods call the matching
 * Java methods. Every lookup goes through class_ref, and each field, method or constructor ID is
 * resolved once and cached in a static field. The instance methods dispatch both ways: managed
 * calls go to Java, and each n_ callback routes Java calls on a subclass peer back into managed
 * overrides. Strings and maps become local references before a call and are freed in finally,
 * while returned references are handed to wrappers that own them.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data
{
	/// <summary>
	/// Register ties this type to the named Java class. DoNotGenerateAcw=true means no Java
	/// callable wrapper is produced for this type itself, because the Java class already holds the
	/// implementation and managed objects only attach to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/CloudRecognitionService", DoNotGenerateAcw=true)]
	public class CloudRecognitionService : global::Java.Lang.Object
	{
		/// <summary>
		/// AuthInfo reads and writes the Java instance field _authInfo directly through JNI field
		/// access, so any Java getter or setter logic is bypassed.
		/// </summary>
		[global::Android.Runtime.Register ("_authInfo")]
		protected global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo AuthInfo {
			get {
				// The field ID is resolved on first use and cached in the static
				// _authInfo_jfieldId, which the getter and setter share; zero means it has not
				// been looked up yet.
				if (_authInfo_jfieldId == IntPtr.Zero)
					_authInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "_authInfo", "Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;");
				// GetObjectField returns a new local reference, or zero when the Java field is
				// null, in which case GetObject yields null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _authInfo_jfieldId);
				// TransferLocalRef gives __ret to the wrapper, which releases it, so the reference
				// must not be deleted again here.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_authInfo_jfieldId == IntPtr.Zero)
					_authInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "_authInfo", "Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;");			
				// The local reference exists only for the SetField call; once the Java field holds
				// the object, deleting it in finally does not affect the stored value.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, _authInfo_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr _authInfo_jfieldId;

		[global::Android.Runtime.Register ("_deviceId")]
		protected string DeviceId {
			get {
				if (_deviceId_jfieldId == IntPtr.Zero)
					_deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "_deviceId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _deviceId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_deviceId_jfieldId == IntPtr.Zero)
					_deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "_deviceId", "Ljava/lang/String;");			
				// NewString creates a fresh Java string as a local reference. The field keeps its
				// own reference after SetField, so native_value is deleted afterwards to avoid
				// piling up local references in the current JNI frame.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, _deviceId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr _deviceId_jfieldId;

		/// <summary>
		/// FindClass fills this handle on the first class_ref call and reuses it afterwards, so
		/// every lookup in this type shares one class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/recognition/data/CloudRecognitionService", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding stops dispatching virtually.
		/// Each virtual method compares GetType() with ThresholdType to choose between a virtual
		/// and a nonvirtual Java call.
		/// </summary>
		override protected IntPtr ThresholdClass {
			get { return class_ref; }
		}

		override protected global::System.Type ThresholdType {
			get { return typeof (CloudRecognitionService); }
		}

		/// <summary>
		/// Wraps an existing Java object handle, for example one returned from Java. The transfer
		/// argument decides whether this wrapper takes ownership of the reference.
		/// </summary>
		protected CloudRecognitionService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its (CloudRecognitionInfo, String) constructor,
		/// passing p0 and p1.
		/// </summary>
		[Register (".ctor", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;)V", "")]
		public unsafe CloudRecognitionService (global::Com.Teltador.AR.Recognition.Data.CloudRecognitionInfo p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this instance, such as when
			// Java created the object first. Returning here prevents a second Java object from
			// being made.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The argument array lives on the stack only for this call, which is enough
				// because JNI reads the arguments during construction.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// For a managed subclass, StartCreateInstance is given GetType() so that the Java
				// class registered for that subclass is instantiated, and its peer can route
				// overridden methods back to .NET. An exact CloudRecognitionService instead uses
				// the base Java class and its cached constructor ID.
				if (GetType () != typeof (CloudRecognitionService)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps. StartCreateInstance allocates the object and
					// SetHandle binds it before FinishCreateInstance runs the Java constructor, so
					// a callback made during construction can already find the managed object.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/recognition/data/CloudRecognitionInfo;Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_, __args);
			} finally {
				// native_p1 is needed only for the constructor call; freeing it in finally
				// releases it on both paths and when construction throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor, used only on the exact-type path.
		/// </summary>
		static IntPtr id_ctor_Lcom_teltador_ar_recognition_data_CloudRecognitionInfo_Ljava_lang_String_;
		/// <summary>
		/// The callback delegate is created once and kept in this static field, so the same
		/// delegate stays referenced while Java may still call it.
		/// </summary>
		static Delegate cb_findMarker_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the connector name in FindMarker's Register
		/// attribute when it registers natives for a Java subclass peer. The delegate wraps
		/// n_FindMarker and adds the runtime's exception handling around it.
		/// </summary>
		static Delegate GetFindMarker_Ljava_lang_String_Handler ()
		{
			if (cb_findMarker_Ljava_lang_String_ == null)
				cb_findMarker_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindMarker_Ljava_lang_String_);
			return cb_findMarker_Ljava_lang_String_;
		}

		/// <summary>
		/// Entered from Java. It finds the managed object for native__this, converts the Java
		/// string, and calls the virtual FindMarker so a managed override runs. DoNotTransfer
		/// leaves the argument references owned by the caller, and the result goes back to Java as
		/// a new local reference.
		/// </summary>
		static IntPtr n_FindMarker_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindMarker (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_findMarker_Ljava_lang_String_;
		/// <summary>
		/// Forwards p0 to the Java method findMarker(String) and wraps the CloudResponse it
		/// returns.
		/// </summary>
		[Register ("findMarker", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetFindMarker_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse FindMarker (string p0)
		{
			if (id_findMarker_Ljava_lang_String_ == IntPtr.Zero)
				id_findMarker_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findMarker", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret;
				// For the exact type, a virtual call lets Java dispatch normally. For a subclass,
				// say MyService overriding FindMarker and calling base.FindMarker("x"), GetType()
				// is MyService, so the code makes a nonvirtual call on ThresholdClass. A virtual
				// call there would reach the subclass peer, then n_FindMarker, then
				// MyService.FindMarker again, and recurse without end. This branch looks up the
				// method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallObjectMethod (Handle, id_findMarker_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findMarker", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The Java string copy of p0 is released whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_findSimilarMarker_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Registered through FindSimilarMarker's Register attribute, and built once like the
		/// FindMarker handler.
		/// </summary>
		static Delegate GetFindSimilarMarker_Ljava_lang_String_Handler ()
		{
			if (cb_findSimilarMarker_Ljava_lang_String_ == null)
				cb_findSimilarMarker_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindSimilarMarker_Ljava_lang_String_);
			return cb_findSimilarMarker_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for findSimilarMarker. It converts p0 without taking ownership and
		/// returns the managed result as a new local reference.
		/// </summary>
		static IntPtr n_FindSimilarMarker_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindSimilarMarker (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_findSimilarMarker_Ljava_lang_String_;
		/// <summary>
		/// Calls Java findSimilarMarker(String) with p0 as a new Java string, using the same
		/// virtual or nonvirtual choice as FindMarker.
		/// </summary>
		[Register ("findSimilarMarker", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetFindSimilarMarker_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse FindSimilarMarker (string p0)
		{
			if (id_findSimilarMarker_Ljava_lang_String_ == IntPtr.Zero)
				id_findSimilarMarker_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findSimilarMarker", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallObjectMethod (Handle, id_findSimilarMarker_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findSimilarMarker", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the temporary string reference on every exit.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getCalibrationData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCalibrationData_Ljava_lang_String_Handler ()
		{
			if (cb_getCalibrationData_Ljava_lang_String_ == null)
				cb_getCalibrationData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCalibrationData_Ljava_lang_String_);
			return cb_getCalibrationData_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for getCalibrationData, so a managed override of
		/// GetCalibrationData answers calls made on a subclass peer.
		/// </summary>
		static IntPtr n_GetCalibrationData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCalibrationData (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getCalibrationData_Ljava_lang_String_;
		/// <summary>
		/// Forwards p0 to Java getCalibrationData(String) and wraps the CloudResponse it returns.
		/// </summary>
		[Register ("getCalibrationData", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetGetCalibrationData_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse GetCalibrationData (string p0)
		{
			if (id_getCalibrationData_Ljava_lang_String_ == IntPtr.Zero)
				id_getCalibrationData_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCalibrationData", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret;
				// The exact type calls through the cached ID. Subclasses call nonvirtually on
				// ThresholdClass, so base calls from overrides reach the Java implementation
				// instead of looping back.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallObjectMethod (Handle, id_getCalibrationData_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCalibrationData", "(Ljava/lang/String;)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static and protected, with an empty connector: a static Java method cannot be
		/// overridden, so there is no callback to route back. It always calls the method on
		/// class_ref.
		/// </summary>
		[Register ("getDateFromWsDateString", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		protected unsafe static global::Java.Util.Date GetDateFromWsDateString (string p0)
		{
			if (id_getDateFromWsDateString_Ljava_lang_String_ == IntPtr.Zero)
				id_getDateFromWsDateString_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getDateFromWsDateString", "(Ljava/lang/String;)Ljava/util/Date;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned java.util.Date is wrapped under TransferLocalRef; a null Java
				// result gives null.
				global::Java.Util.Date __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDateFromWsDateString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getDateFromWsDateString_Ljava_lang_String_;
		/// <summary>
		/// In the JNI signature suffix, Z is the boolean parameter p1.
		/// </summary>
		static Delegate cb_getMarker_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetGetMarker_Ljava_lang_String_ZHandler ()
		{
			if (cb_getMarker_Ljava_lang_String_Z == null)
				cb_getMarker_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetMarker_Ljava_lang_String_Z);
			return cb_getMarker_Ljava_lang_String_Z;
		}

		/// <summary>
		/// p1 arrives as a JNI boolean value, so unlike the string it needs no conversion handle
		/// and nothing to release.
		/// </summary>
		static IntPtr n_GetMarker_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMarker (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getMarker_Ljava_lang_String_Z;
		/// <summary>
		/// Calls Java getMarker(String, boolean) with p0 and p1 and wraps the CloudResponse.
		/// </summary>
		[Register ("getMarker", "(Ljava/lang/String;Z)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetGetMarker_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse GetMarker (string p0, bool p1)
		{
			if (id_getMarker_Ljava_lang_String_Z == IntPtr.Zero)
				id_getMarker_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "getMarker", "(Ljava/lang/String;Z)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The bool travels as a JNI boolean inside the JValue, and only the string needs a
				// local reference.
				__args [1] = new JValue (p1);
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret;
				// Uses the same threshold check as FindMarker: virtual for the exact type,
				// nonvirtual on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallObjectMethod (Handle, id_getMarker_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarker", "(Ljava/lang/String;Z)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getMarkerFromJSON_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetGetMarkerFromJSON_Lorg_json_JSONObject_Handler ()
		{
			if (cb_getMarkerFromJSON_Lorg_json_JSONObject_ == null)
				cb_getMarkerFromJSON_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMarkerFromJSON_Lorg_json_JSONObject_);
			return cb_getMarkerFromJSON_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java-to-managed entry for getMarkerFromJSON. The JSONObject argument is wrapped without
		/// taking ownership, because the JVM owns it for the duration of the call.
		/// </summary>
		static IntPtr n_GetMarkerFromJSON_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMarkerFromJSON (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getMarkerFromJSON_Lorg_json_JSONObject_;
		/// <summary>
		/// Calls Java getMarkerFromJSON(JSONObject). Unlike the other instance methods it returns a
		/// Marker, not a CloudResponse.
		/// </summary>
		[Register ("getMarkerFromJSON", "(Lorg/json/JSONObject;)Lcom/teltador/ar/recognition/data/models/Marker;", "GetGetMarkerFromJSON_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.Marker GetMarkerFromJSON (global::Org.Json.JSONObject p0)
		{
			if (id_getMarkerFromJSON_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_getMarkerFromJSON_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "getMarkerFromJSON", "(Lorg/json/JSONObject;)Lcom/teltador/ar/recognition/data/models/Marker;");
			try {
				JValue* __args = stackalloc JValue [1];
				// p0 is already a Java object, so JValue uses its existing handle and no local
				// reference is created or deleted here.
				__args [0] = new JValue (p0);
				global::Com.Teltador.AR.Recognition.Data.Models.Marker __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (JNIEnv.CallObjectMethod (Handle, id_getMarkerFromJSON_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerFromJSON", "(Lorg/json/JSONObject;)Lcom/teltador/ar/recognition/data/models/Marker;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_getMarkersToSync_Ljava_util_HashMap_I;
#pragma warning disable 0169
		static Delegate GetGetMarkersToSync_Ljava_util_HashMap_IHandler ()
		{
			if (cb_getMarkersToSync_Ljava_util_HashMap_I == null)
				cb_getMarkersToSync_Ljava_util_HashMap_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetMarkersToSync_Ljava_util_HashMap_I);
			return cb_getMarkersToSync_Ljava_util_HashMap_I;
		}

		static IntPtr n_GetMarkersToSync_Ljava_util_HashMap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.CloudRecognitionService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle exposes the incoming Java HashMap as an IDictionary of
			// MarkerSyncRequestData keyed by string, without taking ownership of the reference.
			global::System.Collections.Generic.IDictionary<string, global::Com.Teltador.AR.Recognition.Data.Models.MarkerSyncRequestData> p0 = global::Android.Runtime.JavaDictionary<string, global::Com.Teltador.AR.Recognition.Data.Models.MarkerSyncRequestData>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMarkersToSync (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getMarkersToSync_Ljava_util_HashMap_I;
		/// <summary>
		/// Calls Java getMarkersToSync(HashMap, int) with p0 converted to a Java map and p1 passed
		/// as a JNI int.
		/// </summary>
		[Register ("getMarkersToSync", "(Ljava/util/HashMap;I)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "GetGetMarkersToSync_Ljava_util_HashMap_IHandler")]
		public virtual unsafe global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse GetMarkersToSync (global::System.Collections.Generic.IDictionary<string, global::Com.Teltador.AR.Recognition.Data.Models.MarkerSyncRequestData> p0, int p1)
		{
			if (id_getMarkersToSync_Ljava_util_HashMap_I == IntPtr.Zero)
				id_getMarkersToSync_Ljava_util_HashMap_I = JNIEnv.GetMethodID (class_ref, "getMarkersToSync", "(Ljava/util/HashMap;I)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			// The Java signature requires a HashMap, so ToLocalJniHandle produces a Java map
			// reference for p0. It is deleted in finally once the call ends.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Com.Teltador.AR.Recognition.Data.Models.MarkerSyncRequestData>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret;
				// The exact type calls through the cached ID; subclasses use a nonvirtual call so
				// a base call from an override reaches the Java method.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallObjectMethod (Handle, id_getMarkersToSync_Ljava_util_HashMap_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkersToSync", "(Ljava/util/HashMap;I)Lcom/teltador/ar/recognition/data/models/CloudResponse;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static helper that calls Java getRequestHeaders with p0, p1 and p2 and returns the
		/// resulting Java HashMap as an IDictionary of string to string.
		/// </summary>
		[Register ("getRequestHeaders", "(Ljava/net/URL;Ljava/lang/String;Ljava/lang/String;)Ljava/util/HashMap;", "")]
		public unsafe static global::System.Collections.Generic.IDictionary<string, string> GetRequestHeaders (global::Java.Net.URL p0, string p1, string p2)
		{
			if (id_getRequestHeaders_Ljava_net_URL_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getRequestHeaders_Ljava_net_URL_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getRequestHeaders", "(Ljava/net/URL;Ljava/lang/String;Ljava/lang/String;)Ljava/util/HashMap;");
			// Each string gets its own local reference, and both are released in finally after the
			// static call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The returned map reference is handed to the JavaDictionary wrapper under
				// TransferLocalRef, so the wrapper owns it from here on.
				global::System.Collections.Generic.IDictionary<string, string> __ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getRequestHeaders_Ljava_net_URL_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static IntPtr id_getRequestHeaders_Ljava_net_URL_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Protected static call to Java getWsApiResponse. It takes a non-generic IDictionary,
		/// converts it with the non-generic JavaDictionary.ToLocalJniHandle, and passes the URL p0
		/// by its existing handle.
		/// </summary>
		[Register ("getWsApiResponse", "(Ljava/net/URL;Ljava/util/HashMap;)Lcom/teltador/ar/recognition/data/models/CloudResponse;", "")]
		protected unsafe static global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse GetWsApiResponse (global::Java.Net.URL p0, global::System.Collections.IDictionary p1)
		{
			if (id_getWsApiResponse_Ljava_net_URL_Ljava_util_HashMap_ == IntPtr.Zero)
				id_getWsApiResponse_Ljava_net_URL_Ljava_util_HashMap_ = JNIEnv.GetStaticMethodID (class_ref, "getWsApiResponse", "(Ljava/net/URL;Ljava/util/HashMap;)Lcom/teltador/ar/recognition/data/models/CloudResponse;");
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The CloudResponse result is wrapped under TransferLocalRef; only native_p1 was
				// created here, so it is the only reference freed afterwards.
				global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse __ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.CloudResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getWsApiResponse_Ljava_net_URL_Ljava_util_HashMap_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached static method ID for getWsApiResponse, resolved with GetStaticMethodID on first
		/// use.
		/// </summary>
		static IntPtr id_getWsApiResponse_Ljava_net_URL_Ljava_util_HashMap_;
	}
}

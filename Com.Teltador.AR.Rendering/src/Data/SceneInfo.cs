/*
 * Wraps a Java scene-metadata object so C# code can read and write its fields through JNI, and
 * lets Java reach C# overrides of those fields. Every property accessor looks up its Java method
 * ID once, caches it in a static field, and calls the Java getter or setter on the wrapped Handle.
 * Each n_ callback runs the other way: Java passes a raw object pointer, the callback finds the
 * managed wrapper, and it reads or writes the same C# property. Java strings and objects cross as
 * local references, which are either handed to a returned wrapper or deleted in a finally block.
 * The nested enum wrapper reads its constants from Java static fields.
 */
using Android.Runtime;
using System;

namespace Com.Teltador.AR.Rendering.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']"
	[global::Android.Runtime.Register("com/teltador/ar/rendering/data/SceneInfo", DoNotGenerateAcw=true)]
	#pragma warning disable 0618
	public class SceneInfo : global::Java.Lang.Object {
			
		/// <summary>
		/// Cache slot for the Java class reference. class_ref passes it by ref to FindClass, so the
		/// class is looked up on first use and every later read returns the cached value.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and object creation in SceneInfo resolves against this class
		/// reference, so it must name the Java class whose methods the Register attributes
		/// describe.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/rendering/data/SceneInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType in each accessor. When the runtime type is exactly SceneInfo,
		/// calls dispatch virtually. For any subclass, calls go nonvirtually to this Java class's
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor. A C# subclass inherits this value, so for an
		/// instance of that subclass the comparison is false and the nonvirtual branch is taken.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SceneInfo); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer tells the base
		/// class whether to adopt javaReference or leave the caller's reference alone.
		/// </summary>
		protected SceneInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is filled on the first construction of
		/// an exact SceneInfo and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/constructor[@name='SceneInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SceneInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this wrapper. Creating
			// another here would leave two Java objects for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java object has to be created from the subclass's own
				// Java type, found from GetType() and the "()V" signature. That way Java calls on
				// it reach the subclass's overrides through the n_ callbacks.
				if (GetType () != typeof (SceneInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the instance allocated by
					// StartCreateInstance. The handle is set first so that any callback fired
					// during construction can find this wrapper.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
			
				// Path for an exact SceneInfo: the cached constructor ID on class_ref is enough,
				// since no subclass Java type is involved.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef makes the wrapper take over the local reference returned by
				// StartCreateInstance. The base class then manages the lifetime of that reference
				// from here on.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate handed to Java for isCacheEnabled, so it is built once and stays
		/// referenced. A delegate that is collected while Java still points at it would leave Java
		/// calling a dead target.
		/// </summary>
		static Delegate cb_isCacheEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. It lazily wraps n_IsCacheEnabled with
		/// JNINativeWrapper.CreateDelegate and returns the same instance on every call.
		/// </summary>
		static Delegate GetIsCacheEnabledHandler ()
		{
			if (cb_isCacheEnabled == null)
				cb_isCacheEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCacheEnabled);
			return cb_isCacheEnabled;
		}

		/// <summary>
		/// Entry point when Java calls isCacheEnabled on an object backed by a C# subclass. It
		/// forwards to the managed CacheEnabled, so a C# override decides the value.
		/// </summary>
		static bool n_IsCacheEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is borrowed from the Java caller for the length
			// of this call. The wrapper found here must not take ownership of that reference or
			// free it.
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CacheEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setCacheEnabled, kept alive for the same reason as
		/// cb_isCacheEnabled.
		/// </summary>
		static Delegate cb_setCacheEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetCacheEnabled_ZHandler ()
		{
			if (cb_setCacheEnabled_Z == null)
				cb_setCacheEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCacheEnabled_Z);
			return cb_setCacheEnabled_Z;
		}

		/// <summary>
		/// Java's boolean argument arrives already converted to a C# bool in p0, and is assigned
		/// through the managed setter so that a subclass override runs.
		/// </summary>
		static void n_SetCacheEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CacheEnabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// One cached method ID per Java accessor. Each is zero until the first call of its C#
		/// getter or setter.
		/// </summary>
		static IntPtr id_isCacheEnabled;
		static IntPtr id_setCacheEnabled_Z;
		/// <summary>
		/// Maps isCacheEnabled/setCacheEnabled onto one C# property. The property is virtual, so
		/// subclasses can override it and have Java see the override through the callbacks above.
		/// </summary>
		public virtual unsafe bool CacheEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='isCacheEnabled' and count(parameter)=0]"
			[Register ("isCacheEnabled", "()Z", "GetIsCacheEnabledHandler")]
			get {
				// The cached ID is resolved against class_ref, not ThresholdClass, so it always
				// refers to SceneInfo's declaration of the method.
				if (id_isCacheEnabled == IntPtr.Zero)
					id_isCacheEnabled = JNIEnv.GetMethodID (class_ref, "isCacheEnabled", "()Z");
				try {

					// For a subclass a virtual call would land in the subclass's Java override,
					// which calls back into this same C# property and would recurse without end.
					// The nonvirtual call runs SceneInfo's Java body instead, and that branch
					// looks the method ID up again on every call rather than caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isCacheEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCacheEnabled", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='setCacheEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCacheEnabled", "(Z)V", "GetSetCacheEnabled_ZHandler")]
			set {
				// Same lazy caching as the getter, but in its own field, because the setter has a
				// different name and signature.
				if (id_setCacheEnabled_Z == IntPtr.Zero)
					id_setCacheEnabled_Z = JNIEnv.GetMethodID (class_ref, "setCacheEnabled", "(Z)V");
				try {
					// The one argument is passed in a stack-allocated JValue array that lives only
					// for this call. This needs the unsafe context the property declares.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCacheEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCacheEnabled", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getter of the download date.
		/// </summary>
		static Delegate cb_getDownloadDate;
#pragma warning disable 0169
		static Delegate GetGetDownloadDateHandler ()
		{
			if (cb_getDownloadDate == null)
				cb_getDownloadDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDownloadDate);
			return cb_getDownloadDate;
		}

		static IntPtr n_GetDownloadDate (IntPtr jnienv, IntPtr native__this)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Date wrapper is turned into a local JNI reference for the Java caller,
			// which owns it once this returns.
			return JNIEnv.ToLocalJniHandle (__this.DownloadDate);
		}
#pragma warning restore 0169

		static Delegate cb_setDownloadDate_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetDownloadDate_Ljava_util_Date_Handler ()
		{
			if (cb_setDownloadDate_Ljava_util_Date_ == null)
				cb_setDownloadDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDownloadDate_Ljava_util_Date_);
			return cb_setDownloadDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Java passes the Date as a raw reference. It is wrapped without taking ownership before
		/// being handed to the managed setter.
		/// </summary>
		static void n_SetDownloadDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The same GetObject call resolves a pointer to a Date wrapper, either one that
			// already exists or a new one. DoNotTransfer leaves the Java caller's reference
			// untouched.
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DownloadDate = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDownloadDate;
		static IntPtr id_setDownloadDate_Ljava_util_Date_;
		/// <summary>
		/// Date crosses as a Java object, not as a C# DateTime. Callers get a Java.Util.Date
		/// wrapper and must convert it themselves if they need a managed date.
		/// </summary>
		public virtual unsafe global::Java.Util.Date DownloadDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='getDownloadDate' and count(parameter)=0]"
			[Register ("getDownloadDate", "()Ljava/util/Date;", "GetGetDownloadDateHandler")]
			get {
				if (id_getDownloadDate == IntPtr.Zero)
					id_getDownloadDate = JNIEnv.GetMethodID (class_ref, "getDownloadDate", "()Ljava/util/Date;");
				try {

					// TransferLocalRef hands the local reference returned by CallObjectMethod to
					// the returned wrapper, so it is not deleted here. Both branches convert the
					// result the same way.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getDownloadDate), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDownloadDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='setDownloadDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[Register ("setDownloadDate", "(Ljava/util/Date;)V", "GetSetDownloadDate_Ljava_util_Date_Handler")]
			set {
				if (id_setDownloadDate_Ljava_util_Date_ == IntPtr.Zero)
					id_setDownloadDate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setDownloadDate", "(Ljava/util/Date;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue is built from the Date wrapper, which passes its Java reference
					// to the setter. No new local reference is created, so nothing is deleted in
					// the finally block.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDownloadDate_Ljava_util_Date_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDownloadDate", "(Ljava/util/Date;)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getEngineVersion;
#pragma warning disable 0169
		static Delegate GetGetEngineVersionHandler ()
		{
			if (cb_getEngineVersion == null)
				cb_getEngineVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEngineVersion);
			return cb_getEngineVersion;
		}

		/// <summary>
		/// The int crosses JNI by value, so no reference handling is needed in either direction.
		/// </summary>
		static int n_GetEngineVersion (IntPtr jnienv, IntPtr native__this)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EngineVersion;
		}
#pragma warning restore 0169

		static Delegate cb_setEngineVersion_I;
#pragma warning disable 0169
		static Delegate GetSetEngineVersion_IHandler ()
		{
			if (cb_setEngineVersion_I == null)
				cb_setEngineVersion_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEngineVersion_I);
			return cb_setEngineVersion_I;
		}

		static void n_SetEngineVersion_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EngineVersion = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getEngineVersion;
		static IntPtr id_setEngineVersion_I;
		/// <summary>
		/// Same int round trip as RecognitionLinkedContentId: getEngineVersion returns a Java int,
		/// read with CallIntMethod, and the setter passes the value directly in a JValue.
		/// </summary>
		public virtual unsafe int EngineVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='getEngineVersion' and count(parameter)=0]"
			[Register ("getEngineVersion", "()I", "GetGetEngineVersionHandler")]
			get {
				if (id_getEngineVersion == IntPtr.Zero)
					id_getEngineVersion = JNIEnv.GetMethodID (class_ref, "getEngineVersion", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getEngineVersion);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEngineVersion", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='setEngineVersion' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setEngineVersion", "(I)V", "GetSetEngineVersion_IHandler")]
			set {
				if (id_setEngineVersion_I == IntPtr.Zero)
					id_setEngineVersion_I = JNIEnv.GetMethodID (class_ref, "setEngineVersion", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEngineVersion_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEngineVersion", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for isObsolete, the only accessor in this class that has no setter
		/// counterpart.
		/// </summary>
		static Delegate cb_isObsolete;
#pragma warning disable 0169
		static Delegate GetIsObsoleteHandler ()
		{
			if (cb_isObsolete == null)
				cb_isObsolete = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsObsolete);
			return cb_isObsolete;
		}

		static bool n_IsObsolete (IntPtr jnienv, IntPtr native__this)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsObsolete;
		}
#pragma warning restore 0169

		static IntPtr id_isObsolete;
		/// <summary>
		/// Read-only: there is no Java setter, so this property has no set accessor and no setter
		/// callback. Any change to its value has to come from the Java side.
		/// </summary>
		public virtual unsafe bool IsObsolete {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='isObsolete' and count(parameter)=0]"
			[Register ("isObsolete", "()Z", "GetIsObsoleteHandler")]
			get {
				if (id_isObsolete == IntPtr.Zero)
					id_isObsolete = JNIEnv.GetMethodID (class_ref, "isObsolete", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isObsolete);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isObsolete", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getter of the linked content id.
		/// </summary>
		static Delegate cb_getRecognitionLinkedContentId;
#pragma warning disable 0169
		static Delegate GetGetRecognitionLinkedContentIdHandler ()
		{
			if (cb_getRecognitionLinkedContentId == null)
				cb_getRecognitionLinkedContentId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRecognitionLinkedContentId);
			return cb_getRecognitionLinkedContentId;
		}

		static int n_GetRecognitionLinkedContentId (IntPtr jnienv, IntPtr native__this)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RecognitionLinkedContentId;
		}
#pragma warning restore 0169

		static Delegate cb_setRecognitionLinkedContentId_I;
#pragma warning disable 0169
		static Delegate GetSetRecognitionLinkedContentId_IHandler ()
		{
			if (cb_setRecognitionLinkedContentId_I == null)
				cb_setRecognitionLinkedContentId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRecognitionLinkedContentId_I);
			return cb_setRecognitionLinkedContentId_I;
		}

		static void n_SetRecognitionLinkedContentId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecognitionLinkedContentId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRecognitionLinkedContentId;
		static IntPtr id_setRecognitionLinkedContentId_I;
		/// <summary>
		/// The int id is read with CallIntMethod or CallNonvirtualIntMethod, depending on the
		/// threshold check, and written through a single-element JValue array.
		/// </summary>
		public virtual unsafe int RecognitionLinkedContentId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='getRecognitionLinkedContentId' and count(parameter)=0]"
			[Register ("getRecognitionLinkedContentId", "()I", "GetGetRecognitionLinkedContentIdHandler")]
			get {
				if (id_getRecognitionLinkedContentId == IntPtr.Zero)
					id_getRecognitionLinkedContentId = JNIEnv.GetMethodID (class_ref, "getRecognitionLinkedContentId", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getRecognitionLinkedContentId);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecognitionLinkedContentId", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='setRecognitionLinkedContentId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRecognitionLinkedContentId", "(I)V", "GetSetRecognitionLinkedContentId_IHandler")]
			set {
				if (id_setRecognitionLinkedContentId_I == IntPtr.Zero)
					id_setRecognitionLinkedContentId_I = JNIEnv.GetMethodID (class_ref, "setRecognitionLinkedContentId", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRecognitionLinkedContentId_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecognitionLinkedContentId", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getter of the linked content table name, a string.
		/// </summary>
		static Delegate cb_getRecognitionLinkedContentTable;
#pragma warning disable 0169
		static Delegate GetGetRecognitionLinkedContentTableHandler ()
		{
			if (cb_getRecognitionLinkedContentTable == null)
				cb_getRecognitionLinkedContentTable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecognitionLinkedContentTable);
			return cb_getRecognitionLinkedContentTable;
		}

		static IntPtr n_GetRecognitionLinkedContentTable (IntPtr jnienv, IntPtr native__this)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java string, and the local reference
			// is returned for the Java caller to own.
			return JNIEnv.NewString (__this.RecognitionLinkedContentTable);
		}
#pragma warning restore 0169

		static Delegate cb_setRecognitionLinkedContentTable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRecognitionLinkedContentTable_Ljava_lang_String_Handler ()
		{
			if (cb_setRecognitionLinkedContentTable_Ljava_lang_String_ == null)
				cb_setRecognitionLinkedContentTable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecognitionLinkedContentTable_Ljava_lang_String_);
			return cb_setRecognitionLinkedContentTable_Ljava_lang_String_;
		}

		static void n_SetRecognitionLinkedContentTable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. DoNotTransfer leaves
			// native_p0 for the caller, because this callback does not own it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecognitionLinkedContentTable = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRecognitionLinkedContentTable;
		static IntPtr id_setRecognitionLinkedContentTable_Ljava_lang_String_;
		/// <summary>
		/// The string crosses by copy in both directions. The getter converts the returned Java
		/// string, and the setter builds a temporary Java string from value.
		/// </summary>
		public virtual unsafe string RecognitionLinkedContentTable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='getRecognitionLinkedContentTable' and count(parameter)=0]"
			[Register ("getRecognitionLinkedContentTable", "()Ljava/lang/String;", "GetGetRecognitionLinkedContentTableHandler")]
			get {
				if (id_getRecognitionLinkedContentTable == IntPtr.Zero)
					id_getRecognitionLinkedContentTable = JNIEnv.GetMethodID (class_ref, "getRecognitionLinkedContentTable", "()Ljava/lang/String;");
				try {

					// TransferLocalRef lets GetString release the Java string's local reference
					// after copying it, so the getter leaks no reference per call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRecognitionLinkedContentTable), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecognitionLinkedContentTable", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='setRecognitionLinkedContentTable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRecognitionLinkedContentTable", "(Ljava/lang/String;)V", "GetSetRecognitionLinkedContentTable_Ljava_lang_String_Handler")]
			set {
				if (id_setRecognitionLinkedContentTable_Ljava_lang_String_ == IntPtr.Zero)
					id_setRecognitionLinkedContentTable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRecognitionLinkedContentTable", "(Ljava/lang/String;)V");
				// The Java string is created before the try block so that the finally block can
				// always delete it, even if the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRecognitionLinkedContentTable_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecognitionLinkedContentTable", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the temporary local reference once the Java setter has returned.
					// Without this, each assignment would use up a slot in the current JNI frame's
					// local reference table, which is limited in size.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getter that returns the linked content type enum.
		/// </summary>
		static Delegate cb_getRecognitionLinkedContentType;
#pragma warning disable 0169
		static Delegate GetGetRecognitionLinkedContentTypeHandler ()
		{
			if (cb_getRecognitionLinkedContentType == null)
				cb_getRecognitionLinkedContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecognitionLinkedContentType);
			return cb_getRecognitionLinkedContentType;
		}

		static IntPtr n_GetRecognitionLinkedContentType (IntPtr jnienv, IntPtr native__this)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum wrapper is turned into a local reference for Java, in the same way as
			// DownloadDate's Date object.
			return JNIEnv.ToLocalJniHandle (__this.RecognitionLinkedContentType);
		}
#pragma warning restore 0169

		static Delegate cb_setRecognitionLinkedContentType_Lcom_teltador_ar_rendering_data_SceneInfo_SceneInfoLinkedContentType_;
#pragma warning disable 0169
		static Delegate GetSetRecognitionLinkedContentType_Lcom_teltador_ar_rendering_data_SceneInfo_SceneInfoLinkedContentType_Handler ()
		{
			if (cb_setRecognitionLinkedContentType_Lcom_teltador_ar_rendering_data_SceneInfo_SceneInfoLinkedContentType_ == null)
				cb_setRecognitionLinkedContentType_Lcom_teltador_ar_rendering_data_SceneInfo_SceneInfoLinkedContentType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRecognitionLinkedContentType_Lcom_teltador_ar_rendering_data_SceneInfo_SceneInfoLinkedContentType_);
			return cb_setRecognitionLinkedContentType_Lcom_teltador_ar_rendering_data_SceneInfo_SceneInfoLinkedContentType_;
		}

		/// <summary>
		/// Java passes an enum constant reference, which is wrapped as SceneInfoLinkedContentType
		/// without taking ownership before the managed setter runs.
		/// </summary>
		static void n_SetRecognitionLinkedContentType_Lcom_teltador_ar_rendering_data_SceneInfo_SceneInfoLinkedContentType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			SceneInfo.SceneInfoLinkedContentType p0 = global::Java.Lang.Object.GetObject<SceneInfo.SceneInfoLinkedContentType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RecognitionLinkedContentType = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRecognitionLinkedContentType;
		static IntPtr id_setRecognitionLinkedContentType_Lcom_teltador_ar_rendering_data_SceneInfo_SceneInfoLinkedContentType_;
		/// <summary>
		/// The value is a wrapper around a Java enum constant, not a C# enum. Compare it with the
		/// Businesscard, Ecard or Generic properties of the nested type, or use ValueOf or Values.
		/// </summary>
		public virtual unsafe SceneInfo.SceneInfoLinkedContentType RecognitionLinkedContentType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='getRecognitionLinkedContentType' and count(parameter)=0]"
			[Register ("getRecognitionLinkedContentType", "()Lcom/teltador/ar/rendering/data/SceneInfo$SceneInfoLinkedContentType;", "GetGetRecognitionLinkedContentTypeHandler")]
			get {
				if (id_getRecognitionLinkedContentType == IntPtr.Zero)
					id_getRecognitionLinkedContentType = JNIEnv.GetMethodID (class_ref, "getRecognitionLinkedContentType", "()Lcom/teltador/ar/rendering/data/SceneInfo$SceneInfoLinkedContentType;");
				try {

					// The enum constant comes back as a local reference, and the returned wrapper
					// takes ownership of it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<SceneInfo.SceneInfoLinkedContentType> (JNIEnv.CallObjectMethod  (Handle, id_getRecognitionLinkedContentType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<SceneInfo.SceneInfoLinkedContentType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecognitionLinkedContentType", "()Lcom/teltador/ar/rendering/data/SceneInfo$SceneInfoLinkedContentType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='setRecognitionLinkedContentType' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.rendering.data.SceneInfo.SceneInfoLinkedContentType']]"
			[Register ("setRecognitionLinkedContentType", "(Lcom/teltador/ar/rendering/data/SceneInfo$SceneInfoLinkedContentType;)V", "GetSetRecognitionLinkedContentType_Lcom_teltador_ar_rendering_data_SceneInfo_SceneInfoLinkedContentType_Handler")]
			set {
				if (id_setRecognitionLinkedContentType_Lcom_teltador_ar_rendering_data_SceneInfo_SceneInfoLinkedContentType_ == IntPtr.Zero)
					id_setRecognitionLinkedContentType_Lcom_teltador_ar_rendering_data_SceneInfo_SceneInfoLinkedContentType_ = JNIEnv.GetMethodID (class_ref, "setRecognitionLinkedContentType", "(Lcom/teltador/ar/rendering/data/SceneInfo$SceneInfoLinkedContentType;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRecognitionLinkedContentType_Lcom_teltador_ar_rendering_data_SceneInfo_SceneInfoLinkedContentType_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecognitionLinkedContentType", "(Lcom/teltador/ar/rendering/data/SceneInfo$SceneInfoLinkedContentType;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for isRecognitionOnly.
		/// </summary>
		static Delegate cb_isRecognitionOnly;
#pragma warning disable 0169
		static Delegate GetIsRecognitionOnlyHandler ()
		{
			if (cb_isRecognitionOnly == null)
				cb_isRecognitionOnly = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecognitionOnly);
			return cb_isRecognitionOnly;
		}

		static bool n_IsRecognitionOnly (IntPtr jnienv, IntPtr native__this)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RecognitionOnly;
		}
#pragma warning restore 0169

		static Delegate cb_setRecognitionOnly_Z;
#pragma warning disable 0169
		static Delegate GetSetRecognitionOnly_ZHandler ()
		{
			if (cb_setRecognitionOnly_Z == null)
				cb_setRecognitionOnly_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRecognitionOnly_Z);
			return cb_setRecognitionOnly_Z;
		}

		/// <summary>
		/// The bool value from Java is forwarded to the managed setter, so a subclass override of
		/// RecognitionOnly takes effect for Java callers as well.
		/// </summary>
		static void n_SetRecognitionOnly_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecognitionOnly = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isRecognitionOnly;
		static IntPtr id_setRecognitionOnly_Z;
		/// <summary>
		/// Boolean flag mapped to isRecognitionOnly/setRecognitionOnly. Dispatch and caching follow
		/// the same pattern as CacheEnabled.
		/// </summary>
		public virtual unsafe bool RecognitionOnly {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='isRecognitionOnly' and count(parameter)=0]"
			[Register ("isRecognitionOnly", "()Z", "GetIsRecognitionOnlyHandler")]
			get {
				if (id_isRecognitionOnly == IntPtr.Zero)
					id_isRecognitionOnly = JNIEnv.GetMethodID (class_ref, "isRecognitionOnly", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isRecognitionOnly);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRecognitionOnly", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='setRecognitionOnly' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRecognitionOnly", "(Z)V", "GetSetRecognitionOnly_ZHandler")]
			set {
				if (id_setRecognitionOnly_Z == IntPtr.Zero)
					id_setRecognitionOnly_Z = JNIEnv.GetMethodID (class_ref, "setRecognitionOnly", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRecognitionOnly_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecognitionOnly", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getter of the scene id string.
		/// </summary>
		static Delegate cb_getSceneId;
#pragma warning disable 0169
		static Delegate GetGetSceneIdHandler ()
		{
			if (cb_getSceneId == null)
				cb_getSceneId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSceneId);
			return cb_getSceneId;
		}

		static IntPtr n_GetSceneId (IntPtr jnienv, IntPtr native__this)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A fresh Java string is made from the managed SceneId for each call from Java. The
			// Java caller owns the returned local reference.
			return JNIEnv.NewString (__this.SceneId);
		}
#pragma warning restore 0169

		static Delegate cb_setSceneId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSceneId_Ljava_lang_String_Handler ()
		{
			if (cb_setSceneId_Ljava_lang_String_ == null)
				cb_setSceneId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSceneId_Ljava_lang_String_);
			return cb_setSceneId_Ljava_lang_String_;
		}

		static void n_SetSceneId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SceneId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSceneId;
		static IntPtr id_setSceneId_Ljava_lang_String_;
		/// <summary>
		/// String property with the same copy-in, copy-out handling as
		/// RecognitionLinkedContentTable.
		/// </summary>
		public virtual unsafe string SceneId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='getSceneId' and count(parameter)=0]"
			[Register ("getSceneId", "()Ljava/lang/String;", "GetGetSceneIdHandler")]
			get {
				if (id_getSceneId == IntPtr.Zero)
					id_getSceneId = JNIEnv.GetMethodID (class_ref, "getSceneId", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef copies the id and releases the Java string's
					// local reference in one step.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSceneId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSceneId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='setSceneId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSceneId", "(Ljava/lang/String;)V", "GetSetSceneId_Ljava_lang_String_Handler")]
			set {
				if (id_setSceneId_Ljava_lang_String_ == IntPtr.Zero)
					id_setSceneId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSceneId", "(Ljava/lang/String;)V");
				// A temporary Java copy of value, deleted in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSceneId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSceneId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released on every path, whether or not setSceneId threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java getter of the scene script content string.
		/// </summary>
		static Delegate cb_getSceneScriptContent;
#pragma warning disable 0169
		static Delegate GetGetSceneScriptContentHandler ()
		{
			if (cb_getSceneScriptContent == null)
				cb_getSceneScriptContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSceneScriptContent);
			return cb_getSceneScriptContent;
		}

		static IntPtr n_GetSceneScriptContent (IntPtr jnienv, IntPtr native__this)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed script text is copied into a new Java string each time Java asks for it,
			// so large scripts are copied on every call.
			return JNIEnv.NewString (__this.SceneScriptContent);
		}
#pragma warning restore 0169

		static Delegate cb_setSceneScriptContent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSceneScriptContent_Ljava_lang_String_Handler ()
		{
			if (cb_setSceneScriptContent_Ljava_lang_String_ == null)
				cb_setSceneScriptContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSceneScriptContent_Ljava_lang_String_);
			return cb_setSceneScriptContent_Ljava_lang_String_;
		}

		static void n_SetSceneScriptContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SceneInfo __this = global::Java.Lang.Object.GetObject<SceneInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SceneScriptContent = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSceneScriptContent;
		static IntPtr id_setSceneScriptContent_Ljava_lang_String_;
		/// <summary>
		/// String property with the same pattern as SceneId, the scene script content crossing JNI
		/// by copy in both directions.
		/// </summary>
		public virtual unsafe string SceneScriptContent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='getSceneScriptContent' and count(parameter)=0]"
			[Register ("getSceneScriptContent", "()Ljava/lang/String;", "GetGetSceneScriptContentHandler")]
			get {
				if (id_getSceneScriptContent == IntPtr.Zero)
					id_getSceneScriptContent = JNIEnv.GetMethodID (class_ref, "getSceneScriptContent", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSceneScriptContent), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSceneScriptContent", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo']/method[@name='setSceneScriptContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSceneScriptContent", "(Ljava/lang/String;)V", "GetSetSceneScriptContent_Ljava_lang_String_Handler")]
			set {
				if (id_setSceneScriptContent_Ljava_lang_String_ == IntPtr.Zero)
					id_setSceneScriptContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSceneScriptContent", "(Ljava/lang/String;)V");
				// Creates a temporary Java string from value, owned by this accessor until the
				// finally block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSceneScriptContent_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSceneScriptContent", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The local reference is freed after the Java call, so assigning this property
					// repeatedly does not build up references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo.SceneInfoLinkedContentType']"
		[global::Android.Runtime.Register ("com/teltador/ar/rendering/data/SceneInfo$SceneInfoLinkedContentType", DoNotGenerateAcw=true)]
		public sealed class SceneInfoLinkedContentType : global::Java.Lang.Enum {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo.SceneInfoLinkedContentType']/field[@name='BUSINESSCARD']"
			[Register ("BUSINESSCARD")]
			public static global::Com.Teltador.AR.Rendering.Data.SceneInfo.SceneInfoLinkedContentType Businesscard {
				// Each read fetches the Java static field again and wraps it. Only the field ID is
				// cached, not the wrapper, so two reads may return different wrapper objects for
				// the same Java constant.
				get {
					if (BUSINESSCARD_jfieldId == IntPtr.Zero)
						BUSINESSCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BUSINESSCARD", "Lcom/teltador/ar/rendering/data/SceneInfo$SceneInfoLinkedContentType;");
					// GetStaticObjectField returns a new local reference, which TransferLocalRef
					// hands to the wrapper returned below.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BUSINESSCARD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.SceneInfo.SceneInfoLinkedContentType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for BUSINESSCARD, zero until the first read of Businesscard.
			/// </summary>
			static IntPtr BUSINESSCARD_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo.SceneInfoLinkedContentType']/field[@name='ECARD']"
			[Register ("ECARD")]
			public static global::Com.Teltador.AR.Rendering.Data.SceneInfo.SceneInfoLinkedContentType Ecard {
				// Same lookup as Businesscard, for the ECARD constant, with its own cached field
				// ID.
				get {
					if (ECARD_jfieldId == IntPtr.Zero)
						ECARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ECARD", "Lcom/teltador/ar/rendering/data/SceneInfo$SceneInfoLinkedContentType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ECARD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.SceneInfo.SceneInfoLinkedContentType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for ECARD, filled on the first read of Ecard.
			/// </summary>
			static IntPtr ECARD_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo.SceneInfoLinkedContentType']/field[@name='GENERIC']"
			[Register ("GENERIC")]
			public static global::Com.Teltador.AR.Rendering.Data.SceneInfo.SceneInfoLinkedContentType Generic {
				// Same lookup as Businesscard, for the GENERIC constant.
				get {
					if (GENERIC_jfieldId == IntPtr.Zero)
						GENERIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GENERIC", "Lcom/teltador/ar/rendering/data/SceneInfo$SceneInfoLinkedContentType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GENERIC_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.SceneInfo.SceneInfoLinkedContentType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for GENERIC, filled on the first read of Generic.
			/// </summary>
			static IntPtr GENERIC_jfieldId;
			
			/// <summary>
			/// Declared new so that this class's own cache hides the members of the same name it
			/// inherits. All static field and method lookups in the enum then target the enum's
			/// Java class, not SceneInfo's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The $ in the name is how JNI names a nested Java class, so this resolves the
					// inner enum declared inside SceneInfo.
					return JNIEnv.FindClass ("com/teltador/ar/rendering/data/SceneInfo$SceneInfoLinkedContentType", ref java_class_handle);
				}
			}
			
			/// <summary>
			/// Lets the Java.Lang.Object machinery of the base class resolve calls against the
			/// enum's Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			
			protected override global::System.Type ThresholdType {
				get { return typeof (SceneInfoLinkedContentType); }
			}
			
			/// <summary>
			/// Internal, so code outside this assembly cannot create new constants. Instances come
			/// only from wrapping the Java constants the properties and methods here return.
			/// </summary>
			internal SceneInfoLinkedContentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			
			/// <summary>
			/// Method ID of the Java static valueOf, cached after the first ValueOf call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo.SceneInfoLinkedContentType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/teltador/ar/rendering/data/SceneInfo$SceneInfoLinkedContentType;", "")]
			public static unsafe global::Com.Teltador.AR.Rendering.Data.SceneInfo.SceneInfoLinkedContentType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/teltador/ar/rendering/data/SceneInfo$SceneInfoLinkedContentType;");
				// The name is copied into a temporary Java string, which the finally block below
				// deletes once valueOf returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's enum valueOf matches a constant by its exact declared name, such as
					// "GENERIC", and throws for a name that matches none. The result reference is
					// handed to the returned wrapper.
					global::Com.Teltador.AR.Rendering.Data.SceneInfo.SceneInfoLinkedContentType __ret = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Rendering.Data.SceneInfo.SceneInfoLinkedContentType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deleted on both the success and the exception path, so a failed lookup leaks
					// no reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			
			/// <summary>
			/// Method ID of the Java static values, cached after the first Values call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.rendering.data']/class[@name='SceneInfo.SceneInfoLinkedContentType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/teltador/ar/rendering/data/SceneInfo$SceneInfoLinkedContentType;", "")]
			public static unsafe global::Com.Teltador.AR.Rendering.Data.SceneInfo.SceneInfoLinkedContentType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/teltador/ar/rendering/data/SceneInfo$SceneInfoLinkedContentType;");
				try {
					// GetArray turns the returned Java array into a managed array of enum wrappers
					// and releases the array's local reference. Java's values() builds a new array
					// on every call, so each call here converts the whole array again.
					return (global::Com.Teltador.AR.Rendering.Data.SceneInfo.SceneInfoLinkedContentType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Teltador.AR.Rendering.Data.SceneInfo.SceneInfoLinkedContentType));
				} finally {
				}
			}
			
		}
		
	}
}

/*
 * Connects two Java listener interfaces with .NET through JNI, in both directions. The Invoker
 * classes wrap a Java object that implements a listener. Each of their C# methods looks up the
 * Java method ID once, packs the arguments into a stack-allocated JValue array, calls into Java,
 * and then frees any local references it created. Their static n_ methods handle the reverse
 * direction: they find the managed listener behind a Java handle, convert the arguments and
 * forward the call, and the Get…Handler methods create and cache the delegate for each of them.
 * The Implementor is a Java-visible object that turns incoming listener calls into EventHandler
 * invocations, using the EventArgs classes defined here.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Recognition.Data {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='IMarkerProgressListener']"
	[Register ("com/teltador/ar/recognition/data/IMarkerProgressListener", DoNotGenerateAcw=true)]
	internal class IMarkerProgressListenerInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener {
		/// <summary>
		/// Class reference for the listener interface, resolved once when the type is first used;
		/// Validate checks every incoming handle against it before a wrapper is built.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/recognition/data/IMarkerProgressListener");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface. It is
		/// created in the constructor and released in Dispose, and every method ID below is
		/// resolved against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMarkerProgressListenerInvoker); }
		}

		/// <summary>
		/// Returns a managed wrapper for the handle; transfer tells the runtime whether ownership
		/// of the JNI reference passes to the wrapper.
		/// </summary>
		public static global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor's argument list, so a handle whose object does not
		/// implement the interface throws InvalidCastException before any wrapper state exists; the
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.recognition.data.IMarkerProgressListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once; setting the field to zero turns a
		/// second Dispose into a no-op instead of a second DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates first, lets the base store the handle, then reads the object's class. That
		/// local reference is promoted to a global one so it stays valid beyond the current JNI
		/// frame, and the local copy is deleted so it does not occupy the local reference table.
		/// </summary>
		public IMarkerProgressListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate is shared by all instances; it stays null until the handler
		/// getter is first called.
		/// </summary>
		static Delegate cb_onComplete_ZLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first call and returns that same instance on every later
		/// call; JNINativeWrapper.CreateDelegate wraps n_OnComplete so JNI can call it as a native
		/// method.
		/// </summary>
		static Delegate GetOnComplete_ZLjava_lang_String_Handler ()
		{
			if (cb_onComplete_ZLjava_lang_String_ == null)
				cb_onComplete_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnComplete_ZLjava_lang_String_);
			return cb_onComplete_ZLjava_lang_String_;
		}

		/// <summary>
		/// Entered from Java. The listener and the string are fetched with DoNotTransfer, so the
		/// Java caller keeps ownership of both references. The string is copied into a .NET string,
		/// and the boolean-then-string order follows the Java signature.
		/// </summary>
		static void n_OnComplete_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; zero means not yet looked up. It is per
		/// instance because class_ref is the concrete class of each wrapped object.
		/// </summary>
		IntPtr id_onComplete_ZLjava_lang_String_;
		/// <summary>
		/// The descriptor "(ZLjava/lang/String;)V" must match the Java declaration exactly,
		/// otherwise GetMethodID fails. p1 is turned into a new Java string so it can travel as a
		/// JValue.
		/// </summary>
		public unsafe void OnComplete (bool p0, string p1)
		{
			if (id_onComplete_ZLjava_lang_String_ == IntPtr.Zero)
				id_onComplete_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(ZLjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// One JValue slot for each Java parameter, in the declared order; the buffer lives
			// only for the duration of this call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onComplete_ZLjava_lang_String_, __args);
			// Releases the string created by NewString. Without this, repeated callbacks on a
			// long-lived native thread would keep piling up local references.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_;
#pragma warning disable 0169
		static Delegate GetOnProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_Handler ()
		{
			if (cb_onProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_ == null)
				cb_onProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, IntPtr>) n_OnProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_);
			return cb_onProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_;
		}

		/// <summary>
		/// Same pattern as n_OnComplete, except that the Marker argument is wrapped as a managed
		/// object rather than converted to a value.
		/// </summary>
		static void n_OnProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_ (IntPtr jnienv, IntPtr native__this, double p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.Marker p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnProgressChange (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_;
		/// <summary>
		/// The Marker is passed by its existing handle through JValue, so no new local reference is
		/// created and nothing needs deleting afterwards; the double goes by value.
		/// </summary>
		public unsafe void OnProgressChange (double p0, global::Com.Teltador.AR.Recognition.Data.Models.Marker p1)
		{
			if (id_onProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_onProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "onProgressChange", "(DLcom/teltador/ar/recognition/data/models/Marker;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onProgressChange_DLcom_teltador_ar_recognition_data_models_Marker_, __args);
		}

		static Delegate cb_onProgressError_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetOnProgressError_Ljava_lang_String_ZHandler ()
		{
			if (cb_onProgressError_Ljava_lang_String_Z == null)
				cb_onProgressError_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnProgressError_Ljava_lang_String_Z);
			return cb_onProgressError_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The parameter order is the reverse of OnComplete, string first and boolean second,
		/// matching "(Ljava/lang/String;Z)V".
		/// </summary>
		static void n_OnProgressError_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProgressError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onProgressError_Ljava_lang_String_Z;
		/// <summary>
		/// Same steps as OnComplete with the arguments swapped: the string is created, placed in
		/// slot 0, and its local reference is deleted after the Java call returns.
		/// </summary>
		public unsafe void OnProgressError (string p0, bool p1)
		{
			if (id_onProgressError_Ljava_lang_String_Z == IntPtr.Zero)
				id_onProgressError_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onProgressError", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onProgressError_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	/// <summary>
	/// Immutable holder for the two OnComplete arguments, exposed as P0 and P1 in the same order as
	/// the listener method.
	/// </summary>
	public class CompleteEventArgs : global::System.EventArgs {

		public CompleteEventArgs (bool p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		bool p0;
		public bool P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Holds the OnProgressChange arguments: the double as P0 and the Marker as P1.
	/// </summary>
	public class ProgressChangeEventArgs : global::System.EventArgs {

		public ProgressChangeEventArgs (double p0, global::Com.Teltador.AR.Recognition.Data.Models.Marker p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		double p0;
		public double P0 {
			get { return p0; }
		}

		global::Com.Teltador.AR.Recognition.Data.Models.Marker p1;
		public global::Com.Teltador.AR.Recognition.Data.Models.Marker P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Holds the OnProgressError arguments: the string as P0 and the boolean as P1, in the order
	/// the error callback receives them.
	/// </summary>
	public class ProgressErrorEventArgs : global::System.EventArgs {

		public ProgressErrorEventArgs (string p0, bool p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		bool p1;
		public bool P1 {
			get { return p1; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='IMarkerProgressListener']"
	[Register ("mono/com/teltador/ar/recognition/data/IMarkerProgressListenerImplementor")]
	internal sealed class IMarkerProgressListenerImplementor : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IMarkerProgressListener {

		/// <summary>
		/// Passed as the sender to every handler invoked below; it is set once in the constructor
		/// and never changed.
		/// </summary>
		object sender;

		/// <summary>
		/// The Java peer is created in two steps around the base constructor: StartCreateInstance
		/// allocates it and the base takes over the local reference. FinishCreateInstance then runs
		/// the no-argument Java constructor once the managed object is bound to Handle.
		/// </summary>
		public IMarkerProgressListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/teltador/ar/recognition/data/IMarkerProgressListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// A public delegate field, not an event, so callers combine handlers with += on it. A
		/// listener call that arrives while the field is null is dropped.
		/// </summary>
		public global::System.EventHandler<global::Com.Teltador.AR.Recognition.Data.CompleteEventArgs> OnCompleteHandler;
		public void OnComplete (bool p0, string p1)
		{
			// Reads the field into a local once, so if the handler is removed between the null
			// check and the call, the call is not made on null.
			var __h = OnCompleteHandler;
			if (__h != null)
				__h (sender, new global::Com.Teltador.AR.Recognition.Data.CompleteEventArgs (p0, p1));
		}

		public global::System.EventHandler<global::Com.Teltador.AR.Recognition.Data.ProgressChangeEventArgs> OnProgressChangeHandler;
		/// <summary>
		/// Wraps the progress value and Marker in ProgressChangeEventArgs and passes them with the
		/// stored sender, or does nothing if no handler is set.
		/// </summary>
		public void OnProgressChange (double p0, global::Com.Teltador.AR.Recognition.Data.Models.Marker p1)
		{
			var __h = OnProgressChangeHandler;
			if (__h != null)
				__h (sender, new global::Com.Teltador.AR.Recognition.Data.ProgressChangeEventArgs (p0, p1));
		}

		public global::System.EventHandler<global::Com.Teltador.AR.Recognition.Data.ProgressErrorEventArgs> OnProgressErrorHandler;
		/// <summary>
		/// Wraps the message and flag in ProgressErrorEventArgs for the error handler, or does
		/// nothing if no handler is set.
		/// </summary>
		public void OnProgressError (string p0, bool p1)
		{
			var __h = OnProgressErrorHandler;
			if (__h != null)
				__h (sender, new global::Com.Teltador.AR.Recognition.Data.ProgressErrorEventArgs (p0, p1));
		}

		/// <summary>
		/// True only when all three handler fields are null. For example, with only
		/// OnProgressErrorHandler set it returns false. value is dereferenced directly, so a null
		/// argument throws.
		/// </summary>
		internal static bool __IsEmpty (IMarkerProgressListenerImplementor value)
		{
			return value.OnCompleteHandler == null && value.OnProgressChangeHandler == null && value.OnProgressErrorHandler == null;
		}
	}

}

namespace Com.Teltador.AR.Recognition.Data {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.recognition.data']/interface[@name='IRecognitionDataProviderListener']"
	[global::Android.Runtime.Register ("com/teltador/ar/recognition/data/IRecognitionDataProviderListener", DoNotGenerateAcw=true)]
	internal class IRecognitionDataProviderListenerInvoker : global::Java.Lang.Object, global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener {
		/// <summary>
		/// Interface class reference for the data-provider listener, used by Validate in the same
		/// way as in the first invoker.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/recognition/data/IRecognitionDataProviderListener");

		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this instance and
		/// freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRecognitionDataProviderListenerInvoker); }
		}

		/// <summary>
		/// The new modifier hides an inherited static GetObject with this signature; the method
		/// returns the managed wrapper for the handle.
		/// </summary>
		public static new global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the object's real class, when the handle's object
		/// does not implement IRecognitionDataProviderListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.recognition.data.IRecognitionDataProviderListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once and zeroes it, so disposing twice is harmless.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Same order as the first invoker: validate, bind the handle, then hold the object's class
		/// as a global reference and drop the temporary local one.
		/// </summary>
		public IRecognitionDataProviderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
#pragma warning disable 0169
		static Delegate GetFindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler ()
		{
			if (cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == null)
				cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_);
			return cb_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		}

		/// <summary>
		/// Resolves the listener and wraps the incoming Marker without taking ownership of either
		/// reference, then forwards the call.
		/// </summary>
		static void n_FindMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FindMarkerCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		/// <summary>
		/// The Marker goes across by its handle, so no local reference needs releasing after the
		/// call.
		/// </summary>
		public unsafe void FindMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0)
		{
			if (id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "findMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_findMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_, __args);
		}

		static Delegate cb_findSimilarMarkerCallback_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFindSimilarMarkerCallback_arrayLjava_lang_String_Handler ()
		{
			if (cb_findSimilarMarkerCallback_arrayLjava_lang_String_ == null)
				cb_findSimilarMarkerCallback_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FindSimilarMarkerCallback_arrayLjava_lang_String_);
			return cb_findSimilarMarkerCallback_arrayLjava_lang_String_;
		}

		/// <summary>
		/// The Java array is copied into a new managed string[]. After the listener returns, its
		/// contents are copied back into the Java array, so in-place changes made by the listener
		/// reach the Java caller. The copy-back happens only when the managed array is non-null.
		/// </summary>
		static void n_FindSimilarMarkerCallback_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.FindSimilarMarkerCallback (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_findSimilarMarkerCallback_arrayLjava_lang_String_;
		/// <summary>
		/// NewArray makes a Java copy of p0. After the call, any elements Java changed are copied
		/// back into p0, and the local array reference is released, both inside the non-null guard.
		/// </summary>
		public unsafe void FindSimilarMarkerCallback (string[] p0)
		{
			if (id_findSimilarMarkerCallback_arrayLjava_lang_String_ == IntPtr.Zero)
				id_findSimilarMarkerCallback_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "findSimilarMarkerCallback", "([Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_findSimilarMarkerCallback_arrayLjava_lang_String_, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getCameraParamCallback_arrayD;
#pragma warning disable 0169
		static Delegate GetGetCameraParamCallback_arrayDHandler ()
		{
			if (cb_getCameraParamCallback_arrayD == null)
				cb_getCameraParamCallback_arrayD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCameraParamCallback_arrayD);
			return cb_getCameraParamCallback_arrayD;
		}

		/// <summary>
		/// Same write-back as the string-array callback, but for double[]. The listener can fill
		/// the array, and its values reach Java once it returns.
		/// </summary>
		static void n_GetCameraParamCallback_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			double[] p0 = (double[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (double));
			__this.GetCameraParamCallback (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_getCameraParamCallback_arrayD;
		/// <summary>
		/// Works as an out-parameter. If a caller passes new double[4] and Java writes into that
		/// array, the four values are copied back into the caller's array after the call returns.
		/// </summary>
		public unsafe void GetCameraParamCallback (double[] p0)
		{
			if (id_getCameraParamCallback_arrayD == IntPtr.Zero)
				id_getCameraParamCallback_arrayD = JNIEnv.GetMethodID (class_ref, "getCameraParamCallback", "([D)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_getCameraParamCallback_arrayD, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
#pragma warning disable 0169
		static Delegate GetGetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_Handler ()
		{
			if (cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == null)
				cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_);
			return cb_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		}

		/// <summary>
		/// Resolves the listener and wraps the incoming Marker, borrowing both references, then
		/// calls GetMarkerCallback on it.
		/// </summary>
		static void n_GetMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Recognition.Data.Models.Marker p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.Models.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetMarkerCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_;
		/// <summary>
		/// Passes the Marker's handle in a single JValue slot; because no new reference is made,
		/// there is no cleanup step.
		/// </summary>
		public unsafe void GetMarkerCallback (global::Com.Teltador.AR.Recognition.Data.Models.Marker p0)
		{
			if (id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ == IntPtr.Zero)
				id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_ = JNIEnv.GetMethodID (class_ref, "getMarkerCallback", "(Lcom/teltador/ar/recognition/data/models/Marker;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_getMarkerCallback_Lcom_teltador_ar_recognition_data_models_Marker_, __args);
		}

		static Delegate cb_isConnectionAvailable_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Uses Func rather than Action because this callback returns a boolean to Java.
		/// </summary>
		static Delegate GetIsConnectionAvailable_Landroid_content_Context_Handler ()
		{
			if (cb_isConnectionAvailable_Landroid_content_Context_ == null)
				cb_isConnectionAvailable_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsConnectionAvailable_Landroid_content_Context_);
			return cb_isConnectionAvailable_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the incoming Context without taking ownership and returns the listener's answer to
		/// the Java caller unchanged.
		/// </summary>
		static bool n_IsConnectionAvailable_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Recognition.Data.IRecognitionDataProviderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsConnectionAvailable (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isConnectionAvailable_Landroid_content_Context_;
		/// <summary>
		/// Uses CallBooleanMethod because the descriptor ends in Z, and returns the Java method's
		/// result directly.
		/// </summary>
		public unsafe bool IsConnectionAvailable (global::Android.Content.Context p0)
		{
			if (id_isConnectionAvailable_Landroid_content_Context_ == IntPtr.Zero)
				id_isConnectionAvailable_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isConnectionAvailable", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isConnectionAvailable_Landroid_content_Context_, __args);
			return __ret;
		}

	}

}

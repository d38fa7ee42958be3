/*
 * Exposes a Java RelativeLayout subclass to managed code through JNI. Four properties read and
 * write ImageView fields on the Java object, and each one caches its field ID in a static the
 * first time it is used. class_ref resolves the Java class handle that every field lookup and the
 * constructor rely on. The Context constructor creates the matching Java object and attaches its
 * handle to this wrapper.
 */
using System;
using Android.Graphics;
using Android.Widget;
using Android.Content.Res;
using Android.Runtime;

namespace Com.Teltador.AR.Geo {
	[Register ("com/teltador/ar/geo/ArrowView", DoNotGenerateAcw=true)]
	public class ArrowView : global::Android.Widget.RelativeLayout {

		/// <summary>
		/// Holds the field ID for _arrowLeft. It stays zero until the first get or set looks it up;
		/// the other three properties cache their IDs the same way.
		/// </summary>
		static IntPtr _arrowLeft_jfieldId;

		[Register ("_arrowLeft")]
		public global::Android.Widget.ImageView ArrowLeft {
			get {
				if (_arrowLeft_jfieldId == IntPtr.Zero)
					_arrowLeft_jfieldId = JNIEnv.GetFieldID (class_ref, "_arrowLeft", "Landroid/widget/ImageView;");
				// GetObjectField returns a local reference. TransferLocalRef gives ownership of it
				// to the returned wrapper, so it is not deleted here.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _arrowLeft_jfieldId);
				return Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_arrowLeft_jfieldId == IntPtr.Zero)
					_arrowLeft_jfieldId = JNIEnv.GetFieldID (class_ref, "_arrowLeft", "Landroid/widget/ImageView;");
				// Creates a local reference for value. It is deleted in finally, so it is released
				// even if SetField throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, _arrowLeft_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
				
			}
		}

		static IntPtr _arrowRight_jfieldId;

		[Register ("_arrowRight")]
		public global::Android.Widget.ImageView ArrowRight {
			get {
				if (_arrowRight_jfieldId == IntPtr.Zero)
					_arrowRight_jfieldId = JNIEnv.GetFieldID (class_ref, "_arrowRight", "Landroid/widget/ImageView;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _arrowRight_jfieldId);
				return Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_arrowRight_jfieldId == IntPtr.Zero)
					_arrowRight_jfieldId = JNIEnv.GetFieldID (class_ref, "_arrowRight", "Landroid/widget/ImageView;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, _arrowRight_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
				
			}
		}

		static IntPtr _secondArrowLeft_jfieldId;

		[Register ("_secondArrowLeft")]
		public global::Android.Widget.ImageView SecondArrowLeft {
			get {
				if (_secondArrowLeft_jfieldId == IntPtr.Zero)
					_secondArrowLeft_jfieldId = JNIEnv.GetFieldID (class_ref, "_secondArrowLeft", "Landroid/widget/ImageView;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _secondArrowLeft_jfieldId);
				return Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_secondArrowLeft_jfieldId == IntPtr.Zero)
					_secondArrowLeft_jfieldId = JNIEnv.GetFieldID (class_ref, "_secondArrowLeft", "Landroid/widget/ImageView;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, _secondArrowLeft_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
				
			}
		}

		static IntPtr _secondArrowRight_jfieldId;

		[Register ("_secondArrowRight")]
		public global::Android.Widget.ImageView SecondArrowRight {
			get {
				if (_secondArrowRight_jfieldId == IntPtr.Zero)
					_secondArrowRight_jfieldId = JNIEnv.GetFieldID (class_ref, "_secondArrowRight", "Landroid/widget/ImageView;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, _secondArrowRight_jfieldId);
				return Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_secondArrowRight_jfieldId == IntPtr.Zero)
					_secondArrowRight_jfieldId = JNIEnv.GetFieldID (class_ref, "_secondArrowRight", "Landroid/widget/ImageView;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, _secondArrowRight_jfieldId, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
				
			}
		}

		/// <summary>
		/// Cache filled by FindClass through the ref argument. Later calls to class_ref reuse it
		/// instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/geo/ArrowView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this wrapper's Java class and managed type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ArrowView); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer states whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected ArrowView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ArrowView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the constructor returns without creating
			// another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The one-slot argument array lives on the stack and carries the Context to the
				// Java constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the instance is built from the subclass's own type with
				// the same signature. This keeps the Java object matching the subclass rather than
				// plain ArrowView.
				if (GetType () != typeof (ArrowView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Looks up the Java constructor's method ID once and reuses it afterwards.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction of the instance started above, using the same class,
				// method ID and arguments.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

	}
}

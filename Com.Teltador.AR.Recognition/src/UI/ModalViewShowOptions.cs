/*
 * Binds a Java options object for showing a modal view. It is built from a single boolean and then
 * adjusted through setters, several of which take a DeviceOrientation so a value applies to one
 * orientation. Creation allocates through JNI, binds the reference to this wrapper, then finishes
 * by running the Java constructor. Each setter caches its method ID in a static field on first use
 * and passes its arguments as a stack-allocated JValue block in Java signature order.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalViewShowOptions']"
	[global::Android.Runtime.Register ("com/teltador/ui/ModalViewShowOptions", DoNotGenerateAcw=true)]
	public sealed class ModalViewShowOptions : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ui/ModalViewShowOptions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ModalViewShowOptions); }
		}

		internal ModalViewShowOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Z in the name and signature is JNI for a single boolean parameter.
		/// </summary>
		static IntPtr id_ctor_Z;
		[Register (".ctor", "(Z)V", "")]
		public unsafe ModalViewShowOptions (bool p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (id_ctor_Z == IntPtr.Zero)
					id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
				// The local reference from StartCreateInstance becomes this wrapper's own
				// reference before FinishCreateInstance completes construction.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, __args);
			} finally {
			}
		}

		static IntPtr id_setClosable_Z;
		/// <summary>
		/// Write-only: only the setter exists, so managed code cannot read the value back.
		/// </summary>
		public unsafe bool Closable {
			[Register ("setClosable", "(Z)V", "")]
			set {
				if (id_setClosable_Z == IntPtr.Zero)
					id_setClosable_Z = JNIEnv.GetMethodID (class_ref, "setClosable", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// value is the implicit setter argument, passed as a JNI boolean.
					__args [0] = new JValue (value);
					JNIEnv.CallVoidMethod  (Handle, id_setClosable_Z, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The signature means a boolean followed by an orientation, returning nothing.
		/// </summary>
		static IntPtr id_lockOrientationWhenExtended_ZLcom_teltador_ui_DeviceOrientation_;
		[Register ("lockOrientationWhenExtended", "(ZLcom/teltador/ui/DeviceOrientation;)V", "")]
		public unsafe void LockOrientationWhenExtended (bool p0, global::Com.Teltador.UI.DeviceOrientation p1)
		{
			if (id_lockOrientationWhenExtended_ZLcom_teltador_ui_DeviceOrientation_ == IntPtr.Zero)
				id_lockOrientationWhenExtended_ZLcom_teltador_ui_DeviceOrientation_ = JNIEnv.GetMethodID (class_ref, "lockOrientationWhenExtended", "(ZLcom/teltador/ui/DeviceOrientation;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				// The boolean goes first and the orientation second. The order must match the
				// signature, since JNI does not check argument types.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_lockOrientationWhenExtended_ZLcom_teltador_ui_DeviceOrientation_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Same argument layout as LockOrientationWhenExtended: a boolean, then the orientation it
		/// applies to.
		/// </summary>
		static IntPtr id_setMakeExtensible_ZLcom_teltador_ui_DeviceOrientation_;
		[Register ("setMakeExtensible", "(ZLcom/teltador/ui/DeviceOrientation;)V", "")]
		public unsafe void SetMakeExtensible (bool p0, global::Com.Teltador.UI.DeviceOrientation p1)
		{
			if (id_setMakeExtensible_ZLcom_teltador_ui_DeviceOrientation_ == IntPtr.Zero)
				id_setMakeExtensible_ZLcom_teltador_ui_DeviceOrientation_ = JNIEnv.GetMethodID (class_ref, "setMakeExtensible", "(ZLcom/teltador/ui/DeviceOrientation;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_setMakeExtensible_ZLcom_teltador_ui_DeviceOrientation_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Signature means an int followed by an orientation.
		/// </summary>
		static IntPtr id_setOpacityPerc_ILcom_teltador_ui_DeviceOrientation_;
		[Register ("setOpacityPerc", "(ILcom/teltador/ui/DeviceOrientation;)V", "")]
		public unsafe void SetOpacityPerc (int p0, global::Com.Teltador.UI.DeviceOrientation p1)
		{
			if (id_setOpacityPerc_ILcom_teltador_ui_DeviceOrientation_ == IntPtr.Zero)
				id_setOpacityPerc_ILcom_teltador_ui_DeviceOrientation_ = JNIEnv.GetMethodID (class_ref, "setOpacityPerc", "(ILcom/teltador/ui/DeviceOrientation;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				// The int is passed unchanged with no range check on this side, so both 50 and 150
				// reach Java exactly as given.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_setOpacityPerc_ILcom_teltador_ui_DeviceOrientation_, __args);
			} finally {
			}
		}

		static IntPtr id_setViewSizePerc_ILcom_teltador_ui_DeviceOrientation_;
		/// <summary>
		/// Same int and orientation layout as SetOpacityPerc.
		/// </summary>
		[Register ("setViewSizePerc", "(ILcom/teltador/ui/DeviceOrientation;)V", "")]
		public unsafe void SetViewSizePerc (int p0, global::Com.Teltador.UI.DeviceOrientation p1)
		{
			if (id_setViewSizePerc_ILcom_teltador_ui_DeviceOrientation_ == IntPtr.Zero)
				id_setViewSizePerc_ILcom_teltador_ui_DeviceOrientation_ = JNIEnv.GetMethodID (class_ref, "setViewSizePerc", "(ILcom/teltador/ui/DeviceOrientation;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				// For example, 80 with Portrait sends the int first and the orientation second.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_setViewSizePerc_ILcom_teltador_ui_DeviceOrientation_, __args);
			} finally {
			}
		}
	}
}

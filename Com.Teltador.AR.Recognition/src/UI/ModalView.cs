/*
 * Binds a Java modal view that is constructed from an Android Context, an IModalViewListener and a
 * FrameLayout. It is then shown, hidden, emptied and re-laid-out through JNI calls. The class is
 * sealed, so each method calls straight into Java with its cached method ID and no subclass
 * dispatch check. Show takes a content object and a ModalViewShowOptions, and ChangeViewLayout
 * takes a DeviceOrientation, which ties this class to the other two UI types.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ui']/class[@name='ModalView']"
	[global::Android.Runtime.Register ("com/teltador/ui/ModalView", DoNotGenerateAcw=true)]
	public sealed class ModalView : global::Java.Lang.Object {

		/// <summary>
		/// Class reference resolved once and shared by the constructor and every method ID lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ui/ModalView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ModalView); }
		}

		/// <summary>
		/// Wraps an existing Java modal view reference without creating a new one.
		/// </summary>
		internal ModalView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID cached across instances. The signature lists Context, listener and
		/// FrameLayout.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_teltador_ui_IModalViewListener_Landroid_widget_FrameLayout_;
		[Register (".ctor", "(Landroid/content/Context;Lcom/teltador/ui/IModalViewListener;Landroid/widget/FrameLayout;)V", "")]
		public unsafe ModalView (global::Android.Content.Context p0, global::Com.Teltador.UI.IModalViewListener p1, global::Android.Widget.FrameLayout p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The listener is passed by its Java handle, so Java calls back into the same
				// managed implementation.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (id_ctor_Landroid_content_Context_Lcom_teltador_ui_IModalViewListener_Landroid_widget_FrameLayout_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_teltador_ui_IModalViewListener_Landroid_widget_FrameLayout_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/teltador/ui/IModalViewListener;Landroid/widget/FrameLayout;)V");
				// The new local reference is bound to this wrapper before FinishCreateInstance
				// runs the Java constructor with the same arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_teltador_ui_IModalViewListener_Landroid_widget_FrameLayout_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_teltador_ui_IModalViewListener_Landroid_widget_FrameLayout_, __args);
			} finally {
			}
		}

		static IntPtr id_isVisible;
		public unsafe bool IsVisible {
			[Register ("isVisible", "()Z", "")]
			get {
				// Asks Java on every read; only the method ID is cached, never the visibility
				// value.
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isVisible);
				} finally {
				}
			}
		}

		static IntPtr id_changeViewLayout_Lcom_teltador_ui_DeviceOrientation_;
		[Register ("changeViewLayout", "(Lcom/teltador/ui/DeviceOrientation;)V", "")]
		public unsafe void ChangeViewLayout (global::Com.Teltador.UI.DeviceOrientation p0)
		{
			if (id_changeViewLayout_Lcom_teltador_ui_DeviceOrientation_ == IntPtr.Zero)
				id_changeViewLayout_Lcom_teltador_ui_DeviceOrientation_ = JNIEnv.GetMethodID (class_ref, "changeViewLayout", "(Lcom/teltador/ui/DeviceOrientation;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The orientation constant is passed as its Java reference; no managed state
				// changes here.
				JNIEnv.CallVoidMethod  (Handle, id_changeViewLayout_Lcom_teltador_ui_DeviceOrientation_, __args);
			} finally {
			}
		}

		static IntPtr id_emptiesModalView;
		[Register ("emptiesModalView", "()V", "")]
		public unsafe void EmptiesModalView ()
		{
			if (id_emptiesModalView == IntPtr.Zero)
				id_emptiesModalView = JNIEnv.GetMethodID (class_ref, "emptiesModalView", "()V");
			try {
				// Parameterless calls pass no argument block and use the CallVoidMethod overload
				// that takes only the handle and the ID.
				JNIEnv.CallVoidMethod  (Handle, id_emptiesModalView);
			} finally {
			}
		}

		static IntPtr id_hide;
		[Register ("hide", "()V", "")]
		public unsafe void Hide ()
		{
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetMethodID (class_ref, "hide", "()V");
			try {
				// Same call shape as EmptiesModalView, applied to the Java hide method.
				JNIEnv.CallVoidMethod  (Handle, id_hide);
			} finally {
			}
		}

		static IntPtr id_hideProgressBar;
		[Register ("hideProgressBar", "()V", "")]
		public unsafe void HideProgressBar ()
		{
			if (id_hideProgressBar == IntPtr.Zero)
				id_hideProgressBar = JNIEnv.GetMethodID (class_ref, "hideProgressBar", "()V");
			try {
				// Same call shape, applied to hideProgressBar.
				JNIEnv.CallVoidMethod  (Handle, id_hideProgressBar);
			} finally {
			}
		}

		static IntPtr id_onModalViewTouch_Landroid_view_MotionEvent_;
		[Register ("onModalViewTouch", "(Landroid/view/MotionEvent;)V", "")]
		public unsafe void OnModalViewTouch (global::Android.Views.MotionEvent p0)
		{
			if (id_onModalViewTouch_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onModalViewTouch_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onModalViewTouch", "(Landroid/view/MotionEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the MotionEvent's Java reference; the event itself is not copied.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onModalViewTouch_Landroid_view_MotionEvent_, __args);
			} finally {
			}
		}

		static IntPtr id_show_Ljava_lang_Object_Lcom_teltador_ui_ModalViewShowOptions_;
		[Register ("show", "(Ljava/lang/Object;Lcom/teltador/ui/ModalViewShowOptions;)V", "")]
		public unsafe void Show (global::Java.Lang.Object p0, global::Com.Teltador.UI.ModalViewShowOptions p1)
		{
			if (id_show_Ljava_lang_Object_Lcom_teltador_ui_ModalViewShowOptions_ == IntPtr.Zero)
				id_show_Ljava_lang_Object_Lcom_teltador_ui_ModalViewShowOptions_ = JNIEnv.GetMethodID (class_ref, "show", "(Ljava/lang/Object;Lcom/teltador/ui/ModalViewShowOptions;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				// Content goes first and options second, matching the Java signature of Object
				// then ModalViewShowOptions.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_show_Ljava_lang_Object_Lcom_teltador_ui_ModalViewShowOptions_, __args);
			} finally {
			}
		}
	}
}

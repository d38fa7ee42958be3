/*
 * Declares the callbacks Java invokes on a managed modal-view listener: a change in extension,
 * closing, closing before opening, and showing with an object and a RelativeLayout.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.UI {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ui']/interface[@name='IModalViewListener']"
	[Register ("com/teltador/ui/IModalViewListener", DoNotGenerateAcw=true)]
	public interface IModalViewListener : IJavaObject {

		[Register ("extentionChanged", "(Z)V", "")]
		void ExtentionChanged (bool p0);

		[Register ("onClose", "()V", "")]
		void OnClose ();

		/// <summary>
		/// The argument is a plain java.lang.Object, so implementers must cast it to the type they
		/// expect.
		/// </summary>
		[Register ("onCloseBeforeOpening", "(Ljava/lang/Object;)V", "")]
		void OnCloseBeforeOpening (global::Java.Lang.Object p0);

		/// <summary>
		/// Receives the shown object and the RelativeLayout that hosts it, in that order.
		/// </summary>
		[Register ("onShow", "(Ljava/lang/Object;Landroid/widget/RelativeLayout;)V", "")]
		void OnShow (global::Java.Lang.Object p0, global::Android.Widget.RelativeLayout p1);
	}
}

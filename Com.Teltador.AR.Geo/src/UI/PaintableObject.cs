/*
 * Abstract wrapper for a Java object that paints itself. Subclasses supply the Height and Width
 * getters and Paint(Canvas, View), and each is mapped through Register to getHeight, getWidth and
 * paint. Each mapping names a handler, so calls made from Java can reach managed overrides. The
 * class handle is cached the same way as in the other wrappers.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Geo.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.geo.ui']/class[@name='PaintableObject']"
	[global::Android.Runtime.Register ("com/teltador/ar/geo/ui/PaintableObject", DoNotGenerateAcw=true)]
	public abstract class PaintableObject : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/geo/ui/PaintableObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PaintableObject); }
		}

		protected PaintableObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// "()F" means no arguments and a Java float return, matching the float property type.
		/// </summary>
		public abstract float Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.ui']/class[@name='PaintableObject']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()F", "GetGetHeightHandler")] get;
		}

		/// <summary>
		/// Mapped to getWidth with the same "()F" shape as Height.
		/// </summary>
		public abstract float Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.ui']/class[@name='PaintableObject']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()F", "GetGetWidthHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.ui']/class[@name='PaintableObject']/method[@name='paint' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.view.View']]"
		[Register ("paint", "(Landroid/graphics/Canvas;Landroid/view/View;)V", "GetPaint_Landroid_graphics_Canvas_Landroid_view_View_Handler")]
		public abstract void Paint (global::Android.Graphics.Canvas p0, global::Android.Views.View p1);

	}
}

/*
 * Exposes a Java drawing object to managed code through JNI: each constructor creates and binds a
 * Java instance, and the Height, Width, Paint and Set members forward to the matching Java methods
 * using method IDs looked up once and cached in static fields. The static n_ methods run the other
 * way, letting Java invoke overrides written in managed subclasses; they are reached through the
 * handler getters named in the Register attributes. Each forwarding member chooses a virtual or
 * non-virtual JNI call depending on whether the runtime type is exactly PaintableInfo, so a
 * subclass calling the base member does not re-enter its own override. Character-sequence
 * arguments become local JNI references that are deleted in a finally block once the call returns.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Geo.UI {
	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to create a Java callable wrapper for this type,
	/// because the Java class named here already exists; managed subclasses still get wrappers of
	/// their own.
	/// </summary>
	[global::Android.Runtime.Register ("com/teltador/ar/geo/ui/PaintableInfo", DoNotGenerateAcw=true)]
	public class PaintableInfo : global::Com.Teltador.AR.Geo.UI.PaintableObject {
		/// <summary>
		/// Holds the JNI class reference once found; it starts as zero, is filled by the first read
		/// of class_ref, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this type goes through this property, so the class is resolved
		/// only once however many members are used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/geo/ui/PaintableInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// The non-virtual calls below pass this class so that the Java implementation declared
		/// here runs, not one overridden further down the Java hierarchy.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each forwarding member: equal means the instance is exactly
		/// this type and an ordinary virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PaintableInfo); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one; transfer decides whether this
		/// wrapper takes over the given reference or makes its own.
		/// </summary>
		protected PaintableInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the six-argument Java constructor, zero until the first construction of
		/// this exact type.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_CharSequence_FFLandroid_graphics_Bitmap_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.ui']/class[@name='PaintableInfo']/constructor[@name='PaintableInfo' and count(parameter)=6]"
		[Register (".ctor", "(Ljava/lang/CharSequence;FFLandroid/graphics/Bitmap;II)V", "")]
		public unsafe PaintableInfo (global::Java.Lang.ICharSequence p0, float p1, float p2, global::Android.Graphics.Bitmap p3, int p4, int p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
            // A nonzero Handle means the object is already bound to a Java instance, for example
            // when Java created it and is activating the managed peer, so a second Java object
            // must not be made.
            if (Handle != IntPtr.Zero)
                return;
            // Converts p0 to a local JNI reference, zero when p0 is null, which Java then receives
            // as null; it must stay valid until the Java constructor has run.
            IntPtr p_p0 = CharSequence.ToLocalJniHandle (p0);
            try
            {
                // Arguments are packed in descriptor order: character sequence, two floats, the
                // bitmap's handle, then two ints; any mismatch with the descriptor string makes
                // the JVM read the wrong values.
                JValue* Parameters = stackalloc JValue[6];
                Parameters[0] = new JValue (p_p0);
                Parameters[1] = new JValue (p1);
                Parameters[2] = new JValue (p2);
                Parameters[3] = new JValue (p3);
                Parameters[4] = new JValue (p4);
                Parameters[5] = new JValue (p5);
                // A managed subclass needs an instance of its own Java wrapper class, so creation
                // goes by the runtime type and descriptor rather than by this class's cached
                // constructor ID.
                if (GetType () != typeof (PaintableInfo))
                {
                    // Creation is split in two: the object is allocated and adopted by this
                    // wrapper first, taking over the local reference, and only then does
                    // FinishCreateInstance run the Java constructor, so a callback made during
                    // that constructor can already find the managed peer.
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/CharSequence;FFLandroid/graphics/Bitmap;II)V", Parameters),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/CharSequence;FFLandroid/graphics/Bitmap;II)V", Parameters);
                    // Returning here skips the exact-type path below, which would otherwise create
                    // a second Java object.
                    return;
                }

                // Only the first exact-type construction pays for the lookup; later ones reuse the
                // ID.
                if (id_ctor_Ljava_lang_CharSequence_FFLandroid_graphics_Bitmap_II == IntPtr.Zero)
                    id_ctor_Ljava_lang_CharSequence_FFLandroid_graphics_Bitmap_II = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/CharSequence;FFLandroid/graphics/Bitmap;II)V");
                // Same two-step creation as the subclass path, but against this class and its
                // cached constructor ID.
                SetHandle (
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_CharSequence_FFLandroid_graphics_Bitmap_II, Parameters),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_CharSequence_FFLandroid_graphics_Bitmap_II, Parameters);
            }
            finally {
                // Runs whether or not construction succeeded, so the character-sequence reference
                // is released even if the Java constructor throws.
                JNIEnv.DeleteLocalRef (p_p0);
            }
        }

		/// <summary>
		/// Same flow as the ICharSequence constructor above, sharing its descriptor and cached ID;
		/// only p0 differs, converted straight from a managed string to a Java string reference.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/CharSequence;FFLandroid/graphics/Bitmap;II)V", "")]
        public unsafe PaintableInfo (string p0, float p1, float p2, global::Android.Graphics.Bitmap p3, int p4, int p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
            if (Handle != IntPtr.Zero)
                return;
            // A null string gives a zero reference here, which reaches Java as null.
            IntPtr p_p0 = CharSequence.ToLocalJniHandle (p0);
            try
            {
                JValue* Parameters = stackalloc JValue[6];
                Parameters[0] = new JValue (p_p0);
                Parameters[1] = new JValue (p1);
                Parameters[2] = new JValue (p2);
                Parameters[3] = new JValue (p3);
                Parameters[4] = new JValue (p4);
                Parameters[5] = new JValue (p5);
                if (GetType () != typeof (PaintableInfo))
                {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/CharSequence;FFLandroid/graphics/Bitmap;II)V", Parameters),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/CharSequence;FFLandroid/graphics/Bitmap;II)V", Parameters);
                    return;
                }

                if (id_ctor_Ljava_lang_CharSequence_FFLandroid_graphics_Bitmap_II == IntPtr.Zero)
                    id_ctor_Ljava_lang_CharSequence_FFLandroid_graphics_Bitmap_II = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/CharSequence;FFLandroid/graphics/Bitmap;II)V");
                SetHandle (
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_CharSequence_FFLandroid_graphics_Bitmap_II, Parameters),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_CharSequence_FFLandroid_graphics_Bitmap_II, Parameters);
            }
            finally {
                // Releases the Java string made from p0 once the constructor call is over.
                JNIEnv.DeleteLocalRef (p_p0);
            }
        }

		/// <summary>
		/// Separate cached ID because this constructor has a different descriptor from the
		/// six-argument one.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.ui']/class[@name='PaintableInfo']/constructor[@name='PaintableInfo' and count(parameter)=9]"
		[Register (".ctor", "(Ljava/lang/CharSequence;FFIIILandroid/graphics/Bitmap;II)V", "")]
        public unsafe PaintableInfo (global::Java.Lang.ICharSequence p0, float p1, float p2, int p3, int p4, int p5, global::Android.Graphics.Bitmap p6, int p7, int p8) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
            if (Handle != IntPtr.Zero)
                return;
            IntPtr p_p0 = CharSequence.ToLocalJniHandle (p0);
            try
            {
                // Nine slots in descriptor order: character sequence, two floats, three ints, the
                // bitmap's handle, then two ints.
                JValue* Parameters = stackalloc JValue[9];
                Parameters[0] = new JValue (p_p0);
                Parameters[1] = new JValue (p1);
                Parameters[2] = new JValue (p2);
                Parameters[3] = new JValue (p3);
                Parameters[4] = new JValue (p4);
                Parameters[5] = new JValue (p5);
                Parameters[6] = new JValue (p6);
                Parameters[7] = new JValue (p7);
                Parameters[8] = new JValue (p8);
                // Subclass instances again take the runtime-type path so their own Java wrapper
                // class is instantiated.
                if (GetType () != typeof (PaintableInfo))
                {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/CharSequence;FFIIILandroid/graphics/Bitmap;II)V", Parameters),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/CharSequence;FFIIILandroid/graphics/Bitmap;II)V", Parameters);
                    return;
                }

                // Filled on the first exact-type construction with nine arguments and reused
                // afterwards.
                if (id_ctor_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II == IntPtr.Zero)
                    id_ctor_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/CharSequence;FFIIILandroid/graphics/Bitmap;II)V");
                SetHandle (
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II, Parameters),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II, Parameters);
            }
            finally {
                // The character-sequence reference is freed on every exit path, including
                // exceptions.
                JNIEnv.DeleteLocalRef (p_p0);
            }
        }

		/// <summary>
		/// String variant of the nine-argument constructor; it shares the descriptor and cached ID
		/// above and differs only in how p0 is converted.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/CharSequence;FFIIILandroid/graphics/Bitmap;II)V", "")]
        public unsafe PaintableInfo (string p0, float p1, float p2, int p3, int p4, int p5, global::Android.Graphics.Bitmap p6, int p7, int p8) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
            if (Handle != IntPtr.Zero)
                return;
            IntPtr p_p0 = CharSequence.ToLocalJniHandle (p0);
            try
            {
                // Same nine-slot layout as the ICharSequence overload, so both reach the same Java
                // constructor.
                JValue* Parameters = stackalloc JValue[9];
                Parameters[0] = new JValue (p_p0);
                Parameters[1] = new JValue (p1);
                Parameters[2] = new JValue (p2);
                Parameters[3] = new JValue (p3);
                Parameters[4] = new JValue (p4);
                Parameters[5] = new JValue (p5);
                Parameters[6] = new JValue (p6);
                Parameters[7] = new JValue (p7);
                Parameters[8] = new JValue (p8);
                if (GetType () != typeof (PaintableInfo))
                {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/CharSequence;FFIIILandroid/graphics/Bitmap;II)V", Parameters),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/CharSequence;FFIIILandroid/graphics/Bitmap;II)V", Parameters);
                    return;
                }

                if (id_ctor_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II == IntPtr.Zero)
                    id_ctor_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/lang/CharSequence;FFIIILandroid/graphics/Bitmap;II)V");
                SetHandle (
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II, Parameters),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II, Parameters);
            }
            finally {
                JNIEnv.DeleteLocalRef (p_p0);
            }
        }
		/// <summary>
		/// Created on first request and kept in a static field, so the delegate handed to JNI stays
		/// referenced for as long as Java may call it.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Height; the runtime calls it when registering native
		/// methods for a managed subclass's Java wrapper.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for the Java this pointer without taking
		/// ownership of the reference, then reads Height so a managed override can supply the
		/// value.
		/// </summary>
		static float n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.UI.PaintableInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.UI.PaintableInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getHeight, filled on the first read of Height.
		/// </summary>
		static IntPtr id_getHeight;
		public override unsafe float Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.ui']/class[@name='PaintableInfo']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()F", "GetGetHeightHandler")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()F");
			try {

				// For a subclass the call is non-virtual on this class's getHeight, so an override
				// that reads base.Height gets the Java value instead of being routed back through
				// its wrapper into itself; this branch looks the ID up again on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getHeight);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()F"));
			} finally {
			}
			}
		}

		/// <summary>
		/// Same caching role as cb_getHeight, for the width callback.
		/// </summary>
		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Java calls this for a subclass wrapper; reading Width runs the managed override if one
		/// exists.
		/// </summary>
		static float n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.UI.PaintableInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.UI.PaintableInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		/// <summary>
		/// Filled on the first read of Width and reused afterwards.
		/// </summary>
		static IntPtr id_getWidth;
		public override unsafe float Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.ui']/class[@name='PaintableInfo']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()F", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()F");
			try {

				// Same dispatch rule as Height: virtual for the exact type, non-virtual on this
				// class for subclasses to prevent recursion through an override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getWidth);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()F"));
			} finally {
			}
			}
		}

		/// <summary>
		/// Holds the paint callback delegate once created so it remains referenced while Java can
		/// invoke it.
		/// </summary>
		static Delegate cb_paint_Landroid_graphics_Canvas_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetPaint_Landroid_graphics_Canvas_Landroid_view_View_Handler ()
		{
			if (cb_paint_Landroid_graphics_Canvas_Landroid_view_View_ == null)
				cb_paint_Landroid_graphics_Canvas_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Paint_Landroid_graphics_Canvas_Landroid_view_View_);
			return cb_paint_Landroid_graphics_Canvas_Landroid_view_View_;
		}

		/// <summary>
		/// Turns the canvas and view handles into managed wrappers, reusing peers that already
		/// exist, before calling Paint so a managed override works with ordinary objects.
		/// </summary>
		static void n_Paint_Landroid_graphics_Canvas_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Geo.UI.PaintableInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.UI.PaintableInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Paint (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java paint method, looked up on the first Paint call.
		/// </summary>
		static IntPtr id_paint_Landroid_graphics_Canvas_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.ui']/class[@name='PaintableInfo']/method[@name='paint' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.view.View']]"
		[Register ("paint", "(Landroid/graphics/Canvas;Landroid/view/View;)V", "GetPaint_Landroid_graphics_Canvas_Landroid_view_View_Handler")]
		public override unsafe void Paint (global::Android.Graphics.Canvas p0, global::Android.Views.View p1)
		{
			if (id_paint_Landroid_graphics_Canvas_Landroid_view_View_ == IntPtr.Zero)
				id_paint_Landroid_graphics_Canvas_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "paint", "(Landroid/graphics/Canvas;Landroid/view/View;)V");
			try {
				// The canvas and view go in as their JNI handles; no local references are created,
				// so nothing needs releasing in the finally block.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Exact type calls paint virtually; a subclass calls this class's Java paint
				// non-virtually, which lets an override call base.Paint without looping back into
				// itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_paint_Landroid_graphics_Canvas_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "paint", "(Landroid/graphics/Canvas;Landroid/view/View;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Keeps the three-argument Set callback delegate alive once created.
		/// </summary>
		static Delegate cb_set_Ljava_lang_CharSequence_FF;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_lang_CharSequence_FFHandler ()
		{
			if (cb_set_Ljava_lang_CharSequence_FF == null)
				cb_set_Ljava_lang_CharSequence_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float>) n_Set_Ljava_lang_CharSequence_FF);
			return cb_set_Ljava_lang_CharSequence_FF;
		}

		/// <summary>
		/// Java invokes this for a subclass wrapper; the character sequence is wrapped without
		/// taking ownership before the managed Set is called.
		/// </summary>
		static void n_Set_Ljava_lang_CharSequence_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2)
		{
			global::Com.Teltador.AR.Geo.UI.PaintableInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.UI.PaintableInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the three-argument Java set method.
		/// </summary>
		static IntPtr id_set_Ljava_lang_CharSequence_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.ui']/class[@name='PaintableInfo']/method[@name='set' and count(parameter)=3 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("set", "(Ljava/lang/CharSequence;FF)V", "GetSet_Ljava_lang_CharSequence_FFHandler")]
		public virtual unsafe void Set (global::Java.Lang.ICharSequence p0, float p1, float p2)
		{
			if (id_set_Ljava_lang_CharSequence_FF == IntPtr.Zero)
				id_set_Ljava_lang_CharSequence_FF = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/CharSequence;FF)V");
			// Local reference for p0 that must outlive the JNI call and is freed in the finally
			// block.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				// Same virtual versus non-virtual choice as in the other members, keyed on whether
				// the runtime type is exactly this class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_Ljava_lang_CharSequence_FF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Ljava/lang/CharSequence;FF)V"), __args);
			} finally {
				// Deleting the local reference here keeps repeated Set calls from filling the JNI
				// local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Convenience overload for managed strings; it is not virtual, so subclasses override the
		/// ICharSequence version instead.
		/// </summary>
		public void Set (string p0, float p1, float p2)
		{
			// A null string stays null and is passed on as a null character sequence.
			global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			Set ((global::Java.Lang.ICharSequence) jls_p0, p1, p2);
			// Disposing the temporary Java string after the call releases its reference right away
			// instead of waiting for garbage collection.
			if (jls_p0 != null)
				jls_p0.Dispose ();
		}

		/// <summary>
		/// Keeps the nine-argument Set callback delegate alive once created.
		/// </summary>
		static Delegate cb_set_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_set_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II == null)
				cb_set_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, int, int, int, IntPtr, int, int>) n_Set_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II);
			return cb_set_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II;
		}

		/// <summary>
		/// Wraps both the character sequence and the bitmap handle as managed objects, without
		/// taking ownership, before calling the managed nine-argument Set.
		/// </summary>
		static void n_Set_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2, int p3, int p4, int p5, IntPtr native_p6, int p7, int p8)
		{
			global::Com.Teltador.AR.Geo.UI.PaintableInfo __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.UI.PaintableInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p6 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p6, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the nine-argument Java set method, separate from the three-argument one
		/// because the descriptors differ.
		/// </summary>
		static IntPtr id_set_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.ui']/class[@name='PaintableInfo']/method[@name='set' and count(parameter)=9 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='android.graphics.Bitmap'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
		[Register ("set", "(Ljava/lang/CharSequence;FFIIILandroid/graphics/Bitmap;II)V", "GetSet_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_IIHandler")]
		public virtual unsafe void Set (global::Java.Lang.ICharSequence p0, float p1, float p2, int p3, int p4, int p5, global::Android.Graphics.Bitmap p6, int p7, int p8)
		{
			if (id_set_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II == IntPtr.Zero)
				id_set_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II = JNIEnv.GetMethodID (class_ref, "set", "(Ljava/lang/CharSequence;FFIIILandroid/graphics/Bitmap;II)V");
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			try {
				// Same nine-slot order as the matching constructor: character sequence, two
				// floats, three ints, the bitmap's handle, two ints.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);

				// Subclasses reach this class's Java set non-virtually so that a base.Set call
				// from an override does not come back into the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_Ljava_lang_CharSequence_FFIIILandroid_graphics_Bitmap_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Ljava/lang/CharSequence;FFIIILandroid/graphics/Bitmap;II)V"), __args);
			} finally {
				// Frees the p0 reference on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// String convenience form of the nine-argument Set; it forwards to the virtual overload,
		/// so a subclass override still runs.
		/// </summary>
		public void Set (string p0, float p1, float p2, int p3, int p4, int p5, global::Android.Graphics.Bitmap p6, int p7, int p8)
		{
			global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			Set ((global::Java.Lang.ICharSequence) jls_p0, p1, p2, p3, p4, p5, p6, p7, p8);
			// The temporary Java string is disposed only when one was created; a null p0 created
			// nothing.
			if (jls_p0 != null)
				jls_p0.Dispose ();
		}

	}
}

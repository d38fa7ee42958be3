/*
 * Wraps a Java object of class com/teltador/ar/geo/math/Point3D so managed code can read and write
 * its three double fields and invoke its Java methods through JNI. Field, method and constructor
 * IDs are resolved on first use and cached in static fields, all looked up against the class
 * reference from class_ref. Managed calls go out through JNIEnv, using virtual dispatch for an
 * exact Point3D and non-virtual dispatch on the Java Point3D class for managed subclasses. Java
 * calls come back through the static n_ callbacks, which the Get...Handler methods supply as
 * cached delegates and which find the managed wrapper before invoking the virtual managed method.
 * The class declares no instance fields, so the coordinates live only in the Java object.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Geo.Math
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']"
	[global::Android.Runtime.Register("com/teltador/ar/geo/math/Point3D", DoNotGenerateAcw=true)]
	public class Point3D : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/field[@name='X']"
		[global::Android.Runtime.Register ("X")]
		public double X {
			// Resolves the Java field ID on first read, using the JNI type signature "D" for a
			// double, and stores it in the static so later reads on any instance skip the lookup.
			get {
				if (X_jfieldId == IntPtr.Zero)
					X_jfieldId = JNIEnv.GetFieldID (class_ref, "X", "D");
				// Reads straight from the Java object behind Handle on every access; nothing is
				// cached on the managed side, so a change made by Java code is seen at once.
				return JNIEnv.GetDoubleField (Handle, X_jfieldId);
			}
			// The setter repeats the lazy lookup because either accessor may be the first to run.
			set {
				if (X_jfieldId == IntPtr.Zero)
					X_jfieldId = JNIEnv.GetFieldID (class_ref, "X", "D");
				try {
					// Writes the double into the Java object; the managed wrapper keeps no copy to
					// update.
					JNIEnv.SetField (Handle, X_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for X, zero until first resolved; it is static because JNI field IDs belong to
		/// the class, not to an instance.
		/// </summary>
		static IntPtr X_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/field[@name='Y']"
		[global::Android.Runtime.Register ("Y")]
		public double Y {
			// Same lookup-then-read pattern as X, against the Java field named Y.
			get {
				if (Y_jfieldId == IntPtr.Zero)
					Y_jfieldId = JNIEnv.GetFieldID (class_ref, "Y", "D");
				return JNIEnv.GetDoubleField (Handle, Y_jfieldId);
			}
			// Writes through to the Java field Y, resolving its ID first if the getter has not yet
			// done so.
			set {
				if (Y_jfieldId == IntPtr.Zero)
					Y_jfieldId = JNIEnv.GetFieldID (class_ref, "Y", "D");
				try {
					JNIEnv.SetField (Handle, Y_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached JNI field ID for Y; zero means not yet resolved.
		/// </summary>
		static IntPtr Y_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/field[@name='Z']"
		[global::Android.Runtime.Register ("Z")]
		public double Z {
			// Reads Z from the Java object, resolving and caching its field ID on first use.
			get {
				if (Z_jfieldId == IntPtr.Zero)
					Z_jfieldId = JNIEnv.GetFieldID (class_ref, "Z", "D");
				return JNIEnv.GetDoubleField (Handle, Z_jfieldId);
			}
			// Writes Z through JNI; the assigned double goes to the Java object unchanged.
			set {
				if (Z_jfieldId == IntPtr.Zero)
					Z_jfieldId = JNIEnv.GetFieldID (class_ref, "Z", "D");
				try {
					JNIEnv.SetField (Handle, Z_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached field ID for Z, shared by both accessors.
		/// </summary>
		static IntPtr Z_jfieldId;

		/// <summary>
		/// Holds the Java class handle filled in by FindClass; every cached field, method and
		/// constructor ID in this class is looked up against it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass receives java_class_handle by ref, so the handle it stores there
				// serves later reads of class_ref.
				return JNIEnv.FindClass ("com/teltador/ar/geo/math/Point3D", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation is targeted by the non-virtual calls made
		/// when the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each method to choose the JNI call: only an exact Point3D
		/// takes the virtual path, any subclass takes the non-virtual one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Point3D); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer tells the
		/// base class whether it takes over that reference.
		/// </summary>
		protected Point3D (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the Java constructor taking a double array, signature ([D)V, cached
		/// after first use.
		/// </summary>
		static IntPtr id_ctor_arrayD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/constructor[@name='Point3D' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[global::Android.Runtime.Register (".ctor", "([D)V", "")]
		public unsafe Point3D (double[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so no new
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed array into a new Java double array, held as a local reference
			// that the finally block releases.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// The single argument is passed as a JValue array allocated on the stack, which
				// lives only until the constructor returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass, the Java object is created from the subclass's own type,
				// so the Java class registered for that type is instantiated rather than plain
				// Point3D.
				if (GetType () != typeof (Point3D)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([D)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same signature and arguments after
					// SetHandle has bound the new object; TransferLocalRef gave the wrapper
					// ownership of the reference.
					JNIEnv.FinishCreateInstance (Handle, "([D)V", __args);
					return;
				}

				// The exact-type path resolves the constructor ID on class_ref once and reuses it.
				if (id_ctor_arrayD == IntPtr.Zero)
					id_ctor_arrayD = JNIEnv.GetMethodID (class_ref, "<init>", "([D)V");
				// Handle is set between allocation and the constructor call, so the wrapper
				// already holds it when the Java constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayD, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayD, __args);
			} finally {
				// Runs whether construction succeeded or threw; the guard skips the copy-back and
				// release for a null array.
				if (p0 != null) {
					// Copies the Java array back into p0, so values the Java constructor wrote
					// into its argument reach the caller's array; with p0 = {1, 2, 3} left
					// untouched by Java, p0 still reads {1, 2, 3}.
					JNIEnv.CopyArray (native_p0, p0);
					// Releases the local reference created by NewArray.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Constructor ID for the three-double Java constructor, signature (DDD)V.
		/// </summary>
		static IntPtr id_ctor_DDD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/constructor[@name='Point3D' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[global::Android.Runtime.Register (".ctor", "(DDD)V", "")]
		public unsafe Point3D (double p0, double p1, double p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, as in the array constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The three doubles go in order as arguments 0, 1 and 2; new Point3D(1, 2, 3)
				// passes 1, 2 and 3 to the Java constructor in that order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Subclass path: creates the Java type registered for GetType() and calls its
				// (DDD)V constructor.
				if (GetType () != typeof (Point3D)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(DDD)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(DDD)V", __args);
					return;
				}

				// Exact Point3D: the constructor ID is looked up on class_ref once and cached in
				// id_ctor_DDD.
				if (id_ctor_DDD == IntPtr.Zero)
					id_ctor_DDD = JNIEnv.GetMethodID (class_ref, "<init>", "(DDD)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_DDD, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DDD, __args);
			} finally {
			}
		}

		/// <summary>
		/// Constructor ID for the Java no-argument constructor, signature ()V.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/constructor[@name='Point3D' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Point3D () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// No arguments are marshalled, so the subclass path passes only the type and
				// signature.
				if (GetType () != typeof (Point3D)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looks up and caches the no-argument constructor ID for the exact-type path.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object already allocated and bound by
				// SetHandle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate supplied to the runtime for Java calls of add(Point3D); kept in a static so one
		/// instance is reused and stays reachable.
		/// </summary>
		static Delegate cb_add_Lcom_teltador_ar_geo_math_Point3D_;
		/// <summary>
		/// Method ID for Java add(Point3D), cached after the first managed call of Add.
		/// </summary>
		static IntPtr id_add_Lcom_teltador_ar_geo_math_Point3D_;
		/// <summary>
		/// Named in the Register attribute on Add; returns the delegate that routes Java calls of
		/// add into n_Add, creating it through JNINativeWrapper.CreateDelegate on first request.
		/// </summary>
		static Delegate GetAdd_Lcom_teltador_ar_geo_math_Point3D_Handler () {
			if (cb_add_Lcom_teltador_ar_geo_math_Point3D_ == null)
				cb_add_Lcom_teltador_ar_geo_math_Point3D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_teltador_ar_geo_math_Point3D_);
			return cb_add_Lcom_teltador_ar_geo_math_Point3D_;
		}

		/// <summary>
		/// Entry point for Java calls: jnienv and native__this identify the environment and the
		/// Java receiver, native_p0 the Java argument.
		/// </summary>
		static void n_Add_Lcom_teltador_ar_geo_math_Point3D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed wrapper for the Java receiver; DoNotTransfer leaves ownership of
			// the incoming reference with the caller.
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is wrapped the same way, without taking ownership.
			global::Com.Teltador.AR.Geo.Math.Point3D p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed Add, so a managed override receives the call.
			__this.Add (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Point3D']]"
		[global::Android.Runtime.Register ("add", "(Lcom/teltador/ar/geo/math/Point3D;)V", "GetAdd_Lcom_teltador_ar_geo_math_Point3D_Handler")]
		public virtual unsafe void Add (global::Com.Teltador.AR.Geo.Math.Point3D p0)
		{
			// Resolves add(Point3D) once on class_ref for the virtual path.
			if (id_add_Lcom_teltador_ar_geo_math_Point3D_ == IntPtr.Zero)
				id_add_Lcom_teltador_ar_geo_math_Point3D_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/teltador/ar/geo/math/Point3D;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The Point3D argument is passed as a JValue built from its wrapper.
				__args [0] = new JValue (p0);

				// An exact Point3D uses a normal virtual JNI call. A subclass calls Point3D's own
				// Java add non-virtually, looking up the ID on ThresholdClass on each call; a
				// virtual call there could dispatch to the subclass's Java override, back through
				// n_Add into the managed override, so base.Add from that override would loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_add_Lcom_teltador_ar_geo_math_Point3D_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lcom/teltador/ar/geo/math/Point3D;)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls of add(double, double, double).
		/// </summary>
		static Delegate cb_add_DDD;
		static IntPtr id_add_DDD;
		static Delegate GetAdd_DDDHandler () {
			if (cb_add_DDD == null)
				cb_add_DDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double>) n_Add_DDD);
			return cb_add_DDD;
		}

		/// <summary>
		/// Java callback for add(DDD): the three doubles arrive as plain values and are passed
		/// straight through.
		/// </summary>
		static void n_Add_DDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='add' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[global::Android.Runtime.Register ("add", "(DDD)V", "GetAdd_DDDHandler")]
		public virtual unsafe void Add (double p0, double p1, double p2)
		{
			// Method ID for add with signature (DDD)V, resolved once.
			if (id_add_DDD == IntPtr.Zero)
				id_add_DDD = JNIEnv.GetMethodID (class_ref, "add", "(DDD)V");
			try {
				// Arguments keep their order: Add(1, 2, 3) passes p0 = 1, p1 = 2, p2 = 3 to the
				// Java method.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				// Same dispatch choice as the Point3D overload.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_add_DDD, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(DDD)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of cross with two Point3D arguments.
		/// </summary>
		static Delegate cb_cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_;
		static IntPtr id_cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_;
		static Delegate GetCross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_Handler () {
			if (cb_cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ == null)
				cb_cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_);
			return cb_cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_;
		}

		/// <summary>
		/// Receives the Java receiver and both Point3D argument references.
		/// </summary>
		static void n_Cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are wrapped without taking ownership of their references.
			global::Com.Teltador.AR.Geo.Math.Point3D p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3D p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual managed Cross, which an override may replace.
			__this.Cross (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='cross' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.geo.math.Point3D'] and parameter[2][@type='com.teltador.ar.geo.math.Point3D']]"
		[global::Android.Runtime.Register ("cross", "(Lcom/teltador/ar/geo/math/Point3D;Lcom/teltador/ar/geo/math/Point3D;)V", "GetCross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_Handler")]
		public virtual unsafe void Cross (global::Com.Teltador.AR.Geo.Math.Point3D p0, global::Com.Teltador.AR.Geo.Math.Point3D p1)
		{
			// Resolves cross with the two-Point3D signature once.
			if (id_cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ == IntPtr.Zero)
				id_cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ = JNIEnv.GetMethodID (class_ref, "cross", "(Lcom/teltador/ar/geo/math/Point3D;Lcom/teltador/ar/geo/math/Point3D;)V");
			try {
				// Two arguments in order p0 then p1; swapping them changes what the Java method
				// receives.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Exact type calls cross virtually; subclasses reach Point3D's own cross through a
				// non-virtual call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_cross_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cross", "(Lcom/teltador/ar/geo/math/Point3D;Lcom/teltador/ar/geo/math/Point3D;)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of divide(double).
		/// </summary>
		static Delegate cb_divide_D;
		static IntPtr id_divide_D;
		static Delegate GetDivide_DHandler () {
			if (cb_divide_D == null)
				cb_divide_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_Divide_D);
			return cb_divide_D;
		}

		/// <summary>
		/// Java callback that forwards the double argument unchanged.
		/// </summary>
		static void n_Divide_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Divide (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='divide' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("divide", "(D)V", "GetDivide_DHandler")]
		public virtual unsafe void Divide (double p0)
		{
			// Method ID for divide with signature (D)V.
			if (id_divide_D == IntPtr.Zero)
				id_divide_D = JNIEnv.GetMethodID (class_ref, "divide", "(D)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The double goes to Java as passed; nothing here checks for zero, so what
				// Divide(0) does is decided by the Java method.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_divide_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "divide", "(D)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of dot(Point3D); typed as a Func because the Java method returns
		/// a double.
		/// </summary>
		static Delegate cb_dot_Lcom_teltador_ar_geo_math_Point3D_;
		static IntPtr id_dot_Lcom_teltador_ar_geo_math_Point3D_;
		static Delegate GetDot_Lcom_teltador_ar_geo_math_Point3D_Handler () {
			if (cb_dot_Lcom_teltador_ar_geo_math_Point3D_ == null)
				cb_dot_Lcom_teltador_ar_geo_math_Point3D_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_Dot_Lcom_teltador_ar_geo_math_Point3D_);
			return cb_dot_Lcom_teltador_ar_geo_math_Point3D_;
		}

		/// <summary>
		/// Returns the managed Dot result to Java, so an override's value is what Java callers see.
		/// </summary>
		static double n_Dot_Lcom_teltador_ar_geo_math_Point3D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3D p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (native_p0, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.Dot (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='dot' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Point3D']]"
		[global::Android.Runtime.Register ("dot", "(Lcom/teltador/ar/geo/math/Point3D;)D", "GetDot_Lcom_teltador_ar_geo_math_Point3D_Handler")]
		public virtual unsafe double Dot (global::Com.Teltador.AR.Geo.Math.Point3D p0)
		{
			// Method ID for dot, signature (Point3D)D, where the trailing D is the double return
			// type.
			if (id_dot_Lcom_teltador_ar_geo_math_Point3D_ == IntPtr.Zero)
				id_dot_Lcom_teltador_ar_geo_math_Point3D_ = JNIEnv.GetMethodID (class_ref, "dot", "(Lcom/teltador/ar/geo/math/Point3D;)D");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Filled by CallDoubleMethod or, for subclasses, CallNonvirtualDoubleMethod, and
				// returned unchanged.
				double __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallDoubleMethod  (Handle, id_dot_Lcom_teltador_ar_geo_math_Point3D_, __args);
				else
					__ret = JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dot", "(Lcom/teltador/ar/geo/math/Point3D;)D"), __args);
				return __ret;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of equals(double, double, double), typed to return bool.
		/// </summary>
		static Delegate cb_equals_DDD;
		static IntPtr id_equals_DDD;
		static Delegate GetEquals_DDDHandler () {
			if (cb_equals_DDD == null)
				cb_equals_DDD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, double, double, bool>) n_Equals_DDD);
			return cb_equals_DDD;
		}

		/// <summary>
		/// Java callback that returns the managed Equals result to Java.
		/// </summary>
		static bool n_Equals_DDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='equals' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[global::Android.Runtime.Register ("equals", "(DDD)Z", "GetEquals_DDDHandler")]
		public virtual unsafe bool Equals (double p0, double p1, double p2)
		{
			// Method ID for equals with signature (DDD)Z, Z being the JNI boolean return type;
			// this overload is separate from object.Equals(object).
			if (id_equals_DDD == IntPtr.Zero)
				id_equals_DDD = JNIEnv.GetMethodID (class_ref, "equals", "(DDD)Z");
			try {
				JValue* __args = stackalloc JValue [3];
				// Values are passed in order p0, p1, p2; how they are compared is up to the Java
				// method.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				// Returns the JNI boolean directly from whichever call the dispatch check selects.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_equals_DDD, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "equals", "(DDD)Z"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of length(), which takes no arguments.
		/// </summary>
		static Delegate cb_length;
		static IntPtr id_length;
		static Delegate GetLengthHandler () {
			if (cb_length == null)
				cb_length = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_Length);
			return cb_length;
		}

		/// <summary>
		/// Only the receiver is needed; the managed Length result goes back to Java.
		/// </summary>
		static double n_Length (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='length' and count(parameter)=0]"
		[global::Android.Runtime.Register ("length", "()D", "GetLengthHandler")]
		public virtual double Length ()
		{
			// Method ID for length, signature ()D.
			if (id_length == IntPtr.Zero)
				id_length = JNIEnv.GetMethodID (class_ref, "length", "()D");
			try {

				// No argument array is built because the Java method takes none.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_length);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "length", "()D"));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of length2D().
		/// </summary>
		static Delegate cb_length2D;
		static IntPtr id_length2D;
		static Delegate GetLength2DHandler () {
			if (cb_length2D == null)
				cb_length2D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_Length2D);
			return cb_length2D;
		}

		static double n_Length2D (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length2D ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='length2D' and count(parameter)=0]"
		[global::Android.Runtime.Register ("length2D", "()D", "GetLength2DHandler")]
		public virtual double Length2D ()
		{
			// Method ID for length2D, signature ()D, a different Java method from length.
			if (id_length2D == IntPtr.Zero)
				id_length2D = JNIEnv.GetMethodID (class_ref, "length2D", "()D");
			try {

				// Same dispatch as Length: virtual for exact Point3D, non-virtual on
				// ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_length2D);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "length2D", "()D"));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of mult; its parameter is float, unlike the double used by the
		/// other arithmetic methods here.
		/// </summary>
		static Delegate cb_mult_F;
		static IntPtr id_mult_F;
		static Delegate GetMult_FHandler () {
			if (cb_mult_F == null)
				cb_mult_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Mult_F);
			return cb_mult_F;
		}

		/// <summary>
		/// Receives the factor from Java as a float.
		/// </summary>
		static void n_Mult_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mult (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='mult' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("mult", "(F)V", "GetMult_FHandler")]
		public virtual unsafe void Mult (float p0)
		{
			// Method ID for mult with signature (F)V; a double-typed signature would not match
			// this Java method.
			if (id_mult_F == IntPtr.Zero)
				id_mult_F = JNIEnv.GetMethodID (class_ref, "mult", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The float becomes a JValue; a C# double needs an explicit cast to float before
				// Mult accepts it, while Mult(2.5f) passes exactly 2.5.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_mult_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mult", "(F)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of norm().
		/// </summary>
		static Delegate cb_norm;
		static IntPtr id_norm;
		static Delegate GetNormHandler () {
			if (cb_norm == null)
				cb_norm = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Norm);
			return cb_norm;
		}

		static void n_Norm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Norm ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='norm' and count(parameter)=0]"
		[global::Android.Runtime.Register ("norm", "()V", "GetNormHandler")]
		public virtual void Norm ()
		{
			// Method ID for norm, signature ()V: no arguments and no return value, so any effect
			// stays in the Java object.
			if (id_norm == IntPtr.Zero)
				id_norm = JNIEnv.GetMethodID (class_ref, "norm", "()V");
			try {

				// Exact Point3D calls norm virtually; a subclass calls Point3D's own norm
				// non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_norm);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "norm", "()V"));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of prod, whose argument is a Matrix rather than a Point3D.
		/// </summary>
		static Delegate cb_prod_Lcom_teltador_ar_geo_math_Matrix_;
		static IntPtr id_prod_Lcom_teltador_ar_geo_math_Matrix_;
		static Delegate GetProd_Lcom_teltador_ar_geo_math_Matrix_Handler () {
			if (cb_prod_Lcom_teltador_ar_geo_math_Matrix_ == null)
				cb_prod_Lcom_teltador_ar_geo_math_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Prod_Lcom_teltador_ar_geo_math_Matrix_);
			return cb_prod_Lcom_teltador_ar_geo_math_Matrix_;
		}

		static void n_Prod_Lcom_teltador_ar_geo_math_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Matrix reference as the managed Matrix type without taking ownership.
			global::Com.Teltador.AR.Geo.Math.Matrix p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Prod (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='prod' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrix']]"
		[global::Android.Runtime.Register ("prod", "(Lcom/teltador/ar/geo/math/Matrix;)V", "GetProd_Lcom_teltador_ar_geo_math_Matrix_Handler")]
		public virtual unsafe void Prod (global::Com.Teltador.AR.Geo.Math.Matrix p0)
		{
			// Method ID for prod, signature (Matrix)V.
			if (id_prod_Lcom_teltador_ar_geo_math_Matrix_ == IntPtr.Zero)
				id_prod_Lcom_teltador_ar_geo_math_Matrix_ = JNIEnv.GetMethodID (class_ref, "prod", "(Lcom/teltador/ar/geo/math/Matrix;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The Matrix wrapper is passed as the single JValue argument.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_prod_Lcom_teltador_ar_geo_math_Matrix_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prod", "(Lcom/teltador/ar/geo/math/Matrix;)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of set(Point3D).
		/// </summary>
		static Delegate cb_set_Lcom_teltador_ar_geo_math_Point3D_;
		static IntPtr id_set_Lcom_teltador_ar_geo_math_Point3D_;
		static Delegate GetSet_Lcom_teltador_ar_geo_math_Point3D_Handler () {
			if (cb_set_Lcom_teltador_ar_geo_math_Point3D_ == null)
				cb_set_Lcom_teltador_ar_geo_math_Point3D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_Lcom_teltador_ar_geo_math_Point3D_);
			return cb_set_Lcom_teltador_ar_geo_math_Point3D_;
		}

		static void n_Set_Lcom_teltador_ar_geo_math_Point3D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the source point without taking ownership before calling the managed Set.
			global::Com.Teltador.AR.Geo.Math.Point3D p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='set' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Point3D']]"
		[global::Android.Runtime.Register ("set", "(Lcom/teltador/ar/geo/math/Point3D;)V", "GetSet_Lcom_teltador_ar_geo_math_Point3D_Handler")]
		public virtual unsafe void Set (global::Com.Teltador.AR.Geo.Math.Point3D p0)
		{
			// Method ID for set taking another Point3D.
			if (id_set_Lcom_teltador_ar_geo_math_Point3D_ == IntPtr.Zero)
				id_set_Lcom_teltador_ar_geo_math_Point3D_ = JNIEnv.GetMethodID (class_ref, "set", "(Lcom/teltador/ar/geo/math/Point3D;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Virtual call for exact Point3D, non-virtual call on ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_set_Lcom_teltador_ar_geo_math_Point3D_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lcom/teltador/ar/geo/math/Point3D;)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of set(double, double, double).
		/// </summary>
		static Delegate cb_set_DDD;
		static IntPtr id_set_DDD;
		static Delegate GetSet_DDDHandler () {
			if (cb_set_DDD == null)
				cb_set_DDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double>) n_Set_DDD);
			return cb_set_DDD;
		}

		static void n_Set_DDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='set' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[global::Android.Runtime.Register ("set", "(DDD)V", "GetSet_DDDHandler")]
		public virtual unsafe void Set (double p0, double p1, double p2)
		{
			// Method ID for set(DDD)V; where the X, Y and Z setters each write one field, this
			// overload passes all three values in one Java call.
			if (id_set_DDD == IntPtr.Zero)
				id_set_DDD = JNIEnv.GetMethodID (class_ref, "set", "(DDD)V");
			try {
				// Set(1, 2, 3) passes 1, 2 and 3 as arguments 0, 1 and 2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_set_DDD, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(DDD)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of sub(Point3D).
		/// </summary>
		static Delegate cb_sub_Lcom_teltador_ar_geo_math_Point3D_;
		static IntPtr id_sub_Lcom_teltador_ar_geo_math_Point3D_;
		static Delegate GetSub_Lcom_teltador_ar_geo_math_Point3D_Handler () {
			if (cb_sub_Lcom_teltador_ar_geo_math_Point3D_ == null)
				cb_sub_Lcom_teltador_ar_geo_math_Point3D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Sub_Lcom_teltador_ar_geo_math_Point3D_);
			return cb_sub_Lcom_teltador_ar_geo_math_Point3D_;
		}

		static void n_Sub_Lcom_teltador_ar_geo_math_Point3D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3D p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual managed Sub with the wrapped argument.
			__this.Sub (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='sub' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Point3D']]"
		[global::Android.Runtime.Register ("sub", "(Lcom/teltador/ar/geo/math/Point3D;)V", "GetSub_Lcom_teltador_ar_geo_math_Point3D_Handler")]
		public virtual unsafe void Sub (global::Com.Teltador.AR.Geo.Math.Point3D p0)
		{
			// Method ID for sub taking a Point3D.
			if (id_sub_Lcom_teltador_ar_geo_math_Point3D_ == IntPtr.Zero)
				id_sub_Lcom_teltador_ar_geo_math_Point3D_ = JNIEnv.GetMethodID (class_ref, "sub", "(Lcom/teltador/ar/geo/math/Point3D;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sub_Lcom_teltador_ar_geo_math_Point3D_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sub", "(Lcom/teltador/ar/geo/math/Point3D;)V"), __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of sub(double, double, double).
		/// </summary>
		static Delegate cb_sub_DDD;
		static IntPtr id_sub_DDD;
		static Delegate GetSub_DDDHandler () {
			if (cb_sub_DDD == null)
				cb_sub_DDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double>) n_Sub_DDD);
			return cb_sub_DDD;
		}

		static void n_Sub_DDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2)
		{
			global::Com.Teltador.AR.Geo.Math.Point3D __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Sub (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Point3D']/method[@name='sub' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[global::Android.Runtime.Register ("sub", "(DDD)V", "GetSub_DDDHandler")]
		public virtual unsafe void Sub (double p0, double p1, double p2)
		{
			// Method ID for sub(DDD)V.
			if (id_sub_DDD == IntPtr.Zero)
				id_sub_DDD = JNIEnv.GetMethodID (class_ref, "sub", "(DDD)V");
			try {
				// Three doubles passed in order, the same layout as the three-argument Add and
				// Set.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				// Dispatch as elsewhere: virtual for exact Point3D, non-virtual on ThresholdClass
				// for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_sub_DDD, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sub", "(DDD)V"), __args);
			} finally {
			}
		}

	}
}

/*
 * Wraps the Java class com/teltador/ar/geo/math/Matrix so that C# code can use it through JNI.
 * Each member looks up a JNI field or method ID on first use, caches it in a static field, and
 * then reads, writes or invokes the Java member on the object that Handle refers to. Nine double
 * properties read and write the Java object's fields directly, and five static properties return
 * wrappers over Java objects held in static fields. The constructors create the Java object and
 * bind it to this managed peer before the Java constructor runs. Each virtual method has a static
 * n_ callback and a handler getter, named in its Register attribute, that route calls from Java
 * back into the managed method, so C# overrides are seen by Java callers.
 */
using Android.Runtime;
using System;

namespace Com.Teltador.AR.Geo.Math
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']"
	[global::Android.Runtime.Register("com/teltador/ar/geo/math/Matrix", DoNotGenerateAcw=true)]
	public class Matrix : global::Java.Lang.Object
	{
				/// <summary>
				/// JNI field ID for the Java double field "a1". It stays zero until A1 is first
				/// read or written, and the getter and setter then share it, so whichever runs
				/// first does the single lookup.
				/// </summary>
				static IntPtr a1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='a1']"
		[Register ("a1")]
		public double A1 {
			get {
				// "D" is the JNI type signature for double. The lookup only finds the field if the
				// Java field "a1" is declared as a double.
				if (a1_jfieldId == IntPtr.Zero)
					a1_jfieldId = JNIEnv.GetFieldID (class_ref, "a1", "D");
				// Reads the current value from the Java object on every get and keeps no managed
				// copy, so a value written from Java code is visible here at once.
				return JNIEnv.GetDoubleField (Handle, a1_jfieldId);
			}
			// The setter looks up the ID itself because a caller may write A1 before it ever reads
			// it.
			set {
				if (a1_jfieldId == IntPtr.Zero)
					a1_jfieldId = JNIEnv.GetFieldID (class_ref, "a1", "D");
				try {
					// Stores the value straight into the Java object with no range check, so NaN
					// or infinity is stored exactly as given.
					JNIEnv.SetField (Handle, a1_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as a1_jfieldId, for the Java double field "a2". Each of the nine fields a1
		/// to c3 has its own cached ID because a JNI field ID belongs to one field only.
		/// </summary>
		static IntPtr a2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='a2']"
		[Register ("a2")]
		public double A2 {
			// Because each get crosses JNI, reading A2 repeatedly inside a loop makes one native
			// call per read.
			get {
				if (a2_jfieldId == IntPtr.Zero)
					a2_jfieldId = JNIEnv.GetFieldID (class_ref, "a2", "D");
				return JNIEnv.GetDoubleField (Handle, a2_jfieldId);
			}
			set {
				if (a2_jfieldId == IntPtr.Zero)
					a2_jfieldId = JNIEnv.GetFieldID (class_ref, "a2", "D");
				try {
					// The Register name, the GetFieldID name and the field's Java name must all be
					// the same string, "a2". Renaming one of them alone breaks the lookup.
					JNIEnv.SetField (Handle, a2_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached JNI field ID for the Java double field "a3", filled on first use.
		/// </summary>
		static IntPtr a3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='a3']"
		[Register ("a3")]
		public double A3 {
			get {
				if (a3_jfieldId == IntPtr.Zero)
					a3_jfieldId = JNIEnv.GetFieldID (class_ref, "a3", "D");
				// Returns the Java field's value as a C# double, with no conversion because both
				// sides are 64-bit IEEE doubles.
				return JNIEnv.GetDoubleField (Handle, a3_jfieldId);
			}
			set {
				if (a3_jfieldId == IntPtr.Zero)
					a3_jfieldId = JNIEnv.GetFieldID (class_ref, "a3", "D");
				try {
					JNIEnv.SetField (Handle, a3_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the Java double field "b1". Its naming and lookup follow a1_jfieldId.
		/// </summary>
		static IntPtr b1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='b1']"
		[Register ("b1")]
		public double B1 {
			get {
				if (b1_jfieldId == IntPtr.Zero)
					b1_jfieldId = JNIEnv.GetFieldID (class_ref, "b1", "D");
				// Reads b1 from the Java object that Handle refers to, so this needs a live
				// Handle.
				return JNIEnv.GetDoubleField (Handle, b1_jfieldId);
			}
			set {
				if (b1_jfieldId == IntPtr.Zero)
					b1_jfieldId = JNIEnv.GetFieldID (class_ref, "b1", "D");
				try {
					// A write here changes the Java object shared by every wrapper of it, not only
					// this C# instance.
					JNIEnv.SetField (Handle, b1_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the Java double field "b2".
		/// </summary>
		static IntPtr b2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='b2']"
		[Register ("b2")]
		public double B2 {
			get {
				if (b2_jfieldId == IntPtr.Zero)
					b2_jfieldId = JNIEnv.GetFieldID (class_ref, "b2", "D");
				// Performs a live JNI read of b2 on each access.
				return JNIEnv.GetDoubleField (Handle, b2_jfieldId);
			}
			set {
				if (b2_jfieldId == IntPtr.Zero)
					b2_jfieldId = JNIEnv.GetFieldID (class_ref, "b2", "D");
				try {
					JNIEnv.SetField (Handle, b2_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the Java double field "b3".
		/// </summary>
		static IntPtr b3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='b3']"
		[Register ("b3")]
		public double B3 {
			get {
				if (b3_jfieldId == IntPtr.Zero)
					b3_jfieldId = JNIEnv.GetFieldID (class_ref, "b3", "D");
				// Performs a live JNI read of b3.
				return JNIEnv.GetDoubleField (Handle, b3_jfieldId);
			}
			set {
				if (b3_jfieldId == IntPtr.Zero)
					b3_jfieldId = JNIEnv.GetFieldID (class_ref, "b3", "D");
				try {
					// Writes b3 in place on the Java object.
					JNIEnv.SetField (Handle, b3_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the Java double field "c1".
		/// </summary>
		static IntPtr c1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='c1']"
		[Register ("c1")]
		public double C1 {
			get {
				if (c1_jfieldId == IntPtr.Zero)
					c1_jfieldId = JNIEnv.GetFieldID (class_ref, "c1", "D");
				// Performs a live JNI read of c1.
				return JNIEnv.GetDoubleField (Handle, c1_jfieldId);
			}
			set {
				if (c1_jfieldId == IntPtr.Zero)
					c1_jfieldId = JNIEnv.GetFieldID (class_ref, "c1", "D");
				try {
					JNIEnv.SetField (Handle, c1_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the Java double field "c2".
		/// </summary>
		static IntPtr c2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='c2']"
		[Register ("c2")]
		public double C2 {
			get {
				if (c2_jfieldId == IntPtr.Zero)
					c2_jfieldId = JNIEnv.GetFieldID (class_ref, "c2", "D");
				// Performs a live JNI read of c2.
				return JNIEnv.GetDoubleField (Handle, c2_jfieldId);
			}
			set {
				if (c2_jfieldId == IntPtr.Zero)
					c2_jfieldId = JNIEnv.GetFieldID (class_ref, "c2", "D");
				try {
					JNIEnv.SetField (Handle, c2_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the Java double field "c3", the last of the nine instance double fields.
		/// </summary>
		static IntPtr c3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='c3']"
		[Register ("c3")]
		public double C3 {
			get {
				if (c3_jfieldId == IntPtr.Zero)
					c3_jfieldId = JNIEnv.GetFieldID (class_ref, "c3", "D");
				return JNIEnv.GetDoubleField (Handle, c3_jfieldId);
			}
			set {
				if (c3_jfieldId == IntPtr.Zero)
					c3_jfieldId = JNIEnv.GetFieldID (class_ref, "c3", "D");
				try {
					// Writes c3 in place. A setter call on one property never touches the other
					// eight fields.
					JNIEnv.SetField (Handle, c3_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the static Java field "dir". It uses a static-field ID, which is distinct
		/// from the instance field IDs above.
		/// </summary>
		static IntPtr dir_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='dir']"
		[Register ("dir")]
		public static global::Com.Teltador.AR.Geo.Math.Point3D Dir {
			// The property has a getter only, so C# cannot reassign the static field. It can still
			// change the returned object, because that object is the one Java holds.
			get {
				// The signature names the field's Java type, Point3D. The lookup goes through
				// class_ref, so it needs no Matrix instance.
				if (dir_jfieldId == IntPtr.Zero)
					dir_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dir", "Lcom/teltador/ar/geo/math/Point3D;");
				// JNI returns a new local reference to the object currently stored in the static
				// field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, dir_jfieldId);
				// TransferLocalRef hands that local reference to the wrapper lookup, which
				// releases it instead of leaving it in the JNI frame. Each read reflects whatever
				// object the field holds at that moment.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the static Point3D field "right".
		/// </summary>
		static IntPtr right_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='right']"
		[Register ("right")]
		public static global::Com.Teltador.AR.Geo.Math.Point3D Right {
			get {
				if (right_jfieldId == IntPtr.Zero)
					right_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "right", "Lcom/teltador/ar/geo/math/Point3D;");
				// Fetches the static field through the class reference rather than through Handle.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, right_jfieldId);
				// Ownership of the local reference passes to GetObject, as it does in Dir.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the static field "tmp", whose Java type is Matrix rather than Point3D.
		/// </summary>
		static IntPtr tmp_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='tmp']"
		[Register ("tmp")]
		public static global::Com.Teltador.AR.Geo.Math.Matrix Tmp {
			// Tmp is one Java object shared by every caller in the process. Changes made through
			// one wrapper, such as calling Set on it, are seen by all other users.
			get {
				if (tmp_jfieldId == IntPtr.Zero)
					tmp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tmp", "Lcom/teltador/ar/geo/math/Matrix;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, tmp_jfieldId);
				// The result is wrapped as a Matrix, so all of Matrix's methods can be called on
				// the shared object.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the static Point3D field "up".
		/// </summary>
		static IntPtr up_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='up']"
		[Register ("up")]
		public static global::Com.Teltador.AR.Geo.Math.Point3D Up {
			get {
				if (up_jfieldId == IntPtr.Zero)
					up_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "up", "Lcom/teltador/ar/geo/math/Point3D;");
				// Reads the field through the class reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, up_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the static Point3D field "worldUp".
		/// </summary>
		static IntPtr worldUp_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/field[@name='worldUp']"
		[Register ("worldUp")]
		public static global::Com.Teltador.AR.Geo.Math.Point3D WorldUp {
			get {
				if (worldUp_jfieldId == IntPtr.Zero)
					worldUp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "worldUp", "Lcom/teltador/ar/geo/math/Point3D;");
				// Reads the field through the class reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, worldUp_jfieldId);
				// Wraps the object without copying it. The returned wrapper refers to the same
				// Java object the static field holds.
				return global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the class reference that FindClass stores through its ref argument. It is zero
		/// until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Finds the Java class on the first call, stores it in java_class_handle, and
				// returns the stored handle on later calls. Every ID lookup in this class goes
				// through this property.
				return JNIEnv.FindClass ("com/teltador/ar/geo/math/Matrix", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used in the nonvirtual branch of every method. It is always Matrix's own
		/// class, even for subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares GetType() against this type to choose between virtual and
		/// nonvirtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Matrix); }
		}

		/// <summary>
		/// Wraps a Java Matrix that already exists. The transfer argument says whether this wrapper
		/// takes over the given reference, and the runtime uses this constructor when it needs a C#
		/// peer for a Java object.
		/// </summary>
		protected Matrix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor. It is only used when the exact
		/// type is Matrix.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/constructor[@name='Matrix' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Matrix () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and is bound to this peer.
			// That happens when the object was created from the Java side. Creating another Java
			// object here would discard that binding.
			if (Handle != IntPtr.Zero)
				return;

			// The try with an empty finally has no effect on the result. The constructor's outcome
			// depends only on the two branches inside.
			try {
				// For a C# subclass, the instance is created from the Java class registered for
				// GetType(), using the signature "()V". The Java object then belongs to the
				// subclass's Java type, so Java calls to overridden methods reach the subclass.
				if (GetType () != typeof (Matrix)) {
					// Only the allocation happens here. SetHandle binds the peer before
					// FinishCreateInstance runs the Java constructor, so a callback from that
					// constructor into an n_ method finds this object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the already-bound object, after which the peer
					// is fully built.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// For an exact Matrix, the constructor ID is looked up once on Matrix's own class
				// and reused by later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The same two-step allocate-then-construct order applies here, so the peer is
				// bound before the Java constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID of the Java constructor that takes one Matrix.
		/// </summary>
		static IntPtr id_ctor_Lcom_teltador_ar_geo_math_Matrix_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/constructor[@name='Matrix' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrix']]"
		[Register (".ctor", "(Lcom/teltador/ar/geo/math/Matrix;)V", "")]
		public unsafe Matrix (global::Com.Teltador.AR.Geo.Math.Matrix p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the no-argument constructor when the Java side has already
			// bound this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The one-slot argument buffer lives only on this stack frame. JNI reads it during
				// the call, so it does not need to outlive the constructor.
				JValue* __args = stackalloc JValue [1];
				// Passes p0's Java reference, not a copy of its nine values. Anything the Java
				// constructor does with p0 happens on p0's Java object itself.
				__args [0] = new JValue (p0);
				// For a subclass, the same argument buffer goes to the subclass's Java class with
				// the signature "(Lcom/teltador/ar/geo/math/Matrix;)V".
				if (GetType () != typeof (Matrix)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/teltador/ar/geo/math/Matrix;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/teltador/ar/geo/math/Matrix;)V", __args);
					return;
				}
				// For an exact Matrix, the ID of the one-argument constructor is cached separately
				// from id_ctor because the two signatures differ.
				if (id_ctor_Lcom_teltador_ar_geo_math_Matrix_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_geo_math_Matrix_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/geo/math/Matrix;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_geo_math_Matrix_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same argument buffer used to allocate the
				// instance.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_geo_math_Matrix_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the callback delegate for add. Keeping it in a static field means the delegate is
		/// created once and stays referenced for as long as Java may call it.
		/// </summary>
		static Delegate cb_add_Lcom_teltador_ar_geo_math_Matrix_;
		/// <summary>
		/// Its name matches the third argument of Add's Register attribute, which is how the
		/// runtime finds the callback for Java's "add".
		/// </summary>
		static Delegate GetAdd_Lcom_teltador_ar_geo_math_Matrix_Handler ()
		{
			if (cb_add_Lcom_teltador_ar_geo_math_Matrix_ == null)
				cb_add_Lcom_teltador_ar_geo_math_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_teltador_ar_geo_math_Matrix_);
			return cb_add_Lcom_teltador_ar_geo_math_Matrix_;
		}

		/// <summary>
		/// Entry point when Java calls add on an object whose Java class maps to a C# subclass. The
		/// jnienv argument is the calling thread's JNI environment.
		/// </summary>
		static void n_Add_Lcom_teltador_ar_geo_math_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the JNI caller owns these references, so the wrapper
			// lookup must not release them.
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Matrix p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Add is virtual, so this reaches a C# override if one exists. Without an override,
			// Add calls back into Java's implementation.
			__this.Add (p0);
		}

		/// <summary>
		/// Cached method ID for the Java method "add" that takes one Matrix, used only by the
		/// virtual branch.
		/// </summary>
		static IntPtr id_add_Lcom_teltador_ar_geo_math_Matrix_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrix']]"
		[Register ("add", "(Lcom/teltador/ar/geo/math/Matrix;)V", "GetAdd_Lcom_teltador_ar_geo_math_Matrix_Handler")]
		public virtual unsafe void Add (global::Com.Teltador.AR.Geo.Math.Matrix p0)
		{
			if (id_add_Lcom_teltador_ar_geo_math_Matrix_ == IntPtr.Zero)
				id_add_Lcom_teltador_ar_geo_math_Matrix_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/teltador/ar/geo/math/Matrix;)V");
			// The same try/empty-finally shape as the constructors, so the call itself decides the
			// outcome.
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes p0 by Java reference, so the Java method receives p0's Java object
				// itself.
				__args [0] = new JValue (p0);
				// For an exact Matrix, JNI makes a normal virtual call with the cached ID. For a
				// subclass, such as class Sub : Matrix, GetType() is Sub, which differs from
				// ThresholdType, so the nonvirtual branch calls Matrix's own Java add. An override
				// calling base.Add therefore reaches the Java code instead of being sent by Java's
				// virtual dispatch back into the same override, which would recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_add_Lcom_teltador_ar_geo_math_Matrix_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lcom/teltador/ar/geo/math/Matrix;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for adj, which has no arguments.
		/// </summary>
		static Delegate cb_adj;
		static Delegate GetAdjHandler ()
		{
			if (cb_adj == null)
				cb_adj = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Adj);
			return cb_adj;
		}

		/// <summary>
		/// Java-side entry for adj. It takes only the environment and the receiver because adj has
		/// no arguments.
		/// </summary>
		static void n_Adj (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Adj ();
		}

		static IntPtr id_adj;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='adj' and count(parameter)=0]"
		[Register ("adj", "()V", "GetAdjHandler")]
		public virtual void Adj ()
		{
			// The signature "()V" means no arguments and a void result, so no argument buffer is
			// built.
			if (id_adj == IntPtr.Zero)
				id_adj = JNIEnv.GetMethodID (class_ref, "adj", "()V");
			try {
				// The nonvirtual branch looks up the ID on ThresholdClass on every call rather
				// than using id_adj, and the same holds for the other methods in this class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_adj);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "adj", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for det. Its delegate type returns a double to Java.
		/// </summary>
		static Delegate cb_det;
		static Delegate GetDetHandler ()
		{
			if (cb_det == null)
				cb_det = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_Det);
			return cb_det;
		}

		/// <summary>
		/// Returns the managed Det result as the Java double result, so an override's value goes
		/// straight back to the Java caller.
		/// </summary>
		static double n_Det (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Det ();
		}

		static IntPtr id_det;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='det' and count(parameter)=0]"
		[Register ("det", "()D", "GetDetHandler")]
		public virtual double Det ()
		{
			// The signature "()D" means no arguments and a double result.
			if (id_det == IntPtr.Zero)
				id_det = JNIEnv.GetMethodID (class_ref, "det", "()D");
			try {
				// Both branches return the Java method's double unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_det);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "det", "()D"));
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for the Java equals that takes a Matrix. Its delegate returns a bool.
		/// </summary>
		static Delegate cb_equals_Lcom_teltador_ar_geo_math_Matrix_;
		static Delegate GetEquals_Lcom_teltador_ar_geo_math_Matrix_Handler ()
		{
			if (cb_equals_Lcom_teltador_ar_geo_math_Matrix_ == null)
				cb_equals_Lcom_teltador_ar_geo_math_Matrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Lcom_teltador_ar_geo_math_Matrix_);
			return cb_equals_Lcom_teltador_ar_geo_math_Matrix_;
		}

		/// <summary>
		/// Java-side entry for equals(Matrix). The receiver and the argument are both wrapped
		/// without taking ownership.
		/// </summary>
		static bool n_Equals_Lcom_teltador_ar_geo_math_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Matrix p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (native_p0, JniHandleOwnership.DoNotTransfer);
			// This resolves to the Equals(Matrix) overload below, because p0 is statically typed
			// as Matrix.
			bool __ret = __this.Equals (p0);
			return __ret;
		}

		static IntPtr id_equals_Lcom_teltador_ar_geo_math_Matrix_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrix']]"
		[Register ("equals", "(Lcom/teltador/ar/geo/math/Matrix;)Z", "GetEquals_Lcom_teltador_ar_geo_math_Matrix_Handler")]
		public virtual unsafe bool Equals (global::Com.Teltador.AR.Geo.Math.Matrix p0)
		{
			// This overload is separate from object.Equals(object). C# picks it only when the
			// argument's static type is Matrix, and an object-typed argument goes to the inherited
			// Equals instead.
			if (id_equals_Lcom_teltador_ar_geo_math_Matrix_ == IntPtr.Zero)
				id_equals_Lcom_teltador_ar_geo_math_Matrix_ = JNIEnv.GetMethodID (class_ref, "equals", "(Lcom/teltador/ar/geo/math/Matrix;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Returns the Java boolean result converted to a C# bool.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_equals_Lcom_teltador_ar_geo_math_Matrix_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "equals", "(Lcom/teltador/ar/geo/math/Matrix;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for the Java get that takes a double array.
		/// </summary>
		static Delegate cb_get_arrayD;
		static Delegate GetGet_arrayDHandler ()
		{
			if (cb_get_arrayD == null)
				cb_get_arrayD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Get_arrayD);
			return cb_get_arrayD;
		}

		/// <summary>
		/// Java-side entry for get(double[]). The Java array is copied into a new managed array
		/// before the managed method sees it.
		/// </summary>
		static void n_Get_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The element type passed here must be double to match the "[D" in the Register
			// signature.
			double[] p0 = (double[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (double));
			// Get may be overridden to fill the array, but it only writes into the managed copy.
			__this.Get (p0);
			// Copies the managed array back into the Java array so the Java caller sees what Get
			// wrote. This is skipped when no managed array was produced.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Cached ID for get with signature "([D)V", which is a different Java method from the
		/// float overload.
		/// </summary>
		static IntPtr id_get_arrayD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='get' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[Register ("get", "([D)V", "GetGet_arrayDHandler")]
		public virtual unsafe void Get (double[] p0)
		{
			if (id_get_arrayD == IntPtr.Zero)
				id_get_arrayD = JNIEnv.GetMethodID (class_ref, "get", "([D)V");
			// Copies p0 into a new Java array before the call. With a nine-element p0, Java
			// receives a double[9] holding the same nine values.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Java array reference, not p0, goes into the argument buffer.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_get_arrayD, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "([D)V"), __args);
			} finally {
				// Runs in finally, so even if the Java call throws, values Java wrote before
				// throwing are copied back into p0 and the local reference is released. In the
				// nine-element case, all nine slots are overwritten with the Java array's
				// contents.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback cache for the Java get that takes a float array.
		/// </summary>
		static Delegate cb_get_arrayF;
		static Delegate GetGet_arrayFHandler ()
		{
			if (cb_get_arrayF == null)
				cb_get_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Get_arrayF);
			return cb_get_arrayF;
		}

		/// <summary>
		/// Java-side entry for get(float[]). It works like n_Get_arrayD but with float elements.
		/// </summary>
		static void n_Get_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The element type here is float, matching "[F".
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.Get (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Cached ID for get with signature "([F)V". C# overload resolution picks this method when
		/// the argument is a float[].
		/// </summary>
		static IntPtr id_get_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='get' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("get", "([F)V", "GetGet_arrayFHandler")]
		public virtual unsafe void Get (float[] p0)
		{
			if (id_get_arrayF == IntPtr.Zero)
				id_get_arrayF = JNIEnv.GetMethodID (class_ref, "get", "([F)V");
			// Creates a Java float array holding p0's values.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_get_arrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "([F)V"), __args);
			} finally {
				// Copies back into the float array and frees the local reference, as the double
				// version does.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback cache for invert.
		/// </summary>
		static Delegate cb_invert;
		static Delegate GetInvertHandler ()
		{
			if (cb_invert == null)
				cb_invert = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Invert);
			return cb_invert;
		}

		/// <summary>
		/// Java-side entry for invert. It calls the virtual managed method on the peer.
		/// </summary>
		static void n_Invert (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Invert ();
		}

		static IntPtr id_invert;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='invert' and count(parameter)=0]"
		[Register ("invert", "()V", "GetInvertHandler")]
		public virtual void Invert ()
		{
			// The signature "()V" means no arguments. Any change happens only on the Java object.
			if (id_invert == IntPtr.Zero)
				id_invert = JNIEnv.GetMethodID (class_ref, "invert", "()V");
			try {
				// Follows the same virtual/nonvirtual choice as Add.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_invert);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "invert", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for mult with one double.
		/// </summary>
		static Delegate cb_mult_D;
		static Delegate GetMult_DHandler ()
		{
			if (cb_mult_D == null)
				cb_mult_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_Mult_D);
			return cb_mult_D;
		}

		/// <summary>
		/// The double arrives by value from Java, so no wrapping is needed.
		/// </summary>
		static void n_Mult_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mult (p0);
		}

		static IntPtr id_mult_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='mult' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("mult", "(D)V", "GetMult_DHandler")]
		public virtual unsafe void Mult (double p0)
		{
			// Cached ID for "mult" with signature "(D)V".
			if (id_mult_D == IntPtr.Zero)
				id_mult_D = JNIEnv.GetMethodID (class_ref, "mult", "(D)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The argument is copied by value into the buffer, so nothing is copied back
				// afterwards.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_mult_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mult", "(D)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for prod with one Matrix.
		/// </summary>
		static Delegate cb_prod_Lcom_teltador_ar_geo_math_Matrix_;
		static Delegate GetProd_Lcom_teltador_ar_geo_math_Matrix_Handler ()
		{
			if (cb_prod_Lcom_teltador_ar_geo_math_Matrix_ == null)
				cb_prod_Lcom_teltador_ar_geo_math_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Prod_Lcom_teltador_ar_geo_math_Matrix_);
			return cb_prod_Lcom_teltador_ar_geo_math_Matrix_;
		}

		/// <summary>
		/// Java-side entry for prod. It wraps both the receiver and the argument without taking
		/// ownership.
		/// </summary>
		static void n_Prod_Lcom_teltador_ar_geo_math_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Matrix p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Prod (p0);
		}

		static IntPtr id_prod_Lcom_teltador_ar_geo_math_Matrix_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='prod' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrix']]"
		[Register ("prod", "(Lcom/teltador/ar/geo/math/Matrix;)V", "GetProd_Lcom_teltador_ar_geo_math_Matrix_Handler")]
		public virtual unsafe void Prod (global::Com.Teltador.AR.Geo.Math.Matrix p0)
		{
			// Cached ID for "prod" taking a Matrix.
			if (id_prod_Lcom_teltador_ar_geo_math_Matrix_ == IntPtr.Zero)
				id_prod_Lcom_teltador_ar_geo_math_Matrix_ = JNIEnv.GetMethodID (class_ref, "prod", "(Lcom/teltador/ar/geo/math/Matrix;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes p0 by Java reference, so the Java method works on p0's Java object.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_prod_Lcom_teltador_ar_geo_math_Matrix_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prod", "(Lcom/teltador/ar/geo/math/Matrix;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for the set overload that takes a Matrix.
		/// </summary>
		static Delegate cb_set_Lcom_teltador_ar_geo_math_Matrix_;
		static Delegate GetSet_Lcom_teltador_ar_geo_math_Matrix_Handler ()
		{
			if (cb_set_Lcom_teltador_ar_geo_math_Matrix_ == null)
				cb_set_Lcom_teltador_ar_geo_math_Matrix_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_Lcom_teltador_ar_geo_math_Matrix_);
			return cb_set_Lcom_teltador_ar_geo_math_Matrix_;
		}

		/// <summary>
		/// Java-side entry for set(Matrix). It forwards to the Set(Matrix) overload because of p0's
		/// static type.
		/// </summary>
		static void n_Set_Lcom_teltador_ar_geo_math_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Matrix p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0);
		}

		static IntPtr id_set_Lcom_teltador_ar_geo_math_Matrix_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='set' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.math.Matrix']]"
		[Register ("set", "(Lcom/teltador/ar/geo/math/Matrix;)V", "GetSet_Lcom_teltador_ar_geo_math_Matrix_Handler")]
		public virtual unsafe void Set (global::Com.Teltador.AR.Geo.Math.Matrix p0)
		{
			// This set overload is a different Java method from the nine-double and array
			// overloads, because each JNI signature is distinct.
			if (id_set_Lcom_teltador_ar_geo_math_Matrix_ == IntPtr.Zero)
				id_set_Lcom_teltador_ar_geo_math_Matrix_ = JNIEnv.GetMethodID (class_ref, "set", "(Lcom/teltador/ar/geo/math/Matrix;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes p0 by Java reference.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_Lcom_teltador_ar_geo_math_Matrix_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Lcom/teltador/ar/geo/math/Matrix;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for the set overload that takes nine doubles.
		/// </summary>
		static Delegate cb_set_DDDDDDDDD;
		static Delegate GetSet_DDDDDDDDDHandler ()
		{
			if (cb_set_DDDDDDDDD == null)
				cb_set_DDDDDDDDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double, double, double, double, double, double, double>) n_Set_DDDDDDDDD);
			return cb_set_DDDDDDDDD;
		}

		/// <summary>
		/// Receives the nine doubles in Java argument order and passes them on in the same order.
		/// </summary>
		static void n_Set_DDDDDDDDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}

		static IntPtr id_set_DDDDDDDDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='set' and count(parameter)=9 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='double'] and parameter[7][@type='double'] and parameter[8][@type='double'] and parameter[9][@type='double']]"
		[Register ("set", "(DDDDDDDDD)V", "GetSet_DDDDDDDDDHandler")]
		public virtual unsafe void Set (double p0, double p1, double p2, double p3, double p4, double p5, double p6, double p7, double p8)
		{
			// The signature "(DDDDDDDDD)V" has exactly nine D entries, one per parameter.
			if (id_set_DDDDDDDDD == IntPtr.Zero)
				id_set_DDDDDDDDD = JNIEnv.GetMethodID (class_ref, "set", "(DDDDDDDDD)V");
			try {

				// Slot i of the buffer holds p0 through p8 in order. Java binds arguments by
				// position only, so swapping two lines here swaps two values in the Java call.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (p8);
				// Both branches pass the same nine-slot buffer.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_DDDDDDDDD, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(DDDDDDDDD)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for the set overload that takes a double array.
		/// </summary>
		static Delegate cb_set_arrayD;
		static Delegate GetSet_arrayDHandler ()
		{
			if (cb_set_arrayD == null)
				cb_set_arrayD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_arrayD);
			return cb_set_arrayD;
		}

		/// <summary>
		/// Java-side entry for set(double[]). It uses a managed copy of the Java array.
		/// </summary>
		static void n_Set_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			double[] p0 = (double[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (double));
			__this.Set (p0);
			// Even for set, any changes the managed method makes to the array are copied back into
			// the Java caller's array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Cached ID for "set" with signature "([D)V".
		/// </summary>
		static IntPtr id_set_arrayD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='set' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[Register ("set", "([D)V", "GetSet_arrayDHandler")]
		public virtual unsafe void Set (double[] p0)
		{
			if (id_set_arrayD == IntPtr.Zero)
				id_set_arrayD = JNIEnv.GetMethodID (class_ref, "set", "([D)V");
			// Copies p0 into a new Java double array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_arrayD, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "([D)V"), __args);
			} finally {
				// The copy-back also runs for set, so if the Java method writes into its array
				// argument, p0 changes too.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback cache for the set overload that takes a float array.
		/// </summary>
		static Delegate cb_set_arrayF;
		static Delegate GetSet_arrayFHandler ()
		{
			if (cb_set_arrayF == null)
				cb_set_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_arrayF);
			return cb_set_arrayF;
		}

		/// <summary>
		/// Java-side entry for set(float[]), using a float element type.
		/// </summary>
		static void n_Set_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.Set (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Cached ID for "set" with signature "([F)V".
		/// </summary>
		static IntPtr id_set_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='set' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("set", "([F)V", "GetSet_arrayFHandler")]
		public virtual unsafe void Set (float[] p0)
		{
			if (id_set_arrayF == IntPtr.Zero)
				id_set_arrayF = JNIEnv.GetMethodID (class_ref, "set", "([F)V");
			// Copies p0 into a new Java float array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_arrayF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "([F)V"), __args);
			} finally {
				// Copies back into p0 and frees the local reference, as the other array methods
				// do.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback cache for toAt, which takes two Point3D arguments.
		/// </summary>
		static Delegate cb_toAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_;
		static Delegate GetToAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_Handler ()
		{
			if (cb_toAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ == null)
				cb_toAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_);
			return cb_toAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_;
		}

		/// <summary>
		/// Java-side entry for toAt. Both Point3D references are wrapped without taking ownership.
		/// </summary>
		static void n_ToAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3D p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.Math.Point3D p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Point3D> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ToAt (p0, p1);
		}

		static IntPtr id_toAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='toAt' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.geo.math.Point3D'] and parameter[2][@type='com.teltador.ar.geo.math.Point3D']]"
		[Register ("toAt", "(Lcom/teltador/ar/geo/math/Point3D;Lcom/teltador/ar/geo/math/Point3D;)V", "GetToAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_Handler")]
		public virtual unsafe void ToAt (global::Com.Teltador.AR.Geo.Math.Point3D p0, global::Com.Teltador.AR.Geo.Math.Point3D p1)
		{
			// The signature lists two Point3D parameters in order.
			if (id_toAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ == IntPtr.Zero)
				id_toAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_ = JNIEnv.GetMethodID (class_ref, "toAt", "(Lcom/teltador/ar/geo/math/Point3D;Lcom/teltador/ar/geo/math/Point3D;)V");
			try {
				// A two-slot buffer holds p0 in slot 0 and p1 in slot 1. Java reads them by
				// position, so their order must match the signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toAt_Lcom_teltador_ar_geo_math_Point3D_Lcom_teltador_ar_geo_math_Point3D_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toAt", "(Lcom/teltador/ar/geo/math/Point3D;Lcom/teltador/ar/geo/math/Point3D;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for toEulerAngles with a double array.
		/// </summary>
		static Delegate cb_toEulerAngles_arrayD;
		static Delegate GetToEulerAngles_arrayDHandler ()
		{
			if (cb_toEulerAngles_arrayD == null)
				cb_toEulerAngles_arrayD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ToEulerAngles_arrayD);
			return cb_toEulerAngles_arrayD;
		}

		/// <summary>
		/// Java-side entry for toEulerAngles. The managed array is copied back after the managed
		/// method runs.
		/// </summary>
		static void n_ToEulerAngles_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The array is copied from Java with element type double.
			double[] p0 = (double[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (double));
			__this.ToEulerAngles (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		static IntPtr id_toEulerAngles_arrayD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='toEulerAngles' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[Register ("toEulerAngles", "([D)V", "GetToEulerAngles_arrayDHandler")]
		public virtual unsafe void ToEulerAngles (double[] p0)
		{
			if (id_toEulerAngles_arrayD == IntPtr.Zero)
				id_toEulerAngles_arrayD = JNIEnv.GetMethodID (class_ref, "toEulerAngles", "([D)V");
			// Creates a Java array from p0. The Java method can only write into this copy, so the
			// result reaches p0 through the copy-back below.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toEulerAngles_arrayD, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toEulerAngles", "([D)V"), __args);
			} finally {
				// Copies the Java array back into p0. The caller reads any results from p0 only
				// after this step.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Callback cache for toIdentity.
		/// </summary>
		static Delegate cb_toIdentity;
		static Delegate GetToIdentityHandler ()
		{
			if (cb_toIdentity == null)
				cb_toIdentity = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToIdentity);
			return cb_toIdentity;
		}

		/// <summary>
		/// Java-side entry for toIdentity. It forwards to the virtual managed method.
		/// </summary>
		static void n_ToIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToIdentity ();
		}

		static IntPtr id_toIdentity;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='toIdentity' and count(parameter)=0]"
		[Register ("toIdentity", "()V", "GetToIdentityHandler")]
		public virtual void ToIdentity ()
		{
			// Cached ID for "toIdentity" with signature "()V".
			if (id_toIdentity == IntPtr.Zero)
				id_toIdentity = JNIEnv.GetMethodID (class_ref, "toIdentity", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toIdentity);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toIdentity", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for toScale with one double.
		/// </summary>
		static Delegate cb_toScale_D;
		static Delegate GetToScale_DHandler ()
		{
			if (cb_toScale_D == null)
				cb_toScale_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_ToScale_D);
			return cb_toScale_D;
		}

		/// <summary>
		/// Forwards the double by value to the managed ToScale.
		/// </summary>
		static void n_ToScale_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToScale (p0);
		}

		static IntPtr id_toScale_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='toScale' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("toScale", "(D)V", "GetToScale_DHandler")]
		public virtual unsafe void ToScale (double p0)
		{
			// Cached ID for "toScale" with signature "(D)V".
			if (id_toScale_D == IntPtr.Zero)
				id_toScale_D = JNIEnv.GetMethodID (class_ref, "toScale", "(D)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The double is passed by value, with no copy-back.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toScale_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toScale", "(D)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for toXRot with one double.
		/// </summary>
		static Delegate cb_toXRot_D;
		static Delegate GetToXRot_DHandler ()
		{
			if (cb_toXRot_D == null)
				cb_toXRot_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_ToXRot_D);
			return cb_toXRot_D;
		}

		/// <summary>
		/// Java-side entry for toXRot.
		/// </summary>
		static void n_ToXRot_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToXRot (p0);
		}

		static IntPtr id_toXRot_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='toXRot' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("toXRot", "(D)V", "GetToXRot_DHandler")]
		public virtual unsafe void ToXRot (double p0)
		{
			// Cached ID for "toXRot" with signature "(D)V".
			if (id_toXRot_D == IntPtr.Zero)
				id_toXRot_D = JNIEnv.GetMethodID (class_ref, "toXRot", "(D)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toXRot_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toXRot", "(D)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for toYRot with one double.
		/// </summary>
		static Delegate cb_toYRot_D;
		static Delegate GetToYRot_DHandler ()
		{
			if (cb_toYRot_D == null)
				cb_toYRot_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_ToYRot_D);
			return cb_toYRot_D;
		}

		/// <summary>
		/// Java-side entry for toYRot.
		/// </summary>
		static void n_ToYRot_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToYRot (p0);
		}

		static IntPtr id_toYRot_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='toYRot' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("toYRot", "(D)V", "GetToYRot_DHandler")]
		public virtual unsafe void ToYRot (double p0)
		{
			// Cached ID for "toYRot". Each of the three To*Rot methods has its own ID because
			// their Java names differ.
			if (id_toYRot_D == IntPtr.Zero)
				id_toYRot_D = JNIEnv.GetMethodID (class_ref, "toYRot", "(D)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toYRot_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toYRot", "(D)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for toZRot with one double.
		/// </summary>
		static Delegate cb_toZRot_D;
		static Delegate GetToZRot_DHandler ()
		{
			if (cb_toZRot_D == null)
				cb_toZRot_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_ToZRot_D);
			return cb_toZRot_D;
		}

		/// <summary>
		/// Java-side entry for toZRot.
		/// </summary>
		static void n_ToZRot_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToZRot (p0);
		}

		static IntPtr id_toZRot_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='toZRot' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("toZRot", "(D)V", "GetToZRot_DHandler")]
		public virtual unsafe void ToZRot (double p0)
		{
			// Cached ID for "toZRot" with signature "(D)V".
			if (id_toZRot_D == IntPtr.Zero)
				id_toZRot_D = JNIEnv.GetMethodID (class_ref, "toZRot", "(D)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_toZRot_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toZRot", "(D)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for transpose.
		/// </summary>
		static Delegate cb_transpose;
		static Delegate GetTransposeHandler ()
		{
			if (cb_transpose == null)
				cb_transpose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Transpose);
			return cb_transpose;
		}

		/// <summary>
		/// Java-side entry for transpose. It forwards to the virtual managed method on the peer.
		/// </summary>
		static void n_Transpose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.Math.Matrix __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.Math.Matrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Transpose ();
		}

		static IntPtr id_transpose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo.math']/class[@name='Matrix']/method[@name='transpose' and count(parameter)=0]"
		[Register ("transpose", "()V", "GetTransposeHandler")]
		public virtual void Transpose ()
		{
			// Cached ID for "transpose" with signature "()V".
			if (id_transpose == IntPtr.Zero)
				id_transpose = JNIEnv.GetMethodID (class_ref, "transpose", "()V");
			try {
				// For a subclass, this is a nonvirtual call to Matrix's Java transpose, so a C#
				// override calling base.Transpose does not recurse.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_transpose);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "transpose", "()V"));
			} finally {
			}
		}

	}
}

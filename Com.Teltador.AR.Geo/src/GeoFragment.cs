/*
 * Wraps a Java fragment class so C# code can create it, call its methods and receive its callbacks
 * through JNI. Each constructor and method resolves a JNI class or method ID on first use, caches
 * it in a static field, puts its arguments into a stack JValue array, and then takes one of two
 * paths. If the runtime type is exactly GeoFragment, it calls Java directly. If the instance is a
 * managed subclass, it calls this class's Java implementation nonvirtually. The static n_ methods
 * and their Get...Handler factories carry calls the other way: Java calls them, and they find the
 * managed peer and invoke the virtual C# method, so C# overrides run. The three events share one
 * listener implementor, which is created on the first subscription and registered through
 * SetGeoListener.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Geo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']"
	[global::Android.Runtime.Register ("com/teltador/ar/geo/GeoFragment", DoNotGenerateAcw=true)]
	public class GeoFragment : global::Android.App.Fragment {

		/// <summary>
		/// Cached JNI class reference that JNIEnv.FindClass fills in on the first read of
		/// class_ref; it is zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class once and reuses the cached handle on every later read; every
		/// method and constructor ID lookup below depends on it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/geo/GeoFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this wrapper and managed
		/// subclasses; the methods below compare GetType() with ThresholdType to choose between a
		/// virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeoFragment); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected GeoFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the three-argument Java constructor, looked up only on the first direct
		/// construction.
		/// </summary>
		static IntPtr id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/constructor[@name='GeoFragment' and count(parameter)=3 and parameter[1][@type='com.teltador.ar.geo.IArGeoListener'] and parameter[2][@type='com.teltador.ar.geo.MarkerViewAdapter'] and parameter[3][@type='com.teltador.ar.geo.MarkerViewAdapter']]"
		[Register (".ctor", "(Lcom/teltador/ar/geo/IArGeoListener;Lcom/teltador/ar/geo/MarkerViewAdapter;Lcom/teltador/ar/geo/MarkerViewAdapter;)V", "")]
		public unsafe GeoFragment (global::Com.Teltador.AR.Geo.IArGeoListener p0, global::Com.Teltador.AR.Geo.MarkerViewAdapter p1, global::Com.Teltador.AR.Geo.MarkerViewAdapter p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes no handle, so a nonzero Handle here means a Java object is
			// already attached to this instance and no second one may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments are stored in the order of the JNI signature, and each JValue carries
				// the handle of the object it was built from.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A managed subclass needs a Java object of its own Java type, so the instance is
				// created from GetType() and the signature string instead of from the cached
				// constructor ID.
				if (GetType () != typeof (GeoFragment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/teltador/ar/geo/IArGeoListener;Lcom/teltador/ar/geo/MarkerViewAdapter;Lcom/teltador/ar/geo/MarkerViewAdapter;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// SetHandle has to run before FinishCreateInstance, because
					// FinishCreateInstance reads Handle to complete construction of the object
					// that StartCreateInstance produced; TransferLocalRef hands that local
					// reference over to this wrapper.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/teltador/ar/geo/IArGeoListener;Lcom/teltador/ar/geo/MarkerViewAdapter;Lcom/teltador/ar/geo/MarkerViewAdapter;)V", __args);
					return;
				}

				// This path is taken only when the runtime type is exactly GeoFragment, so the
				// constructor ID can be looked up once and cached in the static field.
				if (id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/geo/IArGeoListener;Lcom/teltador/ar/geo/MarkerViewAdapter;Lcom/teltador/ar/geo/MarkerViewAdapter;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes a listener and a java.util.List.
		/// </summary>
		static IntPtr id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/constructor[@name='GeoFragment' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.geo.IArGeoListener'] and parameter[2][@type='java.util.List&lt;com.teltador.ar.geo.GeoElement&gt;']]"
		[Register (".ctor", "(Lcom/teltador/ar/geo/IArGeoListener;Ljava/util/List;)V", "")]
		public unsafe GeoFragment (global::Com.Teltador.AR.Geo.IArGeoListener p0, global::System.Collections.Generic.IList<global::Com.Teltador.AR.Geo.GeoElement> p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The C# list becomes a Java list local reference before the try block, so the finally
			// block can delete it whichever branch runs or whether construction throws. The
			// reference has to stay valid until FinishCreateInstance returns, because __args holds
			// only the raw handle.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Teltador.AR.Geo.GeoElement>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () != typeof (GeoFragment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/teltador/ar/geo/IArGeoListener;Ljava/util/List;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/teltador/ar/geo/IArGeoListener;Ljava/util/List;)V", __args);
					return;
				}

				if (id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/geo/IArGeoListener;Ljava/util/List;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Ljava_util_List_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_geo_IArGeoListener_Ljava_util_List_, __args);
			} finally {
				// Deleting the local reference releases only this handle; it does not affect any
				// reference the Java object keeps to the list.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID of the one-argument Java constructor; the steps below follow the
		/// three-argument constructor.
		/// </summary>
		static IntPtr id_ctor_Lcom_teltador_ar_geo_IArGeoListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/constructor[@name='GeoFragment' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.IArGeoListener']]"
		[Register (".ctor", "(Lcom/teltador/ar/geo/IArGeoListener;)V", "")]
		public unsafe GeoFragment (global::Com.Teltador.AR.Geo.IArGeoListener p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (GeoFragment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/teltador/ar/geo/IArGeoListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/teltador/ar/geo/IArGeoListener;)V", __args);
					return;
				}

				if (id_ctor_Lcom_teltador_ar_geo_IArGeoListener_ == IntPtr.Zero)
					id_ctor_Lcom_teltador_ar_geo_IArGeoListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/teltador/ar/geo/IArGeoListener;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_teltador_ar_geo_IArGeoListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_teltador_ar_geo_IArGeoListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the no-argument Java constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/constructor[@name='GeoFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public GeoFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// With no arguments, an empty JValue array is passed on both the subclass path and
				// the direct path instead of a stack array.
				if (GetType () != typeof (GeoFragment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
			} finally {
			}
		}

		/// <summary>
		/// The delegate is cached so every request for the handler returns the same JNI-callable
		/// wrapper.
		/// </summary>
		static Delegate cb_deselctMarkers;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DeselctMarkers; the runtime looks the handler up by
		/// that name when it binds the Java method to managed code for a subclass.
		/// </summary>
		static Delegate GetDeselctMarkersHandler ()
		{
			if (cb_deselctMarkers == null)
				cb_deselctMarkers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeselctMarkers);
			return cb_deselctMarkers;
		}

		/// <summary>
		/// Entry point from Java. It maps native__this to its managed peer without taking ownership
		/// of the reference, then makes a virtual call so that a C# override runs.
		/// </summary>
		static void n_DeselctMarkers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeselctMarkers ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java deselctMarkers method.
		/// </summary>
		static IntPtr id_deselctMarkers;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='deselctMarkers' and count(parameter)=0]"
		[Register ("deselctMarkers", "()V", "GetDeselctMarkersHandler")]
		public virtual void DeselctMarkers ()
		{
			if (id_deselctMarkers == IntPtr.Zero)
				id_deselctMarkers = JNIEnv.GetMethodID (class_ref, "deselctMarkers", "()V");
			try {

				// For the exact type this is an ordinary virtual JNI call. For a managed subclass
				// the call is made nonvirtually on ThresholdClass. Without that, a C# override
				// calling base.DeselctMarkers() would be dispatched back through Java into the
				// override and recurse. The nonvirtual method ID is looked up again on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_deselctMarkers);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deselctMarkers", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Follows the same callback pattern as DeselctMarkers, for refreshGeoElements.
		/// </summary>
		static Delegate cb_refreshGeoElements;
#pragma warning disable 0169
		static Delegate GetRefreshGeoElementsHandler ()
		{
			if (cb_refreshGeoElements == null)
				cb_refreshGeoElements = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshGeoElements);
			return cb_refreshGeoElements;
		}

		/// <summary>
		/// Maps the Java receiver to its managed peer and calls the virtual RefreshGeoElements, so
		/// a C# override is what Java reaches.
		/// </summary>
		static void n_RefreshGeoElements (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshGeoElements ();
		}
#pragma warning restore 0169

		static IntPtr id_refreshGeoElements;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='refreshGeoElements' and count(parameter)=0]"
		[Register ("refreshGeoElements", "()V", "GetRefreshGeoElementsHandler")]
		public virtual void RefreshGeoElements ()
		{
			if (id_refreshGeoElements == IntPtr.Zero)
				id_refreshGeoElements = JNIEnv.GetMethodID (class_ref, "refreshGeoElements", "()V");
			try {

				// Makes the same virtual or nonvirtual choice as DeselctMarkers, for the same
				// reason.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_refreshGeoElements);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshGeoElements", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for setGeoElements, created on the first request.
		/// </summary>
		static Delegate cb_setGeoElements_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetGeoElements_Ljava_util_List_Handler ()
		{
			if (cb_setGeoElements_Ljava_util_List_ == null)
				cb_setGeoElements_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeoElements_Ljava_util_List_);
			return cb_setGeoElements_Ljava_util_List_;
		}

		static void n_SetGeoElements_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list with DoNotTransfer, leaving the caller's reference
			// owned by the caller.
			global::System.Collections.Generic.IList<global::Com.Teltador.AR.Geo.GeoElement> p0 = global::Android.Runtime.JavaList<global::Com.Teltador.AR.Geo.GeoElement>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGeoElements (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setGeoElements_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='setGeoElements' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.teltador.ar.geo.GeoElement&gt;']]"
		[Register ("setGeoElements", "(Ljava/util/List;)V", "GetSetGeoElements_Ljava_util_List_Handler")]
		public virtual unsafe void SetGeoElements (global::System.Collections.Generic.IList<global::Com.Teltador.AR.Geo.GeoElement> p0)
		{
			if (id_setGeoElements_Ljava_util_List_ == IntPtr.Zero)
				id_setGeoElements_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setGeoElements", "(Ljava/util/List;)V");
			// Converted to a Java list local reference before the try block, so the finally block
			// deletes it after either call branch, or when the call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Teltador.AR.Geo.GeoElement>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The stack array holds only the raw list handle, which stays valid until the
				// finally block runs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGeoElements_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeoElements", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setGeoListener, created on the first request.
		/// </summary>
		static Delegate cb_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_;
#pragma warning disable 0169
		static Delegate GetSetGeoListener_Lcom_teltador_ar_geo_IArGeoListener_Handler ()
		{
			if (cb_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_ == null)
				cb_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeoListener_Lcom_teltador_ar_geo_IArGeoListener_);
			return cb_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_;
		}

		static void n_SetGeoListener_Lcom_teltador_ar_geo_IArGeoListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is resolved to its managed object with DoNotTransfer, so the Java
			// reference stays owned by the caller.
			global::Com.Teltador.AR.Geo.IArGeoListener p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.IArGeoListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGeoListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='setGeoListener' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.IArGeoListener']]"
		[Register ("setGeoListener", "(Lcom/teltador/ar/geo/IArGeoListener;)V", "GetSetGeoListener_Lcom_teltador_ar_geo_IArGeoListener_Handler")]
		public virtual unsafe void SetGeoListener (global::Com.Teltador.AR.Geo.IArGeoListener p0)
		{
			if (id_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_ == IntPtr.Zero)
				id_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_ = JNIEnv.GetMethodID (class_ref, "setGeoListener", "(Lcom/teltador/ar/geo/IArGeoListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A null listener becomes a null Java reference in the JValue; the remove
				// accessors below rely on this to clear the listener.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGeoListener_Lcom_teltador_ar_geo_IArGeoListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeoListener", "(Lcom/teltador/ar/geo/IArGeoListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Weak reference to the one listener implementor that all three events below share. It
		/// stays empty until the first handler is added.
		/// </summary>
		WeakReference weak_implementor_SetGeoListener;
		/// <summary>
		/// Adding a handler reuses the implementor if it is still alive; otherwise it creates one
		/// through __CreateIArGeoListenerImplementor and registers it with SetGeoListener, and then
		/// attaches the handler. Subscribing to a second event adds to the same implementor instead
		/// of registering another listener.
		/// </summary>
		public event EventHandler<global::Com.Teltador.AR.Geo.GeoElementClickedEventArgs> GeoElementClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.OnGeoElementClickedHandler += value);
			}
			// After the handler is detached, the listener is cleared with SetGeoListener(null)
			// only if __IsEmpty reports that the implementor has no handlers left for any of the
			// three events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IArGeoListener, IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.OnGeoElementClickedHandler -= value);
			}
		}

		/// <summary>
		/// Shares the implementor and the listener registration with GeoElementClicked; only the
		/// handler field on the implementor differs.
		/// </summary>
		public event EventHandler<global::Com.Teltador.AR.Geo.GeolocationChangedEventArgs> GeolocationChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.OnGeolocationChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IArGeoListener, IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.OnGeolocationChangedHandler -= value);
			}
		}

		/// <summary>
		/// Uses a plain EventHandler, but follows the same shared add and remove path as the other
		/// two events.
		/// </summary>
		public event EventHandler MapOrCameraClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Teltador.AR.Geo.IArGeoListener, global::Com.Teltador.AR.Geo.IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						__CreateIArGeoListenerImplementor,
						SetGeoListener,
						__h => __h.OnMapOrCameraClickedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IArGeoListener, IArGeoListenerImplementor>(
						ref weak_implementor_SetGeoListener,
						global::Com.Teltador.AR.Geo.IArGeoListenerImplementor.__IsEmpty,
						__v => SetGeoListener (null),
						__h => __h.OnMapOrCameraClickedHandler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls when no live implementor exists; each new implementor
		/// receives this fragment.
		/// </summary>
		global::Com.Teltador.AR.Geo.IArGeoListenerImplementor __CreateIArGeoListenerImplementor ()
		{
			return new global::Com.Teltador.AR.Geo.IArGeoListenerImplementor (this);
		}

		/// <summary>
		/// Cached callback delegate for setLocationUpdateParameters, created on the first request.
		/// </summary>
		static Delegate cb_setLocationUpdateParameters_JF;
#pragma warning disable 0169
		static Delegate GetSetLocationUpdateParameters_JFHandler ()
		{
			if (cb_setLocationUpdateParameters_JF == null)
				cb_setLocationUpdateParameters_JF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, float>) n_SetLocationUpdateParameters_JF);
			return cb_setLocationUpdateParameters_JF;
		}

		/// <summary>
		/// The Java long and float arrive as their C# equivalents, so no lookup or conversion is
		/// needed, unlike the object parameters of the other callbacks.
		/// </summary>
		static void n_SetLocationUpdateParameters_JF (IntPtr jnienv, IntPtr native__this, long p0, float p1)
		{
			global::Com.Teltador.AR.Geo.GeoFragment __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLocationUpdateParameters (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the method with JNI signature (JF)V, which takes one long followed by one
		/// float.
		/// </summary>
		static IntPtr id_setLocationUpdateParameters_JF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoFragment']/method[@name='setLocationUpdateParameters' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float']]"
		[Register ("setLocationUpdateParameters", "(JF)V", "GetSetLocationUpdateParameters_JFHandler")]
		public virtual unsafe void SetLocationUpdateParameters (long p0, float p1)
		{
			if (id_setLocationUpdateParameters_JF == IntPtr.Zero)
				id_setLocationUpdateParameters_JF = JNIEnv.GetMethodID (class_ref, "setLocationUpdateParameters", "(JF)V");
			try {
				// Both primitive arguments are stored by value in the JValue array, so nothing
				// needs releasing in the finally block.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Makes the same virtual or nonvirtual choice as DeselctMarkers, passing both
				// arguments on either path.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLocationUpdateParameters_JF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocationUpdateParameters", "(JF)V"), __args);
			} finally {
			}
		}

	}
}

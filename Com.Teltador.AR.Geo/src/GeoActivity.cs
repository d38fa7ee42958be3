/*
 * Wraps a Java activity class that extends AppCompatActivity and implements IArGeoListener, so C#
 * code can call its instance methods and override them. Each virtual method is backed by three
 * pieces: a cached method ID, a static n_ callback that Java invokes, and a Get…Handler method
 * that builds and caches the delegate for that callback. A C# call is dispatched virtually through
 * JNI when the object's type is GeoActivity itself. For a subclass it goes non-virtually to the
 * Java class's own implementation, so an override that calls base does not loop back into itself.
 * A Java call arriving at an n_ callback finds the C# wrapper for the handle and calls the virtual
 * method, reaching any C# override.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Lang;

namespace Com.Teltador.AR.Geo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoActivity']"
	[global::Android.Runtime.Register ("com/teltador/ar/geo/GeoActivity", DoNotGenerateAcw=true)]
	public class GeoActivity : global::Android.Support.V7.App.AppCompatActivity, IArGeoListener {
		/// <summary>
		/// Java class handle filled in by FindClass on the first read of class_ref and reused
		/// afterward; new hides the base class's field of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// Used for every cached method ID lookup and for constructing a plain GeoActivity.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/geo/GeoActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each virtual method compares GetType() with ThresholdType; on a mismatch it looks up its
		/// method ID on ThresholdClass and calls it non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeoActivity); }
		}

		/// <summary>
		/// Wraps an existing Java activity reference; transfer says whether this wrapper takes over
		/// that reference.
		/// </summary>
		protected GeoActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, used only when the object is exactly
		/// GeoActivity.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoActivity']/constructor[@name='GeoActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GeoActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists, so no second Java activity is
			// created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass the Java instance is created from the subclass's own
				// registered type, so Java-side dispatch reaches the subclass overrides.
				if (GetType () != typeof (GeoActivity)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split around SetHandle, so the wrapper holds its handle before the
				// Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_InitGeoFragment, built on the first request and returned unchanged on
		/// every later one.
		/// </summary>
		static Delegate cb_initGeoFragment;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of InitGeoFragment(), which is how the runtime finds the
		/// handler that connects the Java method to n_InitGeoFragment.
		/// </summary>
		static Delegate GetInitGeoFragmentHandler ()
		{
			if (cb_initGeoFragment == null)
				cb_initGeoFragment = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitGeoFragment);
			return cb_initGeoFragment;
		}

		/// <summary>
		/// Entry point from Java: resolves the existing C# wrapper for native__this without taking
		/// ownership of the handle, then calls the virtual method so a C# override runs.
		/// </summary>
		static void n_InitGeoFragment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitGeoFragment ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the exact GeoActivity class; the subclass path below does not use it.
		/// </summary>
		static IntPtr id_initGeoFragment;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoActivity']/method[@name='initGeoFragment' and count(parameter)=0]"
		[Register ("initGeoFragment", "()V", "GetInitGeoFragmentHandler")]
		public virtual unsafe void InitGeoFragment ()
		{
			if (id_initGeoFragment == IntPtr.Zero)
				id_initGeoFragment = JNIEnv.GetMethodID (class_ref, "initGeoFragment", "()V");
			try {

				// Non-virtual dispatch for subclasses runs the Java GeoActivity body directly; its
				// method ID lookup is repeated on every call instead of cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_initGeoFragment);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initGeoFragment", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the two-adapter overload, cached like cb_initGeoFragment but kept separate
		/// because the JNI signatures differ.
		/// </summary>
		static Delegate cb_initGeoFragment_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_;
#pragma warning disable 0169
		static Delegate GetInitGeoFragment_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_Handler ()
		{
			if (cb_initGeoFragment_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ == null)
				cb_initGeoFragment_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InitGeoFragment_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_);
			return cb_initGeoFragment_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_;
		}

		static void n_InitGeoFragment_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Each of the three handles is resolved without taking ownership, so the Java caller
			// keeps its references.
			global::Com.Teltador.AR.Geo.GeoActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.MarkerViewAdapter p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.MarkerViewAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.MarkerViewAdapter p1 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.MarkerViewAdapter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Adapters are passed in the same order Java supplied them.
			__this.InitGeoFragment (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID keyed to the two-adapter signature; the no-argument overload has its own ID.
		/// </summary>
		static IntPtr id_initGeoFragment_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoActivity']/method[@name='initGeoFragment' and count(parameter)=2 and parameter[1][@type='com.teltador.ar.geo.MarkerViewAdapter'] and parameter[2][@type='com.teltador.ar.geo.MarkerViewAdapter']]"
		[Register ("initGeoFragment", "(Lcom/teltador/ar/geo/MarkerViewAdapter;Lcom/teltador/ar/geo/MarkerViewAdapter;)V", "GetInitGeoFragment_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_Handler")]
		public virtual unsafe void InitGeoFragment (global::Com.Teltador.AR.Geo.MarkerViewAdapter p0, global::Com.Teltador.AR.Geo.MarkerViewAdapter p1)
		{
			if (id_initGeoFragment_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ == IntPtr.Zero)
				id_initGeoFragment_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_ = JNIEnv.GetMethodID (class_ref, "initGeoFragment", "(Lcom/teltador/ar/geo/MarkerViewAdapter;Lcom/teltador/ar/geo/MarkerViewAdapter;)V");
			try {
				// Argument order must match the JNI signature
				// "(Lcom/teltador/ar/geo/MarkerViewAdapter;Lcom/teltador/ar/geo/MarkerViewAdapter;)V".
				JValue* __args = stackalloc JValue [2];
				// Adapters go in by their existing Java handles, so nothing has to be deleted
				// afterward, unlike the list in SetGeoElements.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_initGeoFragment_Lcom_teltador_ar_geo_MarkerViewAdapter_Lcom_teltador_ar_geo_MarkerViewAdapter_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initGeoFragment", "(Lcom/teltador/ar/geo/MarkerViewAdapter;Lcom/teltador/ar/geo/MarkerViewAdapter;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the element-click callback, created once on the first handler request.
		/// </summary>
		static Delegate cb_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_;
#pragma warning disable 0169
		static Delegate GetOnGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_Handler ()
		{
			if (cb_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_ == null)
				cb_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_);
			return cb_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_;
		}

		static void n_OnGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.GeoActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The clicked element's handle is wrapped as a GeoElement without taking ownership
			// before the virtual method sees it.
			global::Com.Teltador.AR.Geo.GeoElement p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGeoElementClicked (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onGeoElementClicked with one GeoElement argument, cached after the first
		/// call on an exact GeoActivity.
		/// </summary>
		static IntPtr id_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoActivity']/method[@name='onGeoElementClicked' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.GeoElement']]"
		[Register ("onGeoElementClicked", "(Lcom/teltador/ar/geo/GeoElement;)V", "GetOnGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_Handler")]
		public virtual unsafe void OnGeoElementClicked (global::Com.Teltador.AR.Geo.GeoElement p0)
		{
			if (id_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_ == IntPtr.Zero)
				id_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_ = JNIEnv.GetMethodID (class_ref, "onGeoElementClicked", "(Lcom/teltador/ar/geo/GeoElement;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The element is passed by its existing handle; the finally block releases
				// nothing.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGeoElementClicked", "(Lcom/teltador/ar/geo/GeoElement;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the location callback, cached in the same way as the other handlers.
		/// </summary>
		static Delegate cb_onGeolocationChanged_Landroid_location_Location_;
#pragma warning disable 0169
		static Delegate GetOnGeolocationChanged_Landroid_location_Location_Handler ()
		{
			if (cb_onGeolocationChanged_Landroid_location_Location_ == null)
				cb_onGeolocationChanged_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGeolocationChanged_Landroid_location_Location_);
			return cb_onGeolocationChanged_Landroid_location_Location_;
		}

		static void n_OnGeolocationChanged_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Teltador.AR.Geo.GeoActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java location handle is wrapped as an Android.Locations.Location without taking
			// ownership.
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGeolocationChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onGeolocationChanged taking one android.location.Location, cached on first
		/// use.
		/// </summary>
		static IntPtr id_onGeolocationChanged_Landroid_location_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoActivity']/method[@name='onGeolocationChanged' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("onGeolocationChanged", "(Landroid/location/Location;)V", "GetOnGeolocationChanged_Landroid_location_Location_Handler")]
		public virtual unsafe void OnGeolocationChanged (global::Android.Locations.Location p0)
		{
			if (id_onGeolocationChanged_Landroid_location_Location_ == IntPtr.Zero)
				id_onGeolocationChanged_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "onGeolocationChanged", "(Landroid/location/Location;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Passed by existing handle, so no local reference is created or deleted here.
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onGeolocationChanged_Landroid_location_Location_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onGeolocationChanged", "(Landroid/location/Location;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the map-or-camera click callback, built on first request.
		/// </summary>
		static Delegate cb_onMapOrCameraClicked;
#pragma warning disable 0169
		static Delegate GetOnMapOrCameraClickedHandler ()
		{
			if (cb_onMapOrCameraClicked == null)
				cb_onMapOrCameraClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMapOrCameraClicked);
			return cb_onMapOrCameraClicked;
		}

		/// <summary>
		/// Takes no arguments beyond the activity, so only native__this needs resolving.
		/// </summary>
		static void n_OnMapOrCameraClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMapOrCameraClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the parameterless onMapOrCameraClicked, cached on first use.
		/// </summary>
		static IntPtr id_onMapOrCameraClicked;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoActivity']/method[@name='onMapOrCameraClicked' and count(parameter)=0]"
		[Register ("onMapOrCameraClicked", "()V", "GetOnMapOrCameraClickedHandler")]
		public virtual unsafe void OnMapOrCameraClicked ()
		{
			if (id_onMapOrCameraClicked == IntPtr.Zero)
				id_onMapOrCameraClicked = JNIEnv.GetMethodID (class_ref, "onMapOrCameraClicked", "()V");
			try {

				// Same split as the other methods: virtual JNI call for an exact GeoActivity,
				// non-virtual call to the Java body for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMapOrCameraClicked);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMapOrCameraClicked", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the refresh callback, built on first request and reused.
		/// </summary>
		static Delegate cb_refreshActivityGeoElements;
#pragma warning disable 0169
		static Delegate GetRefreshActivityGeoElementsHandler ()
		{
			if (cb_refreshActivityGeoElements == null)
				cb_refreshActivityGeoElements = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshActivityGeoElements);
			return cb_refreshActivityGeoElements;
		}

		/// <summary>
		/// Resolves the wrapper and runs the virtual RefreshActivityGeoElements, reaching any C#
		/// override.
		/// </summary>
		static void n_RefreshActivityGeoElements (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.GeoActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshActivityGeoElements ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the parameterless refreshActivityGeoElements, cached on first use.
		/// </summary>
		static IntPtr id_refreshActivityGeoElements;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoActivity']/method[@name='refreshActivityGeoElements' and count(parameter)=0]"
		[Register ("refreshActivityGeoElements", "()V", "GetRefreshActivityGeoElementsHandler")]
		public virtual unsafe void RefreshActivityGeoElements ()
		{
			if (id_refreshActivityGeoElements == IntPtr.Zero)
				id_refreshActivityGeoElements = JNIEnv.GetMethodID (class_ref, "refreshActivityGeoElements", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_refreshActivityGeoElements);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshActivityGeoElements", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the list setter callback, built on first request.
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
			global::Com.Teltador.AR.Geo.GeoActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming java.util.List handle is wrapped as JavaList<GeoElement> without taking
			// ownership of it.
			global::System.Collections.Generic.IList<global::Com.Teltador.AR.Geo.GeoElement> p0 = global::Android.Runtime.JavaList<global::Com.Teltador.AR.Geo.GeoElement>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGeoElements (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setGeoElements taking a java.util.List, cached on first use.
		/// </summary>
		static IntPtr id_setGeoElements_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoActivity']/method[@name='setGeoElements' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setGeoElements", "(Ljava/util/List;)V", "GetSetGeoElements_Ljava_util_List_Handler")]
		public virtual unsafe void SetGeoElements (global::System.Collections.Generic.IList<global::Com.Teltador.AR.Geo.GeoElement> p0)
		{
			if (id_setGeoElements_Ljava_util_List_ == IntPtr.Zero)
				id_setGeoElements_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setGeoElements", "(Ljava/util/List;)V");
			// ToLocalJniHandle gives a local reference for the C# list, made before the try so
			// finally can delete it after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Teltador.AR.Geo.GeoElement>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGeoElements_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGeoElements", "(Ljava/util/List;)V"), __args);
			} finally {
				// Runs whether the call returns or throws, so each call releases its list
				// reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the location update setter; J and F in the signature are the JNI codes for
		/// long and float.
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
		/// The long and float arrive as plain values, so only the activity handle needs resolving.
		/// </summary>
		static void n_SetLocationUpdateParameters_JF (IntPtr jnienv, IntPtr native__this, long p0, float p1)
		{
			global::Com.Teltador.AR.Geo.GeoActivity __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLocationUpdateParameters (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setLocationUpdateParameters with signature (JF)V, cached on first use.
		/// </summary>
		static IntPtr id_setLocationUpdateParameters_JF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoActivity']/method[@name='setLocationUpdateParameters' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float']]"
		[Register ("setLocationUpdateParameters", "(JF)V", "GetSetLocationUpdateParameters_JFHandler")]
		public virtual unsafe void SetLocationUpdateParameters (long p0, float p1)
		{
			if (id_setLocationUpdateParameters_JF == IntPtr.Zero)
				id_setLocationUpdateParameters_JF = JNIEnv.GetMethodID (class_ref, "setLocationUpdateParameters", "(JF)V");
			try {
				JValue* __args = stackalloc JValue [2];
				// The long and float JValue constructors fill the slots that match (JF)V; p0 goes
				// first and p1 second, in signature order.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLocationUpdateParameters_JF, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocationUpdateParameters", "(JF)V"), __args);
			} finally {
			}
		}

	}
}

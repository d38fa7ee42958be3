using System;
using Android.Runtime;

namespace Com.Teltador.AR.Geo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']"
	[Register ("com/teltador/ar/geo/IArGeoListener", "", "Com.Teltador.AR.Geo.IArGeoListenerInvoker")]
	public partial interface IArGeoListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='onGeoElementClicked' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.GeoElement']]"
		[Register ("onGeoElementClicked", "(Lcom/teltador/ar/geo/GeoElement;)V", "GetOnGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_Handler:Com.Teltador.AR.Geo.IArGeoListenerInvoker, Com.Teltador.AR.Geo")]
		void OnGeoElementClicked (global::Com.Teltador.AR.Geo.GeoElement p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='onGeolocationChanged' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("onGeolocationChanged", "(Landroid/location/Location;)V", "GetOnGeolocationChanged_Landroid_location_Location_Handler:Com.Teltador.AR.Geo.IArGeoListenerInvoker, Com.Teltador.AR.Geo")]
		void OnGeolocationChanged (global::Android.Locations.Location p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='onMapOrCameraClicked' and count(parameter)=0]"
		[Register ("onMapOrCameraClicked", "()V", "GetOnMapOrCameraClickedHandler:Com.Teltador.AR.Geo.IArGeoListenerInvoker, Com.Teltador.AR.Geo")]
		void OnMapOrCameraClicked ();

	}

	[global::Android.Runtime.Register ("com/teltador/ar/geo/IArGeoListener", DoNotGenerateAcw=true)]
	internal class IArGeoListenerInvoker : global::Java.Lang.Object, IArGeoListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/geo/IArGeoListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IArGeoListenerInvoker); }
		}

		IntPtr class_ref;

		public static IArGeoListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IArGeoListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.geo.IArGeoListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IArGeoListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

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
			global::Com.Teltador.AR.Geo.IArGeoListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.IArGeoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Teltador.AR.Geo.GeoElement p0 = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.GeoElement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGeoElementClicked (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_;
		public unsafe void OnGeoElementClicked (global::Com.Teltador.AR.Geo.GeoElement p0)
		{
			if (id_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_ == IntPtr.Zero)
				id_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_ = JNIEnv.GetMethodID (class_ref, "onGeoElementClicked", "(Lcom/teltador/ar/geo/GeoElement;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_, __args);
		}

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
			global::Com.Teltador.AR.Geo.IArGeoListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.IArGeoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGeolocationChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onGeolocationChanged_Landroid_location_Location_;
		public unsafe void OnGeolocationChanged (global::Android.Locations.Location p0)
		{
			if (id_onGeolocationChanged_Landroid_location_Location_ == IntPtr.Zero)
				id_onGeolocationChanged_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "onGeolocationChanged", "(Landroid/location/Location;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onGeolocationChanged_Landroid_location_Location_, __args);
		}

		static Delegate cb_onMapOrCameraClicked;
#pragma warning disable 0169
		static Delegate GetOnMapOrCameraClickedHandler ()
		{
			if (cb_onMapOrCameraClicked == null)
				cb_onMapOrCameraClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMapOrCameraClicked);
			return cb_onMapOrCameraClicked;
		}

		static void n_OnMapOrCameraClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Teltador.AR.Geo.IArGeoListener __this = global::Java.Lang.Object.GetObject<global::Com.Teltador.AR.Geo.IArGeoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMapOrCameraClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onMapOrCameraClicked;
		public unsafe void OnMapOrCameraClicked ()
		{
			if (id_onMapOrCameraClicked == IntPtr.Zero)
				id_onMapOrCameraClicked = JNIEnv.GetMethodID (class_ref, "onMapOrCameraClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onMapOrCameraClicked);
		}

	}

	// event args for com.teltador.ar.geo.IArGeoListener.onGeoElementClicked
	public partial class GeoElementClickedEventArgs : global::System.EventArgs {

		public GeoElementClickedEventArgs (global::Com.Teltador.AR.Geo.GeoElement p0)
		{
			this.p0 = p0;
		}

		global::Com.Teltador.AR.Geo.GeoElement p0;
		public global::Com.Teltador.AR.Geo.GeoElement P0 {
			get { return p0; }
		}
	}

	// event args for com.teltador.ar.geo.IArGeoListener.onGeolocationChanged
	public partial class GeolocationChangedEventArgs : global::System.EventArgs {

		public GeolocationChangedEventArgs (global::Android.Locations.Location p0)
		{
			this.p0 = p0;
		}

		global::Android.Locations.Location p0;
		public global::Android.Locations.Location P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/teltador/ar/geo/IArGeoListenerImplementor")]
	internal sealed partial class IArGeoListenerImplementor : global::Java.Lang.Object, IArGeoListener {

		object sender;

		public IArGeoListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/teltador/ar/geo/IArGeoListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<GeoElementClickedEventArgs> OnGeoElementClickedHandler;
#pragma warning restore 0649

		public void OnGeoElementClicked (global::Com.Teltador.AR.Geo.GeoElement p0)
		{
			var __h = OnGeoElementClickedHandler;
			if (__h != null)
				__h (sender, new GeoElementClickedEventArgs (p0));
		}
#pragma warning disable 0649
		public EventHandler<GeolocationChangedEventArgs> OnGeolocationChangedHandler;
#pragma warning restore 0649

		public void OnGeolocationChanged (global::Android.Locations.Location p0)
		{
			var __h = OnGeolocationChangedHandler;
			if (__h != null)
				__h (sender, new GeolocationChangedEventArgs (p0));
		}
#pragma warning disable 0649
		public EventHandler OnMapOrCameraClickedHandler;
#pragma warning restore 0649

		public void OnMapOrCameraClicked ()
		{
			var __h = OnMapOrCameraClickedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		internal static bool __IsEmpty (IArGeoListenerImplementor value)
		{
			return value.OnGeoElementClickedHandler == null && value.OnGeolocationChangedHandler == null && value.OnMapOrCameraClickedHandler == null;
		}
	}

}

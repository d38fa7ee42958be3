/*
 * Bridges a Java listener with three callbacks (element clicked, location changed, map or camera
 * clicked) in both directions. IArGeoListenerInvoker wraps a Java object that implements the
 * interface and forwards each managed call to it over JNI, looking up method IDs lazily on that
 * object's runtime class. IArGeoListenerImplementor goes the other way: it is a Java object whose
 * callbacks raise managed delegates with a stored sender. __IsEmpty reports when all three
 * delegates are unset.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Geo {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']"
	[Register ("com/teltador/ar/geo/IArGeoListener", "", "Com.Teltador.AR.Geo.IArGeoListenerInvoker")]
	public partial interface IArGeoListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='onGeoElementClicked' and count(parameter)=1 and parameter[1][@type='com.teltador.ar.geo.GeoElement']]"
		[Register ("onGeoElementClicked", "(Lcom/teltador/ar/geo/GeoElement;)V", "")]
		void OnGeoElementClicked (global::Com.Teltador.AR.Geo.GeoElement p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='onGeolocationChanged' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("onGeolocationChanged", "(Landroid/location/Location;)V", "")]
		void OnGeolocationChanged (global::Android.Locations.Location p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.ar.geo']/interface[@name='IArGeoListener']/method[@name='onMapOrCameraClicked' and count(parameter)=0]"
		[Register ("onMapOrCameraClicked", "()V", "")]
		void OnMapOrCameraClicked ();

	}

	[global::Android.Runtime.Register ("com/teltador/ar/geo/IArGeoListener", DoNotGenerateAcw=true)]
	internal class IArGeoListenerInvoker : global::Java.Lang.Object, IArGeoListener {

		/// <summary>
		/// Resolved once when the type initializes. Validate uses it only for the instance-of
		/// check, while calls go through the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/teltador/ar/geo/IArGeoListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IArGeoListenerInvoker); }
		}

		IntPtr class_ref;

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// Java interface throws InvalidCastException. The message names the object's actual Java
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.teltador.ar.geo.IArGeoListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class ref taken in the constructor. Zeroing it keeps a repeated
		/// Dispose from deleting the same ref twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes the class of the wrapped object rather than the interface, so method IDs resolve
		/// against the concrete implementation. The local ref is promoted to a global ref so it
		/// outlives the current JNI frame, and the local ref is then freed.
		/// </summary>
		public IArGeoListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// A per-instance cache, because class_ref differs for each wrapped object; it stays zero
		/// until the first call.
		/// </summary>
		IntPtr id_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_;
		public unsafe void OnGeoElementClicked (global::Com.Teltador.AR.Geo.GeoElement p0)
		{
			if (id_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_ == IntPtr.Zero)
				id_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_ = JNIEnv.GetMethodID (class_ref, "onGeoElementClicked", "(Lcom/teltador/ar/geo/GeoElement;)V");
			// A single stack-allocated JValue holds the one argument for the duration of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onGeoElementClicked_Lcom_teltador_ar_geo_GeoElement_, __args);
		}

		IntPtr id_onGeolocationChanged_Landroid_location_Location_;
		public unsafe void OnGeolocationChanged (global::Android.Locations.Location p0)
		{
			if (id_onGeolocationChanged_Landroid_location_Location_ == IntPtr.Zero)
				id_onGeolocationChanged_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "onGeolocationChanged", "(Landroid/location/Location;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onGeolocationChanged_Landroid_location_Location_, __args);
		}

		IntPtr id_onMapOrCameraClicked;
		public unsafe void OnMapOrCameraClicked ()
		{
			if (id_onMapOrCameraClicked == IntPtr.Zero)
				id_onMapOrCameraClicked = JNIEnv.GetMethodID (class_ref, "onMapOrCameraClicked", "()V");
			// With no arguments, the overload without an argument array is used.
			JNIEnv.CallVoidMethod (Handle, id_onMapOrCameraClicked);
		}

	}

	// event args for com.teltador.ar.geo.IArGeoListener.onGeoElementClicked
	public partial class GeoElementClickedEventArgs : global::System.EventArgs {

		public GeoElementClickedEventArgs (global::Com.Teltador.AR.Geo.GeoElement p0)
		{
		}
	}

	// event args for com.teltador.ar.geo.IArGeoListener.onGeolocationChanged
	public partial class GeolocationChangedEventArgs : global::System.EventArgs {

		public GeolocationChangedEventArgs (global::Android.Locations.Location p0)
		{
		}
	}

	[global::Android.Runtime.Register ("mono/com/teltador/ar/geo/IArGeoListenerImplementor")]
	internal sealed partial class IArGeoListenerImplementor : global::Java.Lang.Object, IArGeoListener {

		/// <summary>
		/// Passed as the sender of every event this implementor raises.
		/// </summary>
		object sender;

		/// <summary>
		/// The Java peer is started with the no-argument signature before the managed body runs,
		/// and FinishCreateInstance completes it once the managed object exists.
		/// </summary>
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
			// Copying the delegate into a local means a handler removed between the null check and
			// the call cannot cause a null invocation.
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
		/// <summary>
		/// A plain EventHandler, because this callback carries no data; it is raised with a new
		/// EventArgs.
		/// </summary>
		public EventHandler OnMapOrCameraClickedHandler;
#pragma warning restore 0649

		public void OnMapOrCameraClicked ()
		{
			var __h = OnMapOrCameraClickedHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// Returns true only when all three handler fields are null; a single attached delegate
		/// makes it false.
		/// </summary>
		internal static bool __IsEmpty (IArGeoListenerImplementor value)
		{
			return value.OnGeoElementClickedHandler == null && value.OnGeolocationChangedHandler == null && value.OnMapOrCameraClickedHandler == null;
		}
	}

}

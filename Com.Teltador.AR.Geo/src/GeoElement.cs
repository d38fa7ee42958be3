/*
 * Wraps a Java GeoElement object for managed code. The public constructor builds the Java object
 * from a Location and two strings through JNI, and converts and then releases the string
 * references around that call. The Java class handle is looked up once and cached.
 */
using System;
using Android.Runtime;

namespace Com.Teltador.AR.Geo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoElement']"
	[global::Android.Runtime.Register ("com/teltador/ar/geo/GeoElement", DoNotGenerateAcw=true)]
	public class GeoElement : global::Java.Lang.Object {

		/// <summary>
		/// Starts as zero; FindClass with ref fills it on the first access to class_ref and reuses
		/// it on later accesses.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/teltador/ar/geo/GeoElement", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeoElement); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating one; transfer states whether this
		/// wrapper takes over ownership of that reference.
		/// </summary>
		protected GeoElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_location_Location_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.teltador.ar.geo']/class[@name='GeoElement']/constructor[@name='GeoElement' and count(parameter)=3 and parameter[1][@type='android.location.Location'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/location/Location;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe GeoElement (global::Android.Locations.Location p0, string p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, the constructor returns so
			// that no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Both managed strings become JNI local refs before the try block, and the finally
			// block deletes them whether construction succeeds or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// For a managed subclass, the Java instance is created from the subclass's own
				// registered Java type with the same three-argument signature. Only an exact
				// GeoElement uses the cached constructor ID below.
				if (GetType () != typeof (GeoElement)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/location/Location;Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/location/Location;Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor's method ID is looked up on the first direct construction and
				// kept in the static field for later ones.
				if (id_ctor_Landroid_location_Location_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_location_Location_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/location/Location;Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_location_Location_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_location_Location_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

	}
}

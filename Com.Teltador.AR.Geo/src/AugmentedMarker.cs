/*
 * Exposes an existing Java marker class to C# through JNI, so managed code can create markers,
 * read and write their Java fields, and call their Java methods. Field, method and class handles
 * are looked up by name and signature on first use and kept in static fields that every instance
 * shares. Each instance method calls the Java method virtually on a plain AugmentedMarker, or
 * non-virtually on a managed subclass. Static n_ callbacks let Java calls reach C# overrides, and
 * each callback delegate is created once by its Get...Handler method.
 */
using System;
using Java.IO;
using Java.Lang;
using Android.Graphics;
using Android.Locations;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Com.Teltador.AR.Geo.Math;

namespace Com.Teltador.AR.Geo
{
	/// <summary>
	/// DoNotGenerateAcw tells the Android build not to emit a Java wrapper class, because this type
	/// maps to the Java class com.teltador.ar.geo.AugmentedMarker that already exists.
	/// </summary>
	[Register("com/teltador/ar/geo/AugmentedMarker", DoNotGenerateAcw = true)]
	public class AugmentedMarker : global::Java.Lang.Object, global::Java.IO.ISerializable, global::Java.Lang.IComparable
	{
		/// <summary>
		/// Field IDs start at zero and are filled by GetFieldID the first time the matching
		/// property is used. They are shared by every instance because a field ID belongs to the
		/// class, not to one object.
		/// </summary>
		static IntPtr _iconImageName_jfieldId;
		static IntPtr color_jfieldId;
		static IntPtr locationVector_jfieldId;
		static IntPtr tmpVector_jfieldId;
		/// <summary>
		/// Holds the global class reference that JNIEnv.FindClass fills through the ref argument,
		/// so the class is looked up by name only once.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Cached method ID of the four-argument Java constructor. Zero means it has not been
		/// looked up yet.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_teltador_ar_geo_GeoElement_Lcom_teltador_ar_geo_MarkerViewAdapter_Landroid_location_Location_;
		/// <summary>
		/// Each cb_ delegate is built once by its Get...Handler method, and each id_ is the cached
		/// Java method ID used for the virtual call.
		/// </summary>
		static Delegate cb_getGeoElement;
		static IntPtr id_getGeoElement;
		static Delegate cb_getHeight;
		static IntPtr id_getHeight;
		static Delegate cb_getLocPointer;
		static IntPtr id_getLocPointer;
		static Delegate cb_getScreenPosition;
		static IntPtr id_getScreenPosition;
		static Delegate cb_getWidth;
		static IntPtr id_getWidth;
		static Delegate cb_LoadBitmapFromAsset_Ljava_lang_String_;
		static IntPtr id_LoadBitmapFromAsset_Ljava_lang_String_;
		/// <summary>
		/// Static Java methods have no cb_ delegate because they cannot be overridden from C#, so
		/// only their method IDs are cached.
		/// </summary>
		static IntPtr id_LoadImageFromWebOperations_Ljava_lang_String_;
		static Delegate cb_calcRelativePosition_Landroid_location_Location_;
		static IntPtr id_calcRelativePosition_Landroid_location_Location_;
		static Delegate cb_compareTo_Ljava_lang_Object_;
		static IntPtr id_compareTo_Ljava_lang_Object_;
		static IntPtr id_createDrawableFromView_Landroid_content_Context_Landroid_view_View_;
		static Delegate cb_handleClick_FF;
		static IntPtr id_handleClick_FF;
		static Delegate cb_hide;
		static IntPtr id_hide;
		static Delegate cb_isGpsOnGps_Lcom_teltador_ar_geo_AugmentedMarker_;
		static IntPtr id_isGpsOnGps_Lcom_teltador_ar_geo_AugmentedMarker_;
		static Delegate cb_setIcon_Landroid_graphics_Bitmap_;
		static IntPtr id_setIcon_Landroid_graphics_Bitmap_;
		static Delegate cb_update_Landroid_graphics_Canvas_FF;
		static IntPtr id_update_Landroid_graphics_Canvas_FF;

		/// <summary>
		/// Reads and writes the Java String field _iconImageName directly, without calling any Java
		/// method. The field ID is resolved lazily in whichever accessor runs first.
		/// </summary>
		[Register("_iconImageName")]
		public string IconImageName 
		{ 
			get {
				if (_iconImageName_jfieldId == IntPtr.Zero)
					_iconImageName_jfieldId = JNIEnv.GetFieldID(class_ref, "_iconImageName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, _iconImageName_jfieldId);
				// TransferLocalRef hands the local reference to GetString, which releases it after
				// copying the characters, so no local reference leaks.
				return JNIEnv.GetString(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (_iconImageName_jfieldId == IntPtr.Zero)
					_iconImageName_jfieldId = JNIEnv.GetFieldID(class_ref, "_iconImageName", "Ljava/lang/String;");
				// NewString creates a local JNI reference. The finally block deletes it even if
				// SetField throws, so repeated sets do not fill the local reference table. The
				// Java field keeps its own reference to the string.
				IntPtr native_value = JNIEnv.NewString(value);
				try {
					JNIEnv.SetField(Handle, _iconImageName_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Maps the Java int field color. Both accessors pass the primitive value straight through,
		/// so no references need to be managed.
		/// </summary>
		[Register("color")]
		public int Color 
		{ 
			get {
				if (color_jfieldId == IntPtr.Zero)
					color_jfieldId = JNIEnv.GetFieldID(class_ref, "color", "I");
				return JNIEnv.GetIntField(Handle, color_jfieldId);
			}
			set {
				if (color_jfieldId == IntPtr.Zero)
					color_jfieldId = JNIEnv.GetFieldID(class_ref, "color", "I");
				JNIEnv.SetField(Handle, color_jfieldId, value);
			}
		}

		/// <summary>
		/// Maps a Java field of the Point3D type. The getter wraps the object the field holds in
		/// that moment, so writes through the returned wrapper change that same Java object.
		/// </summary>
		[Register("locationVector")]
		public Point3D LocationVector 
		{
			get
			{
				if (locationVector_jfieldId == IntPtr.Zero)
					locationVector_jfieldId = JNIEnv.GetFieldID(class_ref, "locationVector", "Lcom/teltador/ar/geo/math/Point3D;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, locationVector_jfieldId);
				// GetObject takes over the local reference and returns a managed wrapper for it,
				// which may be one that already exists for the same Java object.
				return GetObject<Point3D>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (locationVector_jfieldId == IntPtr.Zero)
					locationVector_jfieldId = JNIEnv.GetFieldID(class_ref, "locationVector", "Lcom/teltador/ar/geo/math/Point3D;");
				// ToLocalJniHandle gives a new local reference for the wrapper's Java object, and
				// the finally block releases it once SetField has stored the value.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try {
					JNIEnv.SetField(Handle, locationVector_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern as LocationVector, but for the Java field tmpVector. Both share the same
		/// get and set steps.
		/// </summary>
		[Register("tmpVector")]
		public Point3D TmpVector 
		{ 
			get
			{
				if (tmpVector_jfieldId == IntPtr.Zero)
					tmpVector_jfieldId = JNIEnv.GetFieldID(class_ref, "tmpVector", "Lcom/teltador/ar/geo/math/Point3D;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, tmpVector_jfieldId);
				return GetObject<Point3D>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (tmpVector_jfieldId == IntPtr.Zero)
					tmpVector_jfieldId = JNIEnv.GetFieldID(class_ref, "tmpVector", "Lcom/teltador/ar/geo/math/Point3D;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try {
					JNIEnv.SetField(Handle, tmpVector_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Every use goes through FindClass with the cached handle, so only the first access does
		/// the real lookup.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/teltador/ar/geo/AugmentedMarker", ref java_class_handle); }
		}

		/// <summary>
		/// The Java class used for non-virtual calls. It must stay AugmentedMarker's own class, so
		/// a subclass's base calls reach this class's Java code.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance method to tell a plain AugmentedMarker from a
		/// managed subclass.
		/// </summary>
		protected override Type ThresholdType
		{
			get { return typeof(AugmentedMarker); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer says whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected AugmentedMarker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through the constructor with the signature below and ties it
		/// to this wrapper. The base call passes IntPtr.Zero so that no handle exists yet.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Lcom/teltador/ar/geo/GeoElement;Lcom/teltador/ar/geo/MarkerViewAdapter;Landroid/location/Location;)V", "")]
		public unsafe AugmentedMarker(Context p0, GeoElement p1, MarkerViewAdapter p2, Location p3)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;Lcom/teltador/ar/geo/GeoElement;Lcom/teltador/ar/geo/MarkerViewAdapter;Landroid/location/Location;)V";
			// Handle is already set when the Java side started the creation and the runtime is
			// building this managed peer. Creating a second Java object here would leave two
			// peers, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// The four JValues match the four reference parameters of the signature, in order.
			// stackalloc keeps them on the stack for the length of the call.
			JValue* args = stackalloc JValue[4];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			args[3] = new JValue(p3);
			// For a managed subclass, the Java object must be created from the Java class that
			// belongs to that subclass, so the runtime looks it up by GetType() and signature
			// instead of using class_ref.
			if (GetType() != typeof(AugmentedMarker)) {
				SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, signature, args);
				return;
			}

			// Only the plain AugmentedMarker path uses the cached constructor ID, because a
			// subclass needs the constructor of its own Java class.
			if (id_ctor_Landroid_content_Context_Lcom_teltador_ar_geo_GeoElement_Lcom_teltador_ar_geo_MarkerViewAdapter_Landroid_location_Location_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_teltador_ar_geo_GeoElement_Lcom_teltador_ar_geo_MarkerViewAdapter_Landroid_location_Location_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);
			// Creation runs in two steps: StartCreateInstance allocates the object, SetHandle ties
			// it to this wrapper, and FinishCreateInstance then runs the Java constructor. Java
			// code that calls back into C# during construction can therefore find this instance.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Lcom_teltador_ar_geo_GeoElement_Lcom_teltador_ar_geo_MarkerViewAdapter_Landroid_location_Location_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_teltador_ar_geo_GeoElement_Lcom_teltador_ar_geo_MarkerViewAdapter_Landroid_location_Location_, args);
		}

		/// <summary>
		/// Named as the third argument of the Register attribute on GeoElement. The runtime calls
		/// it when a managed subclass overrides the getter, to get the delegate Java will invoke.
		/// </summary>
		static Delegate GetGetGeoElementHandler()
		{
			if (cb_getGeoElement == null)
				cb_getGeoElement = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetGeoElement));
			return cb_getGeoElement;
		}

		/// <summary>
		/// Entry point for Java calls to getGeoElement on an object whose peer is a managed
		/// subclass. It forwards to the C# property, so the override runs.
		/// </summary>
		static IntPtr n_GetGeoElement(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the caller still owns native__this. This lookup must
			// not release it.
			AugmentedMarker self = GetObject<AugmentedMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference that the Java caller receives as the method result.
			return JNIEnv.ToLocalJniHandle(self.GeoElement);
		}

		/// <summary>
		/// Returns the GeoElement the Java getGeoElement method gives back, wrapped for C#.
		/// </summary>
		public virtual GeoElement GeoElement
		{
			[Register("getGeoElement", "()Lcom/teltador/ar/geo/GeoElement;", "GetGetGeoElementHandler")]
			get
			{
				if (id_getGeoElement == IntPtr.Zero)
					id_getGeoElement = JNIEnv.GetMethodID(class_ref, "getGeoElement", "()Lcom/teltador/ar/geo/GeoElement;");
				// On a plain AugmentedMarker, a normal virtual call is enough. On a subclass, a
				// virtual call would reach the Java peer, which calls n_GetGeoElement, which runs
				// the C# override again, so an override calling base would recurse without end.
				if (GetType() == ThresholdType)
					return GetObject<GeoElement>(JNIEnv.CallObjectMethod(Handle, id_getGeoElement), JniHandleOwnership.TransferLocalRef);
				// The non-virtual path looks up the method ID on every call instead of caching it,
				// then runs AugmentedMarker's own Java implementation.
				return GetObject<GeoElement>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getGeoElement", "()Lcom/teltador/ar/geo/GeoElement;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetHeightHandler()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float>(n_GetHeight));
			return cb_getHeight;
		}

		/// <summary>
		/// Forwards a Java getHeight call to the C# Height property. A float return needs no
		/// reference handling.
		/// </summary>
		static float n_GetHeight(IntPtr jnienv, IntPtr native__this)
		{
			AugmentedMarker self = GetObject<AugmentedMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Height;
		}

		/// <summary>
		/// Returns the float from the Java getHeight method, dispatched in the same virtual or
		/// non-virtual way as GeoElement.
		/// </summary>
		public virtual float Height
		{
			[Register("getHeight", "()F", "GetGetHeightHandler")]
			get
			{
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID(class_ref, "getHeight", "()F");
				if (GetType() == ThresholdType)
					return JNIEnv.CallFloatMethod(Handle, id_getHeight);
				return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getHeight", "()F"));
			}
		}

		static Delegate GetGetLocPointerHandler()
		{
			if (cb_getLocPointer == null)
				cb_getLocPointer = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetLocPointer));
			return cb_getLocPointer;
		}

		static IntPtr n_GetLocPointer(IntPtr jnienv, IntPtr native__this)
		{
			AugmentedMarker self = GetObject<AugmentedMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.LocPointer);
		}

		/// <summary>
		/// Returns the Bitmap from the Java getLocPointer method, taking over the returned local
		/// reference through TransferLocalRef.
		/// </summary>
		public virtual Bitmap LocPointer
		{
			[Register("getLocPointer", "()Landroid/graphics/Bitmap;", "GetGetLocPointerHandler")]
			get
			{
				if (id_getLocPointer == IntPtr.Zero)
					id_getLocPointer = JNIEnv.GetMethodID(class_ref, "getLocPointer", "()Landroid/graphics/Bitmap;");
				if (GetType() == ThresholdType)
					return GetObject<Bitmap>(JNIEnv.CallObjectMethod(Handle, id_getLocPointer), JniHandleOwnership.TransferLocalRef);
				return GetObject<Bitmap>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLocPointer", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetScreenPositionHandler()
		{
			if (cb_getScreenPosition == null)
				cb_getScreenPosition = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetScreenPosition));
			return cb_getScreenPosition;
		}

		static IntPtr n_GetScreenPosition(IntPtr jnienv, IntPtr native__this)
		{
			AugmentedMarker self = GetObject<AugmentedMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.ScreenPosition);
		}

		/// <summary>
		/// Returns the Point3D from the Java getScreenPosition method. Unlike the locationVector
		/// field, this goes through a method call.
		/// </summary>
		public virtual Point3D ScreenPosition
		{
			[Register("getScreenPosition", "()Lcom/teltador/ar/geo/math/Point3D;", "GetGetScreenPositionHandler")]
			get
			{
				if (id_getScreenPosition == IntPtr.Zero)
					id_getScreenPosition = JNIEnv.GetMethodID(class_ref, "getScreenPosition", "()Lcom/teltador/ar/geo/math/Point3D;");
				if (GetType() == ThresholdType)
					return GetObject<Point3D>(JNIEnv.CallObjectMethod(Handle, id_getScreenPosition), JniHandleOwnership.TransferLocalRef);
				return GetObject<Point3D>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getScreenPosition", "()Lcom/teltador/ar/geo/math/Point3D;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetWidthHandler()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float>(n_GetWidth));
			return cb_getWidth;
		}

		static float n_GetWidth(IntPtr jnienv, IntPtr native__this)
		{
			AugmentedMarker self = GetObject<AugmentedMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Width;
		}

		/// <summary>
		/// Returns the float from the Java getWidth method. Its callback, n_GetWidth, forwards to
		/// this property.
		/// </summary>
		public virtual float Width
		{
			[Register("getWidth", "()F", "GetGetWidthHandler")]
			get
			{
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID(class_ref, "getWidth", "()F");
				if (GetType() == ThresholdType)
					return JNIEnv.CallFloatMethod(Handle, id_getWidth);
				return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getWidth", "()F"));
			}
		}

		static Delegate GetLoadBitmapFromAsset_Ljava_lang_String_Handler()
		{
			if (cb_LoadBitmapFromAsset_Ljava_lang_String_ == null)
				cb_LoadBitmapFromAsset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_LoadBitmapFromAsset_Ljava_lang_String_));
			return cb_LoadBitmapFromAsset_Ljava_lang_String_;
		}

		static IntPtr n_LoadBitmapFromAsset_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AugmentedMarker self = GetObject<AugmentedMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller still owns the string reference, so it is read with DoNotTransfer
			// and copied into a C# string.
			string assetName = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.LoadBitmapFromAsset(assetName));
		}

		/// <summary>
		/// Passes an asset name to the Java LoadBitmapFromAsset and returns the Bitmap it produces.
		/// Subclasses can override it through the registered handler.
		/// </summary>
		[Register("LoadBitmapFromAsset", "(Ljava/lang/String;)Landroid/graphics/Bitmap;", "GetLoadBitmapFromAsset_Ljava_lang_String_Handler")]
		public virtual unsafe Bitmap LoadBitmapFromAsset(string p0)
		{
			if (id_LoadBitmapFromAsset_Ljava_lang_String_ == IntPtr.Zero)
				id_LoadBitmapFromAsset_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "LoadBitmapFromAsset", "(Ljava/lang/String;)Landroid/graphics/Bitmap;");
			// The string's local reference is created before the try block, so the finally block
			// always has a valid handle to delete, even when the call throws.
			IntPtr nameHandle = JNIEnv.NewString(p0);
			try {
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(nameHandle);
				if (GetType() == ThresholdType)
					return GetObject<Bitmap>(JNIEnv.CallObjectMethod(Handle, id_LoadBitmapFromAsset_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				return GetObject<Bitmap>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "LoadBitmapFromAsset", "(Ljava/lang/String;)Landroid/graphics/Bitmap;"), args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(nameHandle);
			}
		}

		/// <summary>
		/// Static Java method: it needs no instance and uses no virtual dispatch. The empty
		/// connector string means C# cannot override it.
		/// </summary>
		[Register("LoadImageFromWebOperations", "(Ljava/lang/String;)Landroid/graphics/Bitmap;", "")]
		public static unsafe Bitmap LoadImageFromWebOperations(string p0)
		{
			if (id_LoadImageFromWebOperations_Ljava_lang_String_ == IntPtr.Zero)
				id_LoadImageFromWebOperations_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "LoadImageFromWebOperations", "(Ljava/lang/String;)Landroid/graphics/Bitmap;");
			IntPtr urlHandle = JNIEnv.NewString(p0);
			try {
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(urlHandle);
				// CallStaticObjectMethod runs against class_ref, so this works before any marker
				// exists.
				return GetObject<Bitmap>(JNIEnv.CallStaticObjectMethod(class_ref, id_LoadImageFromWebOperations_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(urlHandle);
			}
		}

		static Delegate GetCalcRelativePosition_Landroid_location_Location_Handler()
		{
			if (cb_calcRelativePosition_Landroid_location_Location_ == null)
				cb_calcRelativePosition_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_CalcRelativePosition_Landroid_location_Location_));
			return cb_calcRelativePosition_Landroid_location_Location_;
		}

		/// <summary>
		/// Wraps both references with DoNotTransfer, because Java keeps ownership of this and of
		/// the Location argument, then calls the C# method.
		/// </summary>
		static void n_CalcRelativePosition_Landroid_location_Location_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AugmentedMarker self = GetObject<AugmentedMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Location location = GetObject<Location>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.CalcRelativePosition(location);
		}

		/// <summary>
		/// Sends a Location to the Java calcRelativePosition, which returns nothing. Any result
		/// must be read afterwards through other members.
		/// </summary>
		[Register("calcRelativePosition", "(Landroid/location/Location;)V", "GetCalcRelativePosition_Landroid_location_Location_Handler")]
		public virtual unsafe void CalcRelativePosition(Location p0)
		{
			if (id_calcRelativePosition_Landroid_location_Location_ == IntPtr.Zero)
				id_calcRelativePosition_Landroid_location_Location_ = JNIEnv.GetMethodID(class_ref, "calcRelativePosition", "(Landroid/location/Location;)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_calcRelativePosition_Landroid_location_Location_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "calcRelativePosition", "(Landroid/location/Location;)V"), args);
		}

		static Delegate GetCompareTo_Ljava_lang_Object_Handler()
		{
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int>(n_CompareTo_Ljava_lang_Object_));
			return cb_compareTo_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the compared object as a plain Java.Lang.Object, because the Java signature
		/// accepts any object, not only markers.
		/// </summary>
		static int n_CompareTo_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AugmentedMarker self = GetObject<AugmentedMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object other = GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
			return self.CompareTo(other);
		}

		/// <summary>
		/// Implements Java's Comparable through the Java compareTo method. A negative, zero or
		/// positive result orders this marker before, equal to or after p0.
		/// </summary>
		[Register("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public virtual unsafe int CompareTo(global::Java.Lang.Object p0)
		{
			if (id_compareTo_Ljava_lang_Object_ == IntPtr.Zero)
				id_compareTo_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "compareTo", "(Ljava/lang/Object;)I");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
				return JNIEnv.CallIntMethod(Handle, id_compareTo_Ljava_lang_Object_, args);
			return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "compareTo", "(Ljava/lang/Object;)I"), args);
		}

		/// <summary>
		/// Static helper that passes a Context and a View to the Java createDrawableFromView and
		/// returns the resulting Bitmap. The two JValues follow the signature's parameter order.
		/// </summary>
		[Register("createDrawableFromView", "(Landroid/content/Context;Landroid/view/View;)Landroid/graphics/Bitmap;", "")]
		public static unsafe Bitmap CreateDrawableFromView(Context p0, View p1)
		{
			if (id_createDrawableFromView_Landroid_content_Context_Landroid_view_View_ == IntPtr.Zero)
				id_createDrawableFromView_Landroid_content_Context_Landroid_view_View_ = JNIEnv.GetStaticMethodID(class_ref, "createDrawableFromView", "(Landroid/content/Context;Landroid/view/View;)Landroid/graphics/Bitmap;");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			return GetObject<Bitmap>(JNIEnv.CallStaticObjectMethod(class_ref, id_createDrawableFromView_Landroid_content_Context_Landroid_view_View_, args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetHandleClick_FFHandler()
		{
			if (cb_handleClick_FF == null)
				cb_handleClick_FF = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, float, bool>(n_HandleClick_FF));
			return cb_handleClick_FF;
		}

		/// <summary>
		/// The two floats arrive as plain values from Java and go straight to the C# override.
		/// </summary>
		static bool n_HandleClick_FF(IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			AugmentedMarker self = GetObject<AugmentedMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.HandleClick(p0, p1);
		}

		/// <summary>
		/// Calls the Java handleClick with two floats, as the "(FF)Z" signature shows, and returns
		/// its boolean result.
		/// </summary>
		[Register("handleClick", "(FF)Z", "GetHandleClick_FFHandler")]
		public virtual unsafe bool HandleClick(float p0, float p1)
		{
			if (id_handleClick_FF == IntPtr.Zero)
				id_handleClick_FF = JNIEnv.GetMethodID(class_ref, "handleClick", "(FF)Z");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_handleClick_FF, args);
			return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "handleClick", "(FF)Z"), args);
		}

		static Delegate GetHideHandler()
		{
			if (cb_hide == null)
				cb_hide = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Hide));
			return cb_hide;
		}

		static void n_Hide(IntPtr jnienv, IntPtr native__this)
		{
			AugmentedMarker self = GetObject<AugmentedMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Hide();
		}

		/// <summary>
		/// Calls the Java hide method. It takes no arguments, so no JValue array is built.
		/// </summary>
		[Register("hide", "()V", "GetHideHandler")]
		public virtual void Hide()
		{
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetMethodID(class_ref, "hide", "()V");
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_hide);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "hide", "()V"));
		}

		static Delegate GetIsGpsOnGps_Lcom_teltador_ar_geo_AugmentedMarker_Handler()
		{
			if (cb_isGpsOnGps_Lcom_teltador_ar_geo_AugmentedMarker_ == null)
				cb_isGpsOnGps_Lcom_teltador_ar_geo_AugmentedMarker_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_IsGpsOnGps_Lcom_teltador_ar_geo_AugmentedMarker_));
			return cb_isGpsOnGps_Lcom_teltador_ar_geo_AugmentedMarker_;
		}

		/// <summary>
		/// The argument is wrapped as an AugmentedMarker, because the Java signature asks for that
		/// exact class.
		/// </summary>
		static bool n_IsGpsOnGps_Lcom_teltador_ar_geo_AugmentedMarker_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AugmentedMarker self = GetObject<AugmentedMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			AugmentedMarker other = GetObject<AugmentedMarker>(native_p0, JniHandleOwnership.DoNotTransfer);
			return self.IsGpsOnGps(other);
		}

		/// <summary>
		/// Passes another marker to the Java isGpsOnGps and returns its boolean result. p0 goes
		/// through JValue as a reference to the other marker's Java object.
		/// </summary>
		[Register("isGpsOnGps", "(Lcom/teltador/ar/geo/AugmentedMarker;)Z", "GetIsGpsOnGps_Lcom_teltador_ar_geo_AugmentedMarker_Handler")]
		public virtual unsafe bool IsGpsOnGps(AugmentedMarker p0)
		{
			if (id_isGpsOnGps_Lcom_teltador_ar_geo_AugmentedMarker_ == IntPtr.Zero)
				id_isGpsOnGps_Lcom_teltador_ar_geo_AugmentedMarker_ = JNIEnv.GetMethodID(class_ref, "isGpsOnGps", "(Lcom/teltador/ar/geo/AugmentedMarker;)Z");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_isGpsOnGps_Lcom_teltador_ar_geo_AugmentedMarker_, args);
			return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isGpsOnGps", "(Lcom/teltador/ar/geo/AugmentedMarker;)Z"), args);
		}

		static Delegate GetSetIcon_Landroid_graphics_Bitmap_Handler()
		{
			if (cb_setIcon_Landroid_graphics_Bitmap_ == null)
				cb_setIcon_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetIcon_Landroid_graphics_Bitmap_));
			return cb_setIcon_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Wraps the Java Bitmap with DoNotTransfer, because the Java caller still owns it, then
		/// forwards it to SetIcon.
		/// </summary>
		static void n_SetIcon_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AugmentedMarker self = GetObject<AugmentedMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Bitmap icon = GetObject<Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetIcon(icon);
		}

		/// <summary>
		/// Passes a Bitmap to the Java setIcon method, dispatched virtually or non-virtually like
		/// the other instance methods.
		/// </summary>
		[Register("setIcon", "(Landroid/graphics/Bitmap;)V", "GetSetIcon_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetIcon(Bitmap p0)
		{
			if (id_setIcon_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_setIcon_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID(class_ref, "setIcon", "(Landroid/graphics/Bitmap;)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setIcon_Landroid_graphics_Bitmap_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setIcon", "(Landroid/graphics/Bitmap;)V"), args);
		}

		static Delegate GetUpdate_Landroid_graphics_Canvas_FFHandler()
		{
			if (cb_update_Landroid_graphics_Canvas_FF == null)
				cb_update_Landroid_graphics_Canvas_FF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, float, float>(n_Update_Landroid_graphics_Canvas_FF));
			return cb_update_Landroid_graphics_Canvas_FF;
		}

		/// <summary>
		/// Java passes the canvas reference and two floats. Only the canvas is wrapped, and the
		/// floats go through unchanged.
		/// </summary>
		static void n_Update_Landroid_graphics_Canvas_FF(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2)
		{
			AugmentedMarker self = GetObject<AugmentedMarker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Canvas canvas = GetObject<Canvas>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.Update(canvas, p1, p2);
		}

		/// <summary>
		/// Calls the Java update method with a Canvas and two floats, matching the
		/// "(Landroid/graphics/Canvas;FF)V" signature.
		/// </summary>
		[Register("update", "(Landroid/graphics/Canvas;FF)V", "GetUpdate_Landroid_graphics_Canvas_FFHandler")]
		public virtual unsafe void Update(Canvas p0, float p1, float p2)
		{
			if (id_update_Landroid_graphics_Canvas_FF == IntPtr.Zero)
				id_update_Landroid_graphics_Canvas_FF = JNIEnv.GetMethodID(class_ref, "update", "(Landroid/graphics/Canvas;FF)V");
			// Three JValues in parameter order: the canvas reference first, then the two floats.
			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_update_Landroid_graphics_Canvas_FF, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "update", "(Landroid/graphics/Canvas;FF)V"), args);
		}

		/// <summary>
		/// Wraps the nested Java class AugmentedMarker$Box. Its class handle is cached apart from
		/// the outer class, in its own java_class_handle.
		/// </summary>
		[Register("com/teltador/ar/geo/AugmentedMarker$Box", DoNotGenerateAcw = true)]
		public sealed class Box : global::Java.Lang.Object
		{
			internal static IntPtr java_class_handle;

			internal static IntPtr class_ref
			{
				get { return JNIEnv.FindClass("com/teltador/ar/geo/AugmentedMarker$Box", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(Box); }
			}

			/// <summary>
			/// The only constructor is internal and takes an existing handle, so C# code outside
			/// this assembly cannot create a Box. It can only receive wrappers of Box objects that
			/// Java has already created.
			/// </summary>
			internal Box(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}
		}
	}
}

/*
 * Lets C# code use a Java RenderingManager object through JNI. Each member looks up a Java field
 * or method ID on first use, keeps it in a static field, and then reads, writes or invokes it on
 * the Java object behind Handle. Calls go both ways. The public virtual methods forward C# calls
 * into Java. Java calls into C# through the static n_ methods, which the handler named in each
 * Register attribute wraps as a delegate; each n_ method finds the managed peer and calls its
 * virtual method, so a C# override runs. The nested ArEventType wraps a Java enum and exposes two
 * of its constants.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Com.Teltador.AR.Recognition;
using Com.Teltador.AR.Recognition.Data;
using Com.Teltador.AR.Rendering.Data.Models;
using Com.Teltador.AR.Rendering.Data;
using Android.Content;
using Android.Content.Res;
using Org.Json;
using Java.Util;

namespace Com.Teltador.AR.Rendering
{
	/// <summary>
	/// The Register attribute binds this type to the Java class of that name, and DoNotGenerateAcw
	/// means no Java callable wrapper is emitted for it, because the Java class already exists.
	/// </summary>
	[Register("com/teltador/ar/rendering/RenderingManager", DoNotGenerateAcw = true)]
	public class RenderingManager : RecognitionManager, IRenderingDataProviderListener, IRecognitionDataProviderListener, INetworkInfoProvider, IJavaObject, IDisposable
	{
		/// <summary>
		/// Zero means not looked up yet; the getter and setter of SceneEngineVersion share this one
		/// ID.
		/// </summary>
		static IntPtr sceneEngineVersionFieldId;
		/// <summary>
		/// JNI field IDs belong to the class, not to an object, so one static ID serves the LogoIds
		/// accessors of every instance.
		/// </summary>
		static IntPtr logoIdsFieldId;
		/// <summary>
		/// Filled by JNIEnv.FindClass the first time class_ref is read, then reused by later
		/// lookups.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used only when the runtime type is exactly RenderingManager; subclasses build their Java
		/// object by signature instead.
		/// </summary>
		static IntPtr ctorContextAssetManagerId;
		/// <summary>
		/// Each callback has a cached delegate for calls from Java into C# and a cached method ID
		/// for calls from C# into Java.
		/// </summary>
		static Delegate getSceneInfoDelegate;
		static IntPtr getSceneInfoId;
		static Delegate sceneRenderReadyDelegate;
		static IntPtr sceneRenderReadyId;
		static Delegate tooMuchRamDelegate;
		static IntPtr tooMuchRamId;
		static Delegate arEventHandlerDelegate;
		static IntPtr arEventHandlerId;
		static Delegate downloadMediaElementFileErrorDelegate;
		static IntPtr downloadMediaElementFileErrorId;
		static Delegate getMediaElementCallbackDelegate;
		static IntPtr getMediaElementCallbackId;
		static Delegate getMediaFilePathDelegate;
		static IntPtr getMediaFilePathId;
		static Delegate sceneInfoCallbackDelegate;
		static IntPtr sceneInfoCallbackId;
		static Delegate mediaElementFileReadyDelegate;
		static IntPtr mediaElementFileReadyId;
		static Delegate setFreeRamDelegate;
		static IntPtr setFreeRamId;

		/// <summary>
		/// Wraps a Java enum nested in RenderingManager; it has its own class handle and ID cache,
		/// separate from the outer class.
		/// </summary>
		[Register("com/teltador/ar/rendering/RenderingManager$ArEventType", DoNotGenerateAcw = true)]
		public sealed class ArEventType : Java.Lang.Enum
		{
			static IntPtr clickFieldId;
			static IntPtr doubleClickFieldId;
			internal static IntPtr java_class_handle;
			static IntPtr valueOfId;
			static IntPtr valuesId;

			[Register("Click")]
			public static ArEventType Click
			{
				get
				{
					// Every read of the static field yields a fresh local reference, and
					// TransferLocalRef lets GetObject take ownership of it, so none is leaked.
					if (clickFieldId == IntPtr.Zero)
						clickFieldId = JNIEnv.GetStaticFieldID(class_ref, "Click", "Lcom/teltador/ar/rendering/RenderingManager$ArEventType;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, clickFieldId);
					return Java.Lang.Object.GetObject<ArEventType>(handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("DoubleClick")]
			public static ArEventType DoubleClick
			{
				get
				{
					if (doubleClickFieldId == IntPtr.Zero)
						doubleClickFieldId = JNIEnv.GetStaticFieldID(class_ref, "DoubleClick", "Lcom/teltador/ar/rendering/RenderingManager$ArEventType;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, doubleClickFieldId);
					return Java.Lang.Object.GetObject<ArEventType>(handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref
			{
				// FindClass stores the class reference in java_class_handle on the first call and
				// returns it on later calls.
				get { return JNIEnv.FindClass("com/teltador/ar/rendering/RenderingManager$ArEventType", ref java_class_handle); }
			}

			/// <summary>
			/// These threshold values tell the Java.Lang.Object base which Java class and managed
			/// type this binding corresponds to.
			/// </summary>
			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(ArEventType); }
			}

			/// <summary>
			/// Used when an existing Java enum reference is wrapped, for example by GetObject in
			/// the accessors above.
			/// </summary>
			internal ArEventType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register("valueOf", "(Ljava/lang/String;)Lcom/teltador/ar/rendering/RenderingManager$ArEventType;", "")]
			public static unsafe ArEventType ValueOf(string p0)
			{
				// If Java's Enum.valueOf does not know the name it throws; the finally block still
				// frees the Java string made from p0.
				if (valueOfId == IntPtr.Zero)
					valueOfId = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/teltador/ar/rendering/RenderingManager$ArEventType;");
				IntPtr nameHandle = JNIEnv.NewString(p0);
				try
				{
					JValue* args = stackalloc JValue[1];
					args[0] = new JValue(nameHandle);
					return Java.Lang.Object.GetObject<ArEventType>(JNIEnv.CallStaticObjectMethod(class_ref, valueOfId, args), JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nameHandle);
				}
			}

			[Register("values", "()[Lcom/teltador/ar/rendering/RenderingManager$ArEventType;", "")]
			public static ArEventType[] Values()
			{
				if (valuesId == IntPtr.Zero)
					valuesId = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/teltador/ar/rendering/RenderingManager$ArEventType;");
				// GetArray turns the returned Java array into a managed array of wrappers and
				// releases the array's local reference.
				return (ArEventType[])JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, valuesId), JniHandleOwnership.TransferLocalRef, typeof(ArEventType));
			}
		}

		/// <summary>
		/// Reads and writes a static int on the Java class, so a value set here is seen by every
		/// Java user of that class.
		/// </summary>
		[Register("SCENE_ENGINE_VERSION")]
		public static int SceneEngineVersion
		{
			get
			{
				if (sceneEngineVersionFieldId == IntPtr.Zero)
					sceneEngineVersionFieldId = JNIEnv.GetStaticFieldID(class_ref, "SCENE_ENGINE_VERSION", "I");
				return JNIEnv.GetStaticIntField(class_ref, sceneEngineVersionFieldId);
			}
			set
			{
				if (sceneEngineVersionFieldId == IntPtr.Zero)
					sceneEngineVersionFieldId = JNIEnv.GetStaticFieldID(class_ref, "SCENE_ENGINE_VERSION", "I");
				JNIEnv.SetStaticField(class_ref, sceneEngineVersionFieldId, value);
			}
		}

		/// <summary>
		/// The Java field is declared as a HashSet. The getter returns a wrapper over the live Java
		/// set, so changes made through it change the object's own set.
		/// </summary>
		[Register("_logoIds")]
		protected JavaSet LogoIds
		{
			get
			{
				if (logoIdsFieldId == IntPtr.Zero)
					logoIdsFieldId = JNIEnv.GetFieldID(class_ref, "_logoIds", "Ljava/util/HashSet;");
				IntPtr handle = JNIEnv.GetObjectField(base.Handle, logoIdsFieldId);
				return Java.Lang.Object.GetObject<JavaSet>(handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (logoIdsFieldId == IntPtr.Zero)
					logoIdsFieldId = JNIEnv.GetFieldID(class_ref, "_logoIds", "Ljava/util/HashSet;");
				// The finally block deletes the temporary local reference once SetField has stored
				// the value into the Java field.
				IntPtr handle = JNIEnv.ToLocalJniHandle(value);
				try
				{
					JNIEnv.SetField(base.Handle, logoIdsFieldId, handle);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(handle);
				}
			}
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/teltador/ar/rendering/RenderingManager", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(RenderingManager); }
		}

		/// <summary>
		/// Wraps an existing Java object, for example when GetObject in an n_ method meets a
		/// RenderingManager it has not wrapped yet.
		/// </summary>
		protected RenderingManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;Landroid/content/res/AssetManager;)V", "")]
		public unsafe RenderingManager(Context p0, AssetManager p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this managed peer is being
			// attached to it, so no second Java instance is created.
			if (base.Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			// A C# subclass gets an instance of its own Java wrapper class, found by constructor
			// signature, so Java calls to overridden methods come back to managed code.
			if (GetType() != typeof(RenderingManager))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Landroid/content/res/AssetManager;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(base.Handle, "(Landroid/content/Context;Landroid/content/res/AssetManager;)V", args);
				return;
			}

			// Only the exact type takes this path, and its constructor ID is cached like the other
			// method IDs.
			if (ctorContextAssetManagerId == IntPtr.Zero)
				ctorContextAssetManagerId = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Landroid/content/res/AssetManager;)V");
			// Allocation and the constructor call are split so that SetHandle binds this peer
			// before the Java constructor runs, and callbacks made during construction can find
			// it.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, ctorContextAssetManagerId, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(base.Handle, class_ref, ctorContextAssetManagerId, args);
		}

		/// <summary>
		/// The runtime calls this handler, named in the Register attribute below, when it registers
		/// native methods for a subclass's Java wrapper; the delegate is made once and then reused.
		/// </summary>
		static Delegate GetGetSceneInfo_Ljava_lang_String_IHandler()
		{
			if (getSceneInfoDelegate == null)
				getSceneInfoDelegate = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_GetSceneInfo));
			return getSceneInfoDelegate;
		}

		/// <summary>
		/// Java calls this with references it still owns, so each argument uses DoNotTransfer. The
		/// SceneInfo result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSceneInfo(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			RenderingManager manager = Java.Lang.Object.GetObject<RenderingManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string markerId = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(manager.GetSceneInfo(markerId, p1));
		}

		[Register("GetSceneInfo", "(Ljava/lang/String;I)Lcom/teltador/ar/rendering/data/SceneInfo;", "GetGetSceneInfo_Ljava_lang_String_IHandler")]
		public virtual unsafe SceneInfo GetSceneInfo(string p0, int p1)
		{
			if (getSceneInfoId == IntPtr.Zero)
				getSceneInfoId = JNIEnv.GetMethodID(class_ref, "GetSceneInfo", "(Ljava/lang/String;I)Lcom/teltador/ar/rendering/data/SceneInfo;");
			IntPtr stringHandle = JNIEnv.NewString(p0);
			try
			{
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(stringHandle);
				args[1] = new JValue(p1);
				IntPtr result;
				// Suppose a subclass overrides GetSceneInfo and calls base. GetType() is then not
				// ThresholdType, so a nonvirtual call runs RenderingManager's Java body. A virtual
				// call would reach the subclass's Java override, return through n_GetSceneInfo to
				// the same C# override, and recurse. The ID for this branch is looked up on every
				// call and not cached.
				if (GetType() == ThresholdType)
					result = JNIEnv.CallObjectMethod(base.Handle, getSceneInfoId, args);
				else
					result = JNIEnv.CallNonvirtualObjectMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "GetSceneInfo", "(Ljava/lang/String;I)Lcom/teltador/ar/rendering/data/SceneInfo;"), args);
				// The returned local reference is handed to the SceneInfo wrapper, which becomes
				// its owner.
				return Java.Lang.Object.GetObject<SceneInfo>(result, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// Runs even when the Java call throws, so the string made from p0 is always
				// released.
				JNIEnv.DeleteLocalRef(stringHandle);
			}
		}

		static Delegate GetSceneRenderReadyHandler()
		{
			if (sceneRenderReadyDelegate == null)
				sceneRenderReadyDelegate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_SceneRenderReady));
			return sceneRenderReadyDelegate;
		}

		/// <summary>
		/// Java-to-C# entry for a callback that takes no arguments; it only resolves the peer and
		/// calls the virtual method.
		/// </summary>
		static void n_SceneRenderReady(IntPtr jnienv, IntPtr native__this)
		{
			RenderingManager manager = Java.Lang.Object.GetObject<RenderingManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			manager.SceneRenderReady();
		}

		/// <summary>
		/// Takes no arguments, so no JValue buffer is allocated; it uses the same virtual or
		/// nonvirtual choice as GetSceneInfo.
		/// </summary>
		[Register("SceneRenderReady", "()V", "GetSceneRenderReadyHandler")]
		public virtual void SceneRenderReady()
		{
			if (sceneRenderReadyId == IntPtr.Zero)
				sceneRenderReadyId = JNIEnv.GetMethodID(class_ref, "SceneRenderReady", "()V");
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(base.Handle, sceneRenderReadyId);
			else
				JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "SceneRenderReady", "()V"));
		}

		static Delegate GetTooMuchRAM_Ljava_lang_String_Handler()
		{
			if (tooMuchRamDelegate == null)
				tooMuchRamDelegate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_TooMuchRAM));
			return tooMuchRamDelegate;
		}

		/// <summary>
		/// The Java string argument becomes a managed string before the call; Java keeps ownership
		/// of the original reference.
		/// </summary>
		static void n_TooMuchRAM(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenderingManager manager = Java.Lang.Object.GetObject<RenderingManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			manager.TooMuchRAM(message);
		}

		/// <summary>
		/// Converts p0 to a Java string, makes the call, and frees the string in the finally block.
		/// </summary>
		[Register("TooMuchRAM", "(Ljava/lang/String;)V", "GetTooMuchRAM_Ljava_lang_String_Handler")]
		public virtual unsafe void TooMuchRAM(string p0)
		{
			if (tooMuchRamId == IntPtr.Zero)
				tooMuchRamId = JNIEnv.GetMethodID(class_ref, "TooMuchRAM", "(Ljava/lang/String;)V");
			IntPtr stringHandle = JNIEnv.NewString(p0);
			try
			{
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(stringHandle);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(base.Handle, tooMuchRamId, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "TooMuchRAM", "(Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(stringHandle);
			}
		}

		static Delegate GetArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_Handler()
		{
			if (arEventHandlerDelegate == null)
				arEventHandlerDelegate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_ArEventHandler));
			return arEventHandlerDelegate;
		}

		/// <summary>
		/// The enum argument is wrapped as ArEventType, so overrides can compare it with Click or
		/// DoubleClick.
		/// </summary>
		static void n_ArEventHandler(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			RenderingManager manager = Java.Lang.Object.GetObject<RenderingManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string elementId = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			ArEventType eventType = Java.Lang.Object.GetObject<ArEventType>(native_p1, JniHandleOwnership.DoNotTransfer);
			string data = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
			manager.ArEventHandler(elementId, eventType, data);
		}

		/// <summary>
		/// The Java method is named arEventHandler; the Register attribute maps it to this C# name.
		/// </summary>
		[Register("arEventHandler", "(Ljava/lang/String;Lcom/teltador/ar/rendering/RenderingManager$ArEventType;Ljava/lang/String;)V", "GetArEventHandler_Ljava_lang_String_Lcom_teltador_ar_rendering_RenderingManager_ArEventType_Ljava_lang_String_Handler")]
		public virtual unsafe void ArEventHandler(string p0, ArEventType p1, string p2)
		{
			if (arEventHandlerId == IntPtr.Zero)
				arEventHandlerId = JNIEnv.GetMethodID(class_ref, "arEventHandler", "(Ljava/lang/String;Lcom/teltador/ar/rendering/RenderingManager$ArEventType;Ljava/lang/String;)V");
			// Both string arguments get Java references here, and the finally block frees both of
			// them; p1 is passed as an object and needs no release.
			IntPtr firstHandle = JNIEnv.NewString(p0);
			IntPtr lastHandle = JNIEnv.NewString(p2);
			try
			{
				JValue* args = stackalloc JValue[3];
				args[0] = new JValue(firstHandle);
				args[1] = new JValue(p1);
				args[2] = new JValue(lastHandle);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(base.Handle, arEventHandlerId, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "arEventHandler", "(Ljava/lang/String;Lcom/teltador/ar/rendering/RenderingManager$ArEventType;Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(firstHandle);
				JNIEnv.DeleteLocalRef(lastHandle);
			}
		}

		static Delegate GetDownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler()
		{
			if (downloadMediaElementFileErrorDelegate == null)
				downloadMediaElementFileErrorDelegate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_DownloadMediaElementFileError));
			return downloadMediaElementFileErrorDelegate;
		}

		/// <summary>
		/// Receives the MediaElement and its error text; both are wrapped without taking ownership.
		/// </summary>
		static void n_DownloadMediaElementFileError(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			RenderingManager manager = Java.Lang.Object.GetObject<RenderingManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MediaElement element = Java.Lang.Object.GetObject<MediaElement>(native_p0, JniHandleOwnership.DoNotTransfer);
			string error = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			manager.DownloadMediaElementFileError(element, error);
		}

		/// <summary>
		/// Only the error string needs a temporary Java reference; the MediaElement is passed by
		/// its existing handle.
		/// </summary>
		[Register("downloadMediaElementFileError", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V", "GetDownloadMediaElementFileError_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler")]
		public virtual unsafe void DownloadMediaElementFileError(MediaElement p0, string p1)
		{
			if (downloadMediaElementFileErrorId == IntPtr.Zero)
				downloadMediaElementFileErrorId = JNIEnv.GetMethodID(class_ref, "downloadMediaElementFileError", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V");
			IntPtr stringHandle = JNIEnv.NewString(p1);
			try
			{
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(p0);
				args[1] = new JValue(stringHandle);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(base.Handle, downloadMediaElementFileErrorId, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "downloadMediaElementFileError", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(stringHandle);
			}
		}

		static Delegate GetGetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_Handler()
		{
			if (getMediaElementCallbackDelegate == null)
				getMediaElementCallbackDelegate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_GetMediaElementCallback));
			return getMediaElementCallbackDelegate;
		}

		/// <summary>
		/// Wraps the MediaElement Java passes in and hands it to the virtual
		/// GetMediaElementCallback.
		/// </summary>
		static void n_GetMediaElementCallback(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenderingManager manager = Java.Lang.Object.GetObject<RenderingManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MediaElement element = Java.Lang.Object.GetObject<MediaElement>(native_p0, JniHandleOwnership.DoNotTransfer);
			manager.GetMediaElementCallback(element);
		}

		/// <summary>
		/// Takes a single object argument, so no local reference has to be created or freed.
		/// </summary>
		[Register("getMediaElementCallback", "(Lcom/teltador/ar/rendering/data/models/MediaElement;)V", "GetGetMediaElementCallback_Lcom_teltador_ar_rendering_data_models_MediaElement_Handler")]
		public virtual unsafe void GetMediaElementCallback(MediaElement p0)
		{
			if (getMediaElementCallbackId == IntPtr.Zero)
				getMediaElementCallbackId = JNIEnv.GetMethodID(class_ref, "getMediaElementCallback", "(Lcom/teltador/ar/rendering/data/models/MediaElement;)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(base.Handle, getMediaElementCallbackId, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMediaElementCallback", "(Lcom/teltador/ar/rendering/data/models/MediaElement;)V"), args);
		}

		static Delegate GetGetMediaFilePath_Ljava_lang_String_Handler()
		{
			if (getMediaFilePathDelegate == null)
				getMediaFilePathDelegate = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetMediaFilePath));
			return getMediaFilePathDelegate;
		}

		/// <summary>
		/// The returned path goes back to Java as a new local string reference, which then belongs
		/// to the Java caller.
		/// </summary>
		static IntPtr n_GetMediaFilePath(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RenderingManager manager = Java.Lang.Object.GetObject<RenderingManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mediaName = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(manager.GetMediaFilePath(mediaName));
		}

		/// <summary>
		/// Passes p0 to Java as a string and returns Java's result as a managed string.
		/// </summary>
		[Register("getMediaFilePath", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetMediaFilePath_Ljava_lang_String_Handler")]
		public virtual unsafe string GetMediaFilePath(string p0)
		{
			if (getMediaFilePathId == IntPtr.Zero)
				getMediaFilePathId = JNIEnv.GetMethodID(class_ref, "getMediaFilePath", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr stringHandle = JNIEnv.NewString(p0);
			try
			{
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(stringHandle);
				IntPtr result;
				if (GetType() == ThresholdType)
					result = JNIEnv.CallObjectMethod(base.Handle, getMediaFilePathId, args);
				else
					result = JNIEnv.CallNonvirtualObjectMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMediaFilePath", "(Ljava/lang/String;)Ljava/lang/String;"), args);
				// TransferLocalRef makes GetString release the result's local reference after
				// copying its characters.
				return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(stringHandle);
			}
		}

		static Delegate GetGetSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_Handler()
		{
			if (sceneInfoCallbackDelegate == null)
				sceneInfoCallbackDelegate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetSceneInfoCallback));
			return sceneInfoCallbackDelegate;
		}

		/// <summary>
		/// Both arguments are wrapped with DoNotTransfer, because Java still owns its references.
		/// </summary>
		static void n_GetSceneInfoCallback(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			RenderingManager manager = Java.Lang.Object.GetObject<RenderingManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MarkerScene scene = Java.Lang.Object.GetObject<MarkerScene>(native_p0, JniHandleOwnership.DoNotTransfer);
			JSONObject json = Java.Lang.Object.GetObject<JSONObject>(native_p1, JniHandleOwnership.DoNotTransfer);
			manager.GetSceneInfoCallback(scene, json);
		}

		/// <summary>
		/// Forwards a MarkerScene together with its JSON data; both are passed by their existing
		/// handles.
		/// </summary>
		[Register("getSceneInfoCallback", "(Lcom/teltador/ar/rendering/data/models/MarkerScene;Lorg/json/JSONObject;)V", "GetGetSceneInfoCallback_Lcom_teltador_ar_rendering_data_models_MarkerScene_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void GetSceneInfoCallback(MarkerScene p0, JSONObject p1)
		{
			if (sceneInfoCallbackId == IntPtr.Zero)
				sceneInfoCallbackId = JNIEnv.GetMethodID(class_ref, "getSceneInfoCallback", "(Lcom/teltador/ar/rendering/data/models/MarkerScene;Lorg/json/JSONObject;)V");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(base.Handle, sceneInfoCallbackId, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSceneInfoCallback", "(Lcom/teltador/ar/rendering/data/models/MarkerScene;Lorg/json/JSONObject;)V"), args);
		}

		static Delegate GetMediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler()
		{
			if (mediaElementFileReadyDelegate == null)
				mediaElementFileReadyDelegate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_MediaElementFileReady));
			return mediaElementFileReadyDelegate;
		}

		/// <summary>
		/// Wraps the MediaElement and converts the file path string before calling
		/// MediaElementFileReady.
		/// </summary>
		static void n_MediaElementFileReady(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			RenderingManager manager = Java.Lang.Object.GetObject<RenderingManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MediaElement element = Java.Lang.Object.GetObject<MediaElement>(native_p0, JniHandleOwnership.DoNotTransfer);
			string filePath = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			manager.MediaElementFileReady(element, filePath);
		}

		/// <summary>
		/// Same pattern as DownloadMediaElementFileError: one temporary string reference, freed in
		/// the finally block.
		/// </summary>
		[Register("mediaElementFileReady", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V", "GetMediaElementFileReady_Lcom_teltador_ar_rendering_data_models_MediaElement_Ljava_lang_String_Handler")]
		public virtual unsafe void MediaElementFileReady(MediaElement p0, string p1)
		{
			if (mediaElementFileReadyId == IntPtr.Zero)
				mediaElementFileReadyId = JNIEnv.GetMethodID(class_ref, "mediaElementFileReady", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V");
			IntPtr stringHandle = JNIEnv.NewString(p1);
			try
			{
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(p0);
				args[1] = new JValue(stringHandle);
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(base.Handle, mediaElementFileReadyId, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "mediaElementFileReady", "(Lcom/teltador/ar/rendering/data/models/MediaElement;Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(stringHandle);
			}
		}

		/// <summary>
		/// The J in the handler's name matches the JNI signature (J)V, so the delegate's third
		/// parameter is a 64-bit long.
		/// </summary>
		static Delegate GetSetFreeRAM_JHandler()
		{
			if (setFreeRamDelegate == null)
				setFreeRamDelegate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, long>(n_SetFreeRAM));
			return setFreeRamDelegate;
		}

		/// <summary>
		/// A primitive long arrives by value, so there is no reference to wrap or free.
		/// </summary>
		static void n_SetFreeRAM(IntPtr jnienv, IntPtr native__this, long p0)
		{
			RenderingManager manager = Java.Lang.Object.GetObject<RenderingManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			manager.SetFreeRAM(p0);
		}

		[Register("setFreeRAM", "(J)V", "GetSetFreeRAM_JHandler")]
		public virtual unsafe void SetFreeRAM(long p0)
		{
			if (setFreeRamId == IntPtr.Zero)
				setFreeRamId = JNIEnv.GetMethodID(class_ref, "setFreeRAM", "(J)V");
			JValue* args = stackalloc JValue[1];
			// The long goes into the JValue as a full 64-bit value, matching the Java parameter
			// type.
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(base.Handle, setFreeRamId, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setFreeRAM", "(J)V"), args);
		}
	}
}

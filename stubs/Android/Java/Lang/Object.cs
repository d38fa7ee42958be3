// Stand-in for Mono.Android's Java.Lang.Object: a managed object bound to a Java-side object in JNIEnv's table.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public partial class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		/// <summary>A stand-in platform object is its own Java object.</summary>
		public Object ()
		{
			handle = JNIEnv.ToHandle (this);
			JNIEnv.SetPeer (handle, this);
		}

		/// <summary>Wraps an existing Java object; IntPtr.Zero leaves the handle for SetHandle.</summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			// A Java-side object is its own peer until a binding object takes it.
			var peer = JNIEnv.GetPeer (value);
			if (peer == null || peer != this && peer == JNIEnv.FromHandle (value))
				JNIEnv.SetPeer (value, this);
		}

		/// <summary>The Java-side object this managed object stands for.</summary>
		public object JavaObject => JNIEnv.FromHandle (handle);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			return JNIEnv.GetManagedObject (handle, type);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing) { }
	}
}

// Stand-in for Mono.Android's JNIEnv: the handle table of the one-process Java VM.
// Every Java object is a .NET object kept here; its handle is its key (0 = null).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		static readonly object table_lock = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();
		static long next_handle = 0x1000;

		/// <summary>The handle of a Java-side object, adding it to the table on first use.</summary>
		public static IntPtr ToHandle (object javaObject)
		{
			if (javaObject == null)
				return IntPtr.Zero;
			lock (table_lock) {
				if (handles.TryGetValue (javaObject, out var h))
					return h;
				h = new IntPtr (next_handle++);
				handles [javaObject] = h;
				objects [h] = javaObject;
				return h;
			}
		}

		/// <summary>The Java-side object a handle stands for (null for 0 or an unknown handle).</summary>
		public static object FromHandle (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (table_lock)
				return objects.TryGetValue (handle, out var o) ? o : null;
		}

		/// <summary>Records the managed peer of a Java-side object.</summary>
		public static void SetPeer (IntPtr handle, IJavaObject peer)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (table_lock)
				peers [handle] = peer;
		}

		/// <summary>The managed peer recorded for a handle, or null when none was.</summary>
		public static IJavaObject GetPeer (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (table_lock)
				return peers.TryGetValue (handle, out var p) ? p : null;
		}
	}
}

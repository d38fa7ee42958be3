// Stand-in for Mono.Android's Java collection wrappers (java.util.ArrayList/HashMap/HashSet, Java arrays, CharSequence).
// A Java collection is a .NET collection in JNIEnv's table holding Java-side values; the generic statics copy
// between it and the managed values a C# caller sees.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	/// <summary>java.util.ArrayList: holds Java-side values.</summary>
	public class JavaList : Java.Lang.Object, IList
	{
		readonly IList items;

		public JavaList () { items = new ArrayList (); }
		public JavaList (IEnumerable items) : this () { foreach (var i in items) Add (JNIEnv.ToJava (i)); }

		public object this [int index] { get => items [index]; set => items [index] = value; }
		public int Count => items.Count;
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public bool IsSynchronized => false;
		public object SyncRoot => items;
		public int Add (object item) => items.Add (item);
		public void Clear () => items.Clear ();
		public bool Contains (object item) => items.Contains (item);
		public int IndexOf (object item) => items.IndexOf (item);
		public void Insert (int index, object item) => items.Insert (index, item);
		public void Remove (object item) => items.Remove (item);
		public void RemoveAt (int index) => items.RemoveAt (index);
		public void CopyTo (Array array, int index) => items.CopyTo (array, index);
		public IEnumerator GetEnumerator () => items.GetEnumerator ();
	}

	public class JavaList<T> : JavaList
	{
		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : items is JavaList j ? j.Handle : new JavaList (items).Handle;

		/// <summary>A managed copy of a Java list.</summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var l = (IEnumerable) JNIEnv.FromHandle (handle);
			// The result is a detached List<T>, so changes to it never reach the Java list, unlike
			// Mono.Android, whose JavaList<T> writes through to the Java object.
			return l == null ? null : l.Cast<object> ().Select (JNIEnv.ToManaged<T>).ToList ();
		}
	}

	/// <summary>Java arrays are .NET arrays of Java-side values.</summary>
	public class JavaArray<T>
	{
		public static IntPtr ToLocalJniHandle (IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewArray (value.ToArray ());
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : JNIEnv.GetArray<T> (handle);
	}

	/// <summary>java.util.HashMap: holds Java-side keys and values.</summary>
	public class JavaDictionary : Java.Lang.Object, IDictionary
	{
		readonly IDictionary items;

		public JavaDictionary () { items = new Hashtable (); }
		public JavaDictionary (IDictionary items) : this () { foreach (DictionaryEntry e in items) Add (JNIEnv.ToJava (e.Key), JNIEnv.ToJava (e.Value)); }

		public object this [object key] { get => items [key]; set => items [key] = value; }
		public ICollection Keys => items.Keys;
		public ICollection Values => items.Values;
		public int Count => items.Count;
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public bool IsSynchronized => false;
		public object SyncRoot => items;
		public void Add (object key, object value) => items.Add (key, value);
		public void Clear () => items.Clear ();
		public bool Contains (object key) => items.Contains (key);
		public void Remove (object key) => items.Remove (key);
		public void CopyTo (Array array, int index) => items.CopyTo (array, index);
		public IDictionaryEnumerator GetEnumerator () => items.GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();

		public static IntPtr ToLocalJniHandle (IDictionary dictionary) => dictionary == null ? IntPtr.Zero : dictionary is JavaDictionary j ? j.Handle : new JavaDictionary (dictionary).Handle;
	}

	public class JavaDictionary<K, V> : JavaDictionary
	{
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var d = new JavaDictionary ();
			foreach (var e in dictionary)
				d.Add (JNIEnv.ToJava (e.Key), JNIEnv.ToJava (e.Value));
			return d.Handle;
		}

		/// <summary>A managed copy of a Java map.</summary>
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var d = (IDictionary) JNIEnv.FromHandle (handle);
			if (d == null)
				return null;
			var r = new Dictionary<K, V> ();
			foreach (DictionaryEntry e in d)
				r [JNIEnv.ToManaged<K> (e.Key)] = JNIEnv.ToManaged<V> (e.Value);
			return r;
		}
	}

	/// <summary>java.util.HashSet (a binding only names the type).</summary>
	public class JavaSet : Java.Lang.Object { }

	public static class CharSequence
	{
		public static IntPtr ToLocalJniHandle (string value) => JNIEnv.NewString (value);
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => value == null ? IntPtr.Zero : value.Handle;
	}
}

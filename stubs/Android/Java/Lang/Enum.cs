// Stand-in for Mono.Android's java.lang.Enum: the base of bound Java enums.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public abstract class Enum : Object, IComparable
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The Java-side enum constant's name.</summary>
		public string Name () => JavaObject?.ToString ();

		public int CompareTo (Object o) => string.CompareOrdinal (Name (), (o as Enum)?.Name ());
	}
}

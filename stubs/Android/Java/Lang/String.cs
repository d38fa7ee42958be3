// Stand-in for Mono.Android's java.lang.String and CharSequence: a Java string is a .NET string in JNIEnv's table.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public interface ICharSequence : IJavaObject
	{
		char CharAt (int index);
		int Length ();
	}

	public sealed class String : Object, ICharSequence
	{
		readonly string value;

		public String (string value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			this.value = value;
			SetHandle (JNIEnv.ToHandle (value), JniHandleOwnership.DoNotTransfer);
		}

		public char CharAt (int index) => value [index];
		public int Length () => value.Length;
		public override string ToString () => value;
	}
}

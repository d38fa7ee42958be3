// Stand-in for Mono.Android's java.lang.String and CharSequence: a Java string is a .NET string in JNIEnv's table.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public interface ICharSequence : IJavaObject
	{
	}

	public sealed class String : Object, ICharSequence
	{
		readonly string value;

		public String (string value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			this.value = value;
			SetHandle (JNIEnv.ToHandle (value), JniHandleOwnership.DoNotTransfer);
		}

		public override string ToString () => value;
	}
}

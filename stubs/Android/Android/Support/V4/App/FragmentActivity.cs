// Stand-in for the support v4 library's app part: FragmentActivity and its (support) fragment manager.
using System;
using Android.Runtime;

namespace Android.Support.V4.App
{
	public class FragmentActivity : Android.App.Activity
	{
		FragmentManager supportFragmentManager;
		public FragmentActivity () { }
		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public FragmentManager SupportFragmentManager => supportFragmentManager ??= new FragmentManager ();
	}

	/// <summary>The support fragment manager: the app commits no support-fragment transactions, so none are ever pending.</summary>
	public class FragmentManager : Java.Lang.Object
	{
		public bool ExecutePendingTransactions () => false;
	}
}

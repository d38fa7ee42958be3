// Stand-in for Android.App's Fragment, FragmentManager and FragmentTransaction: transactions run the fragment
// lifecycle on the host activity's views; a binding fragment's lifecycle reaches its Java-side fragment as its base.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	public class Fragment : Java.Lang.Object
	{
		internal Activity activity;
		internal int state; // 0 none, 1 created, 2 view made, 3 resumed
		internal int containerId;

		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Activity Activity => activity;
		public Context Context => activity;
		public Bundle Arguments { get; set; }
		public View View { get; internal set; }
		public bool IsAdded => activity != null && state > 0;
		public bool IsHidden { get; internal set; }
		public string Tag { get; internal set; }

		/// <summary>The Java-side fragment of a binding fragment (its base behaviour), sharing this one's host and arguments; null for a plain fragment.</summary>
		Fragment JavaSide {
			get {
				if (!(JavaObject is Fragment j) || j == this)
					return null;
				j.activity = activity;
				j.Arguments ??= Arguments;
				j.containerId = containerId;
				j.View ??= View;
				return j;
			}
		}

		public virtual void OnAttach (Context context) => JavaSide?.OnAttach (context);
		public virtual void OnCreate (Bundle savedInstanceState) => JavaSide?.OnCreate (savedInstanceState);
		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => JavaSide?.OnCreateView (inflater, container, savedInstanceState);
		public virtual void OnViewCreated (View view, Bundle savedInstanceState) => JavaSide?.OnViewCreated (view, savedInstanceState);
		public virtual void OnActivityCreated (Bundle savedInstanceState) => JavaSide?.OnActivityCreated (savedInstanceState);
		public virtual void OnStart () => JavaSide?.OnStart ();
		public virtual void OnResume () => JavaSide?.OnResume ();
		public virtual void OnPause () => JavaSide?.OnPause ();
		public virtual void OnStop () => JavaSide?.OnStop ();
		public virtual void OnDestroyView () => JavaSide?.OnDestroyView ();
		public virtual void OnDestroy () => JavaSide?.OnDestroy ();
		public virtual void OnDetach () => JavaSide?.OnDetach ();
		public virtual void OnHiddenChanged (bool hidden) => JavaSide?.OnHiddenChanged (hidden);

	}

	public class FragmentManager : Java.Lang.Object
	{
		readonly Activity host;
		readonly List<FragmentTransaction> pending = new List<FragmentTransaction> ();
		readonly List<FragmentTransaction> backStack = new List<FragmentTransaction> ();
		internal readonly List<Fragment> added = new List<Fragment> ();

		internal FragmentManager (Activity host) { this.host = host; }

		public int BackStackEntryCount => backStack.Count;

		public FragmentTransaction BeginTransaction () => new FragmentTransaction (this);

		internal void Enqueue (FragmentTransaction t)
		{
			pending.Add (t);
			Device.Post (() => ExecutePendingTransactions ());
		}

		/// <summary>Runs the queued transactions and back-stack pops in order.</summary>
		public bool ExecutePendingTransactions ()
		{
			bool any = pending.Count > 0;
			while (pending.Count > 0) {
				var t = pending [0];
				pending.RemoveAt (0);
				if (t == null)
					Pop ();
				else {
					t.Run (false);
					if (t.addToBackStack)
						backStack.Add (t);
				}
			}
			return any;
		}

		/// <summary>Queues a pop of the back stack, in order with the committed transactions.</summary>
		public void PopBackStack () => Enqueue (null);

		bool Pop ()
		{
			if (backStack.Count == 0)
				return false;
			var t = backStack [backStack.Count - 1];
			backStack.RemoveAt (backStack.Count - 1);
			t.Run (true);
			return true;
		}

		/// <summary>
		/// This matches only the container id a fragment was added with. Android also finds a
		/// fragment by the id it was given when inflated from layout XML.
		/// </summary>
		public Fragment FindFragmentById (int id) => added.LastOrDefault (f => f.containerId == id);

		internal void Add (Fragment f, int containerId, string tag)
		{
			if (f.IsAdded && added.Contains (f))
				return;
			f.activity = host;
			f.containerId = containerId;
			f.Tag = tag ?? f.Tag;
			added.Add (f);
			if (f.state == 0) {
				f.OnAttach (host);
				f.OnCreate (null);
				f.state = 1;
			}
			var container = containerId == 0 ? null : host.FindViewById<ViewGroup> (containerId);
			var view = f.OnCreateView (host.LayoutInflater, container, null);
			f.View = view;
			if (view != null) {
				container?.AddView (view);
				if (f.IsHidden)
					view.Visibility = ViewStates.Gone;
				f.OnViewCreated (view, null);
			}
			f.OnActivityCreated (null);
			f.state = 2;
			if (host.resumedState)
				Resume (f);
		}

		internal void Remove (Fragment f, bool keep)
		{
			if (!added.Remove (f))
				return;
			Pause (f);
			f.OnDestroyView ();
			(f.View?.Parent as ViewGroup)?.RemoveView (f.View);
			f.View = null;
			f.state = 1;
			if (!keep) {
				f.OnDestroy ();
				f.OnDetach ();
				f.state = 0;
				f.activity = null;
			}
		}

		internal void SetHidden (Fragment f, bool hidden)
		{
			if (f.IsHidden == hidden)
				return;
			f.IsHidden = hidden;
			if (f.View != null)
				f.View.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
			f.OnHiddenChanged (hidden);
		}

		static void Resume (Fragment f)
		{
			if (f.state != 2)
				return;
			f.OnStart ();
			f.OnResume ();
			f.state = 3;
		}

		internal void Resume ()
		{
			foreach (var f in added.ToArray ())
				Resume (f);
		}

		static void Pause (Fragment f)
		{
			if (f.state != 3)
				return;
			f.OnPause ();
			f.OnStop ();
			f.state = 2;
		}

		internal void Pause ()
		{
			foreach (var f in added.ToArray ())
				Pause (f);
		}

		internal void Destroy ()
		{
			pending.Clear ();
			foreach (var f in added.ToArray ().Reverse ())
				Remove (f, false);
		}
	}

	public class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		readonly List<(string op, int container, Fragment fragment, string tag)> ops = new List<(string, int, Fragment, string)> ();
		readonly List<Fragment> replaced = new List<Fragment> ();
		internal bool addToBackStack;

		internal FragmentTransaction (FragmentManager manager) { this.manager = manager; }

		public FragmentTransaction Add (int containerViewId, Fragment fragment) => Op ("add", containerViewId, fragment, null);
		public FragmentTransaction Add (Fragment fragment, string tag) => Op ("add", 0, fragment, tag);
		public FragmentTransaction Replace (int containerViewId, Fragment fragment) => Op ("replace", containerViewId, fragment, null);
		public FragmentTransaction Remove (Fragment fragment) => Op ("remove", 0, fragment, null);
		public FragmentTransaction Hide (Fragment fragment) => Op ("hide", 0, fragment, null);
		/// <summary>
		/// The transit is ignored here and no animation runs, whereas Android records it for the
		/// transaction's enter and exit animations.
		/// </summary>
		public FragmentTransaction SetTransition (FragmentTransit transit) => this;
		/// <summary>
		/// The name is dropped and only the flag is kept, whereas Android stores the name on the
		/// back-stack entry it creates.
		/// </summary>
		public FragmentTransaction AddToBackStack (string name) { addToBackStack = true; return this; }
		/// <summary>
		/// This always returns 0. Android returns the back-stack entry's identifier when
		/// AddToBackStack was called and a negative number otherwise. Committing the same
		/// transaction twice is not rejected here, while Android throws IllegalStateException.
		/// </summary>
		public int Commit () { manager.Enqueue (this); return 0; }

		FragmentTransaction Op (string op, int container, Fragment f, string tag)
		{
			ops.Add ((op, container, f, tag));
			return this;
		}

		/// <summary>Runs the operations, or (pop) undoes them in reverse.</summary>
		internal void Run (bool pop)
		{
			if (!pop) {
				foreach (var (op, container, f, tag) in ops)
					switch (op) {
					case "add": manager.Add (f, container, tag); break;
					case "replace":
						foreach (var old in manager.added.Where (o => o.containerId == container && o != f).ToArray ()) {
							replaced.Add (old);
							manager.Remove (old, addToBackStack);
						}
						manager.Add (f, container, tag);
						break;
					case "remove": manager.Remove (f, addToBackStack); break;
					case "hide": manager.SetHidden (f, true); break;
					}
				return;
			}
			foreach (var (op, container, f, tag) in Enumerable.Reverse (ops))
				switch (op) {
				case "add": manager.Remove (f, false); break;
				case "replace":
					manager.Remove (f, false);
					foreach (var old in replaced)
						manager.Add (old, old.containerId, old.Tag);
					break;
				case "remove": manager.Add (f, f.containerId, f.Tag); break;
				case "hide": manager.SetHidden (f, false); break;
				}
		}
	}
}

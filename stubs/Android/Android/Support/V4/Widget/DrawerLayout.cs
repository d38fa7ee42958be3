// Stand-in for the support v4 DrawerLayout: the first child is the content, children with a layout gravity are
// drawers; opening and closing take a short slide, then the drawer listener hears of it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.Widget
{
	public class DrawerLayout : ViewGroup
	{
		public const int LockModeUnlocked = 0;
		public const int LockModeLockedClosed = 1;
		public const int LockModeLockedOpen = 2;
		const int SlideMillis = 250;

		readonly List<IDrawerListener> listeners = new List<IDrawerListener> ();
		readonly HashSet<Views.View> visible = new HashSet<Views.View> (), open = new HashSet<Views.View> ();

		public DrawerLayout (Context context) : base (context) { }
		public DrawerLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		internal override ViewGroup.LayoutParams GenerateLayoutParams (int width, int height) => new LayoutParams (width, height);

		Views.View Drawer (int gravity)
		{
			bool start = gravity == GravityCompat.Start || gravity == (int) GravityFlags.Left;
			return Enumerable.Range (0, ChildCount).Select (GetChildAt).FirstOrDefault (c => c.LayoutParameters is LayoutParams lp && lp.Gravity != 0
				&& (lp.Gravity == GravityCompat.Start || lp.Gravity == (int) GravityFlags.Left) == start);
		}

		public bool IsDrawerOpen (int gravity) => Drawer (gravity) is Views.View d && open.Contains (d);
		public bool IsDrawerVisible (int gravity) => Drawer (gravity) is Views.View d && visible.Contains (d);

		public void OpenDrawer (int gravity)
		{
			var d = Drawer (gravity);
			if (d == null || !visible.Add (d))
				return;
			Device.PostDelayed (() => {
				if (!visible.Contains (d))
					return;
				open.Add (d);
				foreach (var l in listeners.ToArray ())
					l.OnDrawerOpened (d);
			}, SlideMillis);
		}

		public void CloseDrawer (int gravity)
		{
			var d = Drawer (gravity);
			if (d == null || !visible.Contains (d))
				return;
			Device.PostDelayed (() => {
				if (!visible.Remove (d))
					return;
				open.Remove (d);
				// Only OnDrawerOpened and OnDrawerClosed are ever called here; OnDrawerSlide and
				// OnDrawerStateChanged never are, unlike Android, which reports the slide and each
				// state change.
				foreach (var l in listeners.ToArray ())
					l.OnDrawerClosed (d);
			}, SlideMillis);
		}

		public void SetDrawerListener (IDrawerListener listener)
		{
			listeners.Clear ();
			if (listener != null)
				listeners.Add (listener);
		}

		/// <summary>
		/// The lock mode is ignored, unlike Android, where locking a drawer open or closed also
		/// opens or closes it and stops the user's swipes.
		/// </summary>
		public void SetDrawerLockMode (int lockMode) { }

		internal override IEnumerable<Views.View> ShownChildren () =>
			base.ShownChildren ().Where (c => !(c.LayoutParameters is LayoutParams lp && lp.Gravity != 0) || visible.Contains (c));

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public int Gravity { get; set; }
		}

		public interface IDrawerListener : IJavaObject
		{
			void OnDrawerClosed (Views.View drawerView);
			void OnDrawerOpened (Views.View drawerView);
			void OnDrawerSlide (Views.View drawerView, float slideOffset);
			void OnDrawerStateChanged (int newState);
		}
	}

	public static class GravityCompat
	{
		public const int Start = 8388611;
		public const int End = 8388613;
	}
}

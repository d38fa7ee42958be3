// Stand-in for the support v7 appcompat library: AppCompatActivity with its support action bar, ActionBar,
// ActionBarDrawerToggle and AlertDialog.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V7.App
{
	public class AppCompatActivity : V4.App.FragmentActivity
	{
		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ActionBar SupportActionBar { get; private set; }
		public void SetSupportActionBar (V7.Widget.Toolbar toolbar) => SupportActionBar = toolbar == null ? null : new ActionBar (toolbar);
	}

	/// <summary>The action bar a toolbar stands for.</summary>
	public class ActionBar : Java.Lang.Object
	{
		readonly V7.Widget.Toolbar toolbar;
		internal ActionBar (V7.Widget.Toolbar toolbar) { this.toolbar = toolbar; }
		public float Elevation { get => toolbar.Elevation; set => toolbar.Elevation = value; }
		public string Title { get => toolbar.Title; set => toolbar.Title = value; }
		/// <summary>The bar's height: its own, or the standard 56dp when it wraps its content.</summary>
		public int Height => toolbar.Height > 0 ? toolbar.Height : (int) (56 * Android.App.Device.Density);
		public bool DisplayHomeAsUp { get; private set; }
		public void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) => DisplayHomeAsUp = showHomeAsUp;
		public void Show () => toolbar.Visibility = ViewStates.Visible;
	}

	public class ActionBarDrawerToggle : Java.Lang.Object, V4.Widget.DrawerLayout.IDrawerListener
	{
		/// <summary>
		/// Every argument is ignored and the toggle never touches the toolbar or the drawer, unlike
		/// Android, where it puts a drawer icon on the toolbar that opens and closes the drawer.
		/// </summary>
		public ActionBarDrawerToggle (Android.App.Activity activity, V4.Widget.DrawerLayout drawerLayout, V7.Widget.Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes) { }
		public bool DrawerIndicatorEnabled { get; set; } = true;
		public Views.View.IOnClickListener ToolbarNavigationClickListener { get; set; }
		public void SyncState () { }
		public virtual void OnDrawerClosed (Views.View drawerView) { }
		public virtual void OnDrawerOpened (Views.View drawerView) { }
		public virtual void OnDrawerSlide (Views.View drawerView, float slideOffset) { }
		public virtual void OnDrawerStateChanged (int newState) { }
	}

	public class AlertDialog : Android.App.Dialog
	{
		internal AlertDialog (Context context) : base (context) { }

		public class Builder : Java.Lang.Object
		{
			readonly Context context;
			string title, message;
			readonly List<(string, int, EventHandler<DialogClickEventArgs>)> buttons = new List<(string, int, EventHandler<DialogClickEventArgs>)> ();

			public Builder (Context context) { this.context = context; }
			public Builder SetTitle (string title) { this.title = title; return this; }
			public Builder SetTitle (int titleId) => SetTitle (context.Resources.GetString (titleId));
			public Builder SetMessage (string message) { this.message = message; return this; }
			public Builder SetMessage (int messageId) => SetMessage (context.Resources.GetString (messageId));
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { buttons.Add ((text, -1, handler)); return this; }
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) { buttons.Add ((text, -2, handler)); return this; }

			public AlertDialog Create ()
			{
				var d = new AlertDialog (context);
				d.SetTitle (title);
				d.SetMessage (message);
				d.buttons.AddRange (buttons);
				return d;
			}
		}
	}
}

namespace Android.Support.V7.Widget
{
	public class Toolbar : ViewGroup
	{
		public Toolbar (Context context, Android.Util.IAttributeSet attrs) : base (context, attrs) { }
		public string Title { get; set; }
		/// <summary>
		/// The colour is ignored, unlike Android, where it sets the colour of the title text.
		/// </summary>
		public void SetTitleTextColor (int color) { }
		internal override string Describe () => string.IsNullOrEmpty (Title) ? null : "\"" + Title + "\"";
	}
}

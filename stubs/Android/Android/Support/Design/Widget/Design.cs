// Stand-in for the support design library: NavigationView and FloatingActionButton.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget
{
	public class NavigationView : FrameLayout
	{
		public NavigationView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		/// <summary>
		/// The listener is dropped, so item selections never reach it, unlike Android, which calls
		/// it on each selection.
		/// </summary>
		public void SetNavigationItemSelectedListener (IOnNavigationItemSelectedListener listener) { }

		public interface IOnNavigationItemSelectedListener : IJavaObject
		{
			bool OnNavigationItemSelected (IMenuItem menuItem);
		}
	}

	public class FloatingActionButton : ImageButton
	{
		public FloatingActionButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}

// Stand-in for the support v4 ViewPager and PagerAdapter: pages come from the adapter; the device's user swipes
// to a page (CurrentItem), which the page-change listeners hear of; the screen shows the current page only.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
	public abstract class PagerAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }
		public abstract bool IsViewFromObject (Android.Views.View view, Java.Lang.Object @object);
		public virtual Java.Lang.Object InstantiateItem (ViewGroup container, int position) => throw new NotSupportedException ("Required method instantiateItem was not overridden");
		public virtual void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object) { }
	}

	public class ViewPager : ViewGroup
	{
		readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener> ();
		readonly List<Java.Lang.Object> pages = new List<Java.Lang.Object> ();
		PagerAdapter adapter;
		int current;

		public ViewPager (Context context) : base (context) { }
		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public int OffscreenPageLimit { get; set; } = 1;

		public PagerAdapter Adapter {
			get => adapter;
			set {
				for (int i = 0; adapter != null && i < pages.Count; i++)
					adapter.DestroyItem (this, i, pages [i]);
				pages.Clear ();
				RemoveAllViews ();
				adapter = value;
				current = 0;
				// Every page is created at once and OffscreenPageLimit is never read, unlike
				// Android, which creates only the pages within that limit of the current one.
				for (int i = 0; adapter != null && i < adapter.Count; i++)
					pages.Add (adapter.InstantiateItem (this, i));
			}
		}

		public int CurrentItem {
			get => current;
			set {
				int page = Math.Max (0, Math.Min ((adapter?.Count ?? 1) - 1, value));
				if (page == current)
					return;
				current = page;
				// Only OnPageSelected is called; OnPageScrolled and OnPageScrollStateChanged never
				// are, unlike Android, which reports them during a swipe.
				foreach (var l in listeners.ToArray ())
					l.OnPageSelected (page);
			}
		}

		public void AddOnPageChangeListener (IOnPageChangeListener listener) => listeners.Add (listener);

		internal override IEnumerable<Android.Views.View> ShownChildren ()
		{
			var page = current < pages.Count ? pages [current] : null;
			return base.ShownChildren ().Where (c => page != null && adapter.IsViewFromObject (c, page));
		}

		public interface IOnPageChangeListener : IJavaObject
		{
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			void OnPageScrollStateChanged (int state);
			void OnPageSelected (int position);
		}
	}
}

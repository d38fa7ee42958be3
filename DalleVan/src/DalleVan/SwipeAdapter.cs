/*
 * Supplies the three pages of a help ViewPager and forwards page selection to a SwipeViewFragment.
 * SwipeAdapter inflates help_item for each position and fills its image and text with that slide's
 * drawable and help string. The inflated layout is itself the page key returned to the pager.
 * SwipePageChangeListener ignores scroll events and passes each newly selected index to the
 * fragment's selectPage.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Java.Net;
using Square.Picasso;
using Android.Support.V4.View;
using Org.Json;
using Java.Interop;
using Android.App;
using DalleVan;

namespace DalleVan
{
    public class SwipePageChangeListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
    {
        SwipeViewFragment _fragment;
        public SwipePageChangeListener(SwipeViewFragment fragment)
        {
            _fragment = fragment;
        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
           
        }

        public void OnPageScrollStateChanged(int state)
        {
           
        }

        /// <summary>
        /// Called by the pager once a page becomes current, for example 2 after swiping to the last
        /// slide.
        /// </summary>
        public void OnPageSelected(int position)
        {
            _fragment.selectPage(position);
        }
    }

    class SwipeAdapter : PagerAdapter
    {
        Context _context;

        public SwipeAdapter(Context context)
        {
            _context = context;
        }

        /// <summary>
        /// Reference comparison works because InstantiateItem returns the very view it adds to the
        /// container.
        /// </summary>
        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            return view == @object;
        }
        /// <summary>
        /// Fixed at three, matching positions 0 to 2 that InstantiateItem maps to slides.
        /// </summary>
        public override int Count
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Position 0 gives slide 1 with helpText1, 1 gives slide 2 and 2 gives slide 3.
        /// </summary>
        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            RelativeLayout pageView = (RelativeLayout)LayoutInflater.From(_context).Inflate(Resource.Layout.help_item, null);
            // These -1 values would stay only for a position outside 0 to 2, which Count keeps the
            // pager from asking for.
            int image = -1;
            int txt = -1;

            if (position == 0)
            {
                image = Resource.Drawable.ARTutorialSlide1;
                txt = Resource.String.helpText1;

            }
            else
            {
                if (position == 1)
                {
                    image = Resource.Drawable.ARTutorialSlide2;
                    txt = Resource.String.helpText2;
                }
                else
                {
                    if (position == 2)
                    {
                        image = Resource.Drawable.ARTutorialSlide3;
                        txt = Resource.String.helpText3;
                    }
                }
            }

            ImageView imageView = pageView.FindViewById<ImageView>(Resource.Id.helpImage);
            TextView textView = pageView.FindViewById<TextView>(Resource.Id.helpText);

            imageView.SetImageResource(image);
            textView.SetText(txt);

            string tex = Html.FromHtml(textView.Text).ToString().Trim();

            // The pager expects the page to be added here; the same view is then returned as its
            // key.
            container.AddView(pageView);
            return pageView;
        }
    }
}

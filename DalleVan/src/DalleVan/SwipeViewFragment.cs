/*
 * A help pager with three indicator dots and a button that reads skip, or start on the last page.
 * The checkbox toggles skipChecked. The button, if the box is checked, stores skipHelp in the host
 * activity's private preferences, then opens MainTransacterActivity and finishes the host. The
 * showSkip flag can hide the checkbox row. It is passed to the constructor and kept in Arguments,
 * so the system can re-create the fragment through the parameterless constructor with the flag
 * intact.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Support.V4.View;

namespace DalleVan
{
    public class SwipeViewFragment: Android.App.Fragment, View.IOnClickListener
    {
        private ViewPager mPager;
        private SwipeAdapter mPagerAdapter;
        private ImageView ball1;
        private ImageView ball2;
        private ImageView ball3;
        private ImageView checkImg;
        private Button skipText;
        private LinearLayout showSkipLayout;
        private bool skipChecked = false;
        private bool _showSkip = true;

        /// <summary>
        /// Used when the system re-creates the fragment; showSkip comes back from the arguments.
        /// </summary>
        public SwipeViewFragment()
        {
        }

        /// <summary>
        /// The value is set on the field straight away and also stored in Arguments, where OnCreate
        /// reads it back after a re-creation.
        /// </summary>
        public SwipeViewFragment(bool showSkip)
        {
            _showSkip = showSkip;
            Arguments = new Bundle();
            Arguments.PutBoolean("showSkip", showSkip);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Without arguments, or without the key, the flag stays true and the checkbox row is
            // shown.
            if (Arguments != null)
                _showSkip = Arguments.GetBoolean("showSkip", true);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.swipe, container, false);
	        mPager = (ViewPager) view.FindViewById(
	                Resource.Id.swipe_pager);
            ball1 = (ImageView) view.FindViewById(Resource.Id.ball1);
            ball2 = (ImageView) view.FindViewById(Resource.Id.ball2);
            ball3 = (ImageView) view.FindViewById(Resource.Id.ball3);
            skipText = (Button) view.FindViewById(Resource.Id.skipText);
            checkImg = (ImageView) view.FindViewById(Resource.Id.checkboxskip);
            showSkipLayout = view.FindViewById<LinearLayout>(Resource.Id.skipCheckBoxLayout);
            // The layout may lack the row; in that case the flag has no effect.
            if (showSkipLayout != null && !_showSkip)
            {
                showSkipLayout.Visibility = ViewStates.Gone;
            }
            mPager.AddOnPageChangeListener(new SwipePageChangeListener(this));

            // Keeps up to three pages on each side of the current one alive, so swiping back does
            // not rebuild them.
            mPager.OffscreenPageLimit = 3;
            mPagerAdapter = new SwipeAdapter(Activity);
	        mPager.Adapter = mPagerAdapter;
            checkImg.SetOnClickListener(this);
            skipText.SetOnClickListener(this);
	        return view;
		}

        /// <summary>
        /// Resets all three dots, then highlights the one for the page. An index outside 0 to 2
        /// leaves every dot unselected and the label on skip.
        /// </summary>
        public void selectPage(int page)
        {
            ball1.SetImageResource(Resource.Drawable.circle1);
            ball2.SetImageResource(Resource.Drawable.circle1);
            ball3.SetImageResource(Resource.Drawable.circle1);
            if (page == 0)
                ball1.SetImageResource(Resource.Drawable.circle_selected);
            if (page == 1)
                ball2.SetImageResource(Resource.Drawable.circle_selected);
            if (page == 2)
                ball3.SetImageResource(Resource.Drawable.circle_selected);
            if (page == 2)
                skipText.SetText(Resource.String.start);
            else
                skipText.SetText(Resource.String.skip);
        }

        /// <summary>
        /// A checkbox tap flips skipChecked and its image. A button tap saves the preference if
        /// needed and leaves.
        /// </summary>
        public void OnClick(View v)
        {
            if(v == checkImg)
            {
                if (!skipChecked)
                {
                    skipChecked = true;
                    checkImg.SetImageResource(Resource.Drawable.check);
                }
                else
                {
                    skipChecked = false;
                    checkImg.SetImageResource(Resource.Drawable.check_un);
                }
            }
            if(v == skipText)
            {
                if (skipChecked)
                {
                    // Commit writes synchronously, so the value is stored before the host activity
                    // finishes.
                    var editor = Activity.GetPreferences(FileCreationMode.Private).Edit();
                    editor.PutBoolean("skipHelp", true);
                    editor.Commit();
                }
			    // Finishing the host after the start keeps Back from returning to the help pages.
			    Activity.StartActivity (typeof (MainTransacterActivity));
				Activity.Finish();
            }
        }
    }
}

/*
 * Shows a help screen at launch unless a stored preference says to skip it, in which case control
 * passes straight to MainTransacterActivity. When the help is shown, the activity inflates the
 * help layout and swaps a SwipeViewFragment into its holder at once. SwipeFragment is a separate
 * page fragment. Its static create method stores a page number and image and string resource ids
 * in the arguments bundle, and OnCreateView reads the two ids back to fill the help_item layout.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.View;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Square.Picasso;
using Android.Support.V7.App;
using Android.Support.V4.App;
using Android.Text.Style;
using Java.Util;
using Android.Graphics;
using DalleVan;

namespace DalleVan
{
    [Activity(Label = "SwipeActivity", ScreenOrientation = ScreenOrientation.Nosensor)]
    public class SwipeActivity : AppCompatActivity
    {
        private ViewPager mPager;
        private SwipeAdapter mPagerAdapter;
        ImageView ball1;
        ImageView ball2;
        ImageView ball3;

        ImageView checkImg;
        TextView skipText;
        private bool skipChecked;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // These preferences are private to this activity, and a missing "skipHelp" key reads
            // as false, so the help is shown on first launch.
            ISharedPreferences pref = GetPreferences(FileCreationMode.Private);
            bool skip = pref.GetBoolean("skipHelp", false);

            if (skip)
            {
                // When skipping, the activity starts the main screen, finishes itself and returns
                // before any layout is set, so it never appears.
                StartActivity(typeof(MainTransacterActivity));
                Finish();
                return;
            }

            SetContentView(Resource.Layout.help);

            // The help pages are hosted in a SwipeViewFragment constructed with true and placed in
            // help_holder, replacing whatever is there.
            SwipeViewFragment frag = new SwipeViewFragment(true);
            {
                FragmentManager.BeginTransaction()
                .Replace(Resource.Id.help_holder, frag)
                .SetTransition(FragmentTransit.FragmentFade)
                .AddToBackStack(null)
                .Commit();
                // Runs the commit now rather than on a later pass of the main thread, so the
                // fragment is attached before OnCreate returns.
                FragmentManager.ExecutePendingTransactions();
            }

        }

        /// <summary>
        /// Back closes the activity outright instead of first popping the fragment transaction
        /// added to the back stack in OnCreate.
        /// </summary>
        public override void OnBackPressed()
        {
            Finish();
        }





    }

    public class SwipeFragment : Android.App.Fragment
    {

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Values go in Arguments rather than fields, because Android restores a recreated
        /// fragment's arguments bundle.
        /// </summary>
        public static SwipeFragment create(int pageNumber, int imageRes, int stringRes)
        {
            SwipeFragment fragment = new SwipeFragment();
            Bundle args = new Bundle();
            args.PutInt("page", pageNumber);
            args.PutInt("imageRes", imageRes);
            args.PutInt("stringRes", stringRes);
            fragment.Arguments = args;
            return fragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            View v = inflater.Inflate(Resource.Layout.help_item, container, false);
            ImageView imageView = v.FindViewById<ImageView>(Resource.Id.helpImage);
            TextView textView = v.FindViewById<TextView>(Resource.Id.helpText);

            // The ids come from create; a fragment built without it has no Arguments to read.
            imageView.SetImageResource(Arguments.GetInt("imageRes"));
            textView.SetText(Arguments.GetInt("stringRes"));

            string tex = Html.FromHtml(textView.Text).ToString().Trim();

            return v;
        }
    }
}

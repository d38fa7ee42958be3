/*
 * Builds a VideoView that plays one bundled raw clip and tells the host activity when playback
 * completes. The activity and the two-pane flag come in through the constructor and are read only
 * in OnCreateView.
 */
using Android.OS;
using Android.Views;
using Android.Widget;

namespace DalleVan
{
    /// <summary>
    /// Plays the tutorial clip full screen (the large clip on tablets) and tells the activity when
    /// it ends.
    /// </summary>
    public class TutorialVideoFragment : Android.App.Fragment
    {
        private MainTransacterActivity _activity;
        private bool _twoPane;

        public TutorialVideoFragment(MainTransacterActivity activity, bool twoPane)
        {
            _activity = activity;
            _twoPane = twoPane;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            VideoView videoView = new VideoView(_activity);
            // The two-pane layout gets the Loader2160 clip; every other layout gets Loader1080.
            int clip = _twoPane ? Resource.Raw.Loader2160 : Resource.Raw.Loader1080;
            videoView.SetVideoURI(Android.Net.Uri.Parse(string.Format("android.resource://{0}/{1}", _activity.PackageName, clip)));
            videoView.Completion += delegate
            {
                _activity.OnVideoFinished();
            };
            videoView.Start();
            return videoView;
        }
    }
}

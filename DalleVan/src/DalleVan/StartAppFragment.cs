using Android.OS;
using Android.Views;
using Android.Widget;

namespace DalleVan
{
    /// <summary>
    /// Main screen shown after the tutorial: one button that starts AR recognition.
    /// </summary>
    public class StartAppFragment : Android.App.Fragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            Button startButton = new Button(Activity);
            startButton.SetText(Resource.String.start);
            startButton.Click += delegate
            {
                ((MainTransacterActivity)Activity).StartMainActivityRecognition();
            };
            return startButton;
        }
    }
}

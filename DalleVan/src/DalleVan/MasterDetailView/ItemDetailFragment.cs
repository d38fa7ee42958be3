using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace DalleVan.MasterDetailView
{
    /// <summary>
    /// Detail pane of the master/detail screen: an empty frame the activity fills with the
    /// selected item's view.
    /// </summary>
    public class ItemDetailFragment : Android.App.Fragment
    {
        /// <summary>
        /// Argument key of the shown item's id.
        /// </summary>
        public const string ARG_ITEM_ID = "item_id";

        private FrameLayout _container;

        public ItemDetailFragment()
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _container = new FrameLayout(Activity);
            return _container;
        }

        public void ChangeBackgroundColor(Color color)
        {
            _container.SetBackgroundColor(color);
        }

        public void AddView(View view)
        {
            _container.AddView(view);
        }
    }
}

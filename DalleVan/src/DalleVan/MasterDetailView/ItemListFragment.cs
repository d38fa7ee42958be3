using Android.OS;
using Android.Views;
using Android.Widget;

namespace DalleVan.MasterDetailView
{
    /// <summary>
    /// Master list of the master/detail screen: shows the adapter's rows and hands the tapped item
    /// to the activity through IMasterDetailCallback; tells it when the list is loaded.
    /// </summary>
    public class ItemListFragment : Android.App.Fragment
    {
        private IMasterDetailCallback _callback;
        private FavoriteListAdapter _adapter;
        private ListView _listView;
        private bool _activateOnItemClick;

        public ItemListFragment(MainTransacterActivity activity, bool twoPane, FavoriteListAdapter adapter)
        {
            _callback = activity;
            _adapter = adapter;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _listView = new ListView(Activity);
            _listView.Adapter = _adapter;
            _listView.ItemClick += (sender, e) => SelectItem(e.Position);
            // Posted, so the activity hears of the loaded list once this transaction is done.
            new Handler().Post(() => _callback.OnListLoaded());
            return _listView;
        }

        /// <summary>
        /// When set, the tapped row stays highlighted (two-pane mode).
        /// </summary>
        public void SetActivateOnItemClick(bool activateOnItemClick)
        {
            _activateOnItemClick = activateOnItemClick;
        }

        /// <summary>
        /// Selects the row at position as a tap would; a position past the last row does nothing.
        /// </summary>
        public void SelectItem(int position)
        {
            if (position >= _adapter.Count)
                return;
            if (_activateOnItemClick)
            {
                _adapter.SelectedItemPosition = position;
                _adapter.NotifyDataSetChanged();
            }
            _callback.OnItemSelected(_adapter.GetFavorite(position));
        }

        /// <summary>
        /// Reads the favourites again, e.g. after one was added or removed.
        /// </summary>
        public void RefreshList()
        {
            _adapter.Reload();
        }
    }
}

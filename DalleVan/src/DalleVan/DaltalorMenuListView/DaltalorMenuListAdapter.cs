using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace DalleVan.DaltalorMenuListView
{
    /// <summary>
    /// Drawer menu rows: one text row per entry, the selected entry highlighted.
    /// </summary>
    public class DaltalorMenuListAdapter : ArrayAdapter<string>
    {
        MainTransacterActivity _activity;
        int _layoutResourceId;
        string[] _items;

        /// <summary>
        /// Position of the highlighted row; -1 highlights none.
        /// </summary>
        public int SelectedItemPosition { get; set; } = -1;

        public DaltalorMenuListAdapter(MainTransacterActivity activity, int layoutResourceId, string[] items) : base(activity, layoutResourceId, items)
        {
            _activity = activity;
            _layoutResourceId = layoutResourceId;
            _items = items;
        }

        /// <summary>
        /// The row layout's root is the TextView showing the entry.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            TextView row = (TextView)_activity.LayoutInflater.Inflate(_layoutResourceId, parent, false);
            row.Text = _items[position];
            row.SetBackgroundColor(position == SelectedItemPosition ? Color.ParseColor("#DDDDDD") : Color.White);
            return row;
        }
    }
}

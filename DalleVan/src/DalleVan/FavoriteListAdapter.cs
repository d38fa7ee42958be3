using System.Collections.Generic;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using GartaTo.Data;
using GartaTo.Models;

namespace DalleVan
{
    /// <summary>
    /// Rows of the user's favourite contents, read from the data provider: title, description and
    /// the favourite icon. In two-pane mode the selected row stays highlighted.
    /// </summary>
    public class FavoriteListAdapter : ArrayAdapter<FavoriteContent>
    {
        MainTransacterActivity _activity;
        int _layoutResourceId;
        bool _twoPane;
        List<FavoriteContent> _favorites;

        /// <summary>
        /// Position of the highlighted row; -1 highlights none.
        /// </summary>
        public int SelectedItemPosition { get; set; } = -1;

        public FavoriteListAdapter(MainTransacterActivity activity, int layoutResourceId, bool twoPane) : base(activity, layoutResourceId, new FavoriteContent[0])
        {
            _activity = activity;
            _layoutResourceId = layoutResourceId;
            _twoPane = twoPane;
            _favorites = Provider.GetDataProvider(activity).GetFavoriteContents();
        }

        public override int Count
        {
            get { return _favorites.Count; }
        }

        public FavoriteContent GetFavorite(int position)
        {
            return _favorites[position];
        }

        /// <summary>
        /// Reads the favourites again and redraws the rows.
        /// </summary>
        public void Reload()
        {
            _favorites = Provider.GetDataProvider(_activity).GetFavoriteContents();
            NotifyDataSetChanged();
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View row = _activity.LayoutInflater.Inflate(_layoutResourceId, parent, false);
            FavoriteContent favorite = _favorites[position];
            ((TextView)row.FindViewById(Resource.Id.titlell_contact)).Text = favorite.Title;
            ((TextView)row.FindViewById(Resource.Id.description_contact)).Text = favorite.Description;
            ((ImageView)row.FindViewById(Resource.Id.image_contact)).SetImageResource(Resource.Drawable.favorite_yellow);
            row.SetBackgroundColor(_twoPane && position == SelectedItemPosition ? Color.ParseColor("#DDDDDD") : Color.White);
            return row;
        }
    }
}

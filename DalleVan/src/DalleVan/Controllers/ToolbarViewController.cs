using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace DalleVan.Controllers
{
    /// <summary>
    /// Applies a skin to the main toolbar: an icon and a title view of its own inside the bar, and
    /// the bar's background colour.
    /// </summary>
    public class ToolbarViewController
    {
        private MainTransacterActivity _activity;
        private Toolbar _toolbar;
        private ImageView _icon;
        private TextView _title;

        public ToolbarViewController(MainTransacterActivity activity, Toolbar toolbar)
        {
            _activity = activity;
            _toolbar = toolbar;

            _icon = new ImageView(activity);
            _title = new TextView(activity);
            _toolbar.AddView(_icon);
            _toolbar.AddView(_title);
        }

        /// <summary>
        /// A null drawable removes the icon.
        /// </summary>
        public void SetIcon(Drawable icon)
        {
            _activity.RunOnUiThread(() => _icon.SetImageDrawable(icon));
        }

        public void SetTitle(string title)
        {
            _title.Text = title;
        }

        public void SetTitleColor(Color color)
        {
            _title.SetTextColor(color);
        }

        public void SetTitleFont(Typeface font)
        {
            _title.Typeface = font;
        }

        /// <summary>
        /// The size is in scaled pixels (sp).
        /// </summary>
        public void SetTitleSize(float size)
        {
            _title.TextSize = size;
        }

        public void SetBackgroundColor(Color color)
        {
            _toolbar.SetBackgroundColor(color);
        }
    }
}

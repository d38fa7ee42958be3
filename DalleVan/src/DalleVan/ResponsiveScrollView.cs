using Android.Content;
using Android.Util;
using Android.Widget;

namespace DalleVan
{
    /// <summary>
    /// Horizontal image carousel of the content panel.
    /// </summary>
    public class ResponsiveScrollView : HorizontalScrollView
    {
        /// <summary>
        /// Told when the carousel stops scrolling, so it can snap to an image.
        /// </summary>
        public interface OnEndScrollListener
        {
        }

        public ResponsiveScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}

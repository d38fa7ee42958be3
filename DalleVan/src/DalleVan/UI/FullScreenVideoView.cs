/*
 * A VideoView measured to the space the parent offers, without the video's own size being
 * considered, so the clip stretches to fill that space.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DalleVan.UI
{
    public class FullScreenVideoView : VideoView
    {
        public FullScreenVideoView(Context context, IAttributeSet attrs) : base(context, attrs)
        {

        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // GetDefaultSize with a default of 0 returns the spec size for AT_MOST and EXACTLY
            // specs, and 0 for an UNSPECIFIED spec.
            var width = View.GetDefaultSize(0, widthMeasureSpec);
            var height = View.GetDefaultSize(0, heightMeasureSpec);
            SetMeasuredDimension(width, height);
        }
    }
}

/*
 * An ImageView that takes the full width offered by the parent and sets its height to keep the
 * drawable's aspect ratio. Without a drawable it measures like a plain ImageView.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Views;

namespace DalleVan.UI
{
	public class DynamicImageView : ImageView
	{
		public DynamicImageView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			Android.Graphics.Drawables.Drawable d = Drawable;

			if (d != null)
			{
				int width = View.MeasureSpec.GetSize(widthMeasureSpec);
				// A width of 1080 with a 400 by 300 drawable gives a height of ceil(1080 × 300 /
				// 400) = 810.
				int height = (int)System.Math.Ceiling((float)width * d.IntrinsicHeight / d.IntrinsicWidth);
				SetMeasuredDimension(width, height);
			}
			else
				base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
		}
	}
}

/*
 * An ImageView with no behaviour of its own, plus a static helper. The helper scales a bitmap to a
 * square and masks it to a circle, returning a new ARGB bitmap with transparent corners.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Views;

namespace DalleVan.UI
{
	public class RoundedImageView : ImageView
	{
		public RoundedImageView(Context context) : base(context)
		{
		}

		public RoundedImageView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public RoundedImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}

		public static Bitmap GetCroppedBitmap(Bitmap bmp, int radius)
		{
			Bitmap sbmp;
			// The radius argument is used as the side length. A bitmap of any other size is scaled
			// to radius by radius, which stretches non-square images; a bitmap already that size
			// is used as it is.
			if (bmp.Width != radius || bmp.Height != radius)
				sbmp = Bitmap.CreateScaledBitmap(bmp, radius, radius, false);
			else
				sbmp = bmp;
			Bitmap output = Bitmap.CreateBitmap(sbmp.Width,
			sbmp.Height, Bitmap.Config.Argb8888);
			Canvas canvas = new Canvas(output);

			var paint = new Paint();
			var rect = new Rect(0, 0, sbmp.Width, sbmp.Height);
				paint.AntiAlias = true;
				paint.FilterBitmap = true;
				paint.Dither = true;
				// The output starts fully transparent, which is what stays outside the circle.
				canvas.DrawARGB(0, 0, 0, 0);
			paint.Color = Color.ParseColor("#BAB399");
			// For a side of 100 the circle is centred at 50.7 and has a radius of 50.1. Only its
			// coverage matters; its colour is replaced in the next step.
			canvas.DrawCircle(sbmp.Width / 2 + 0.7f,
			sbmp.Height / 2 + 0.7f, sbmp.Width / 2 + 0.1f, paint);
			// SrcIn keeps the bitmap's pixels only where the circle was drawn, with the circle's
			// alpha. The same rect for source and destination copies the bitmap 1:1.
			paint.SetXfermode(new PorterDuffXfermode(Android.Graphics.PorterDuff.Mode.SrcIn));
			canvas.DrawBitmap(sbmp, rect, rect, paint);
			return output;
		}
	}
}

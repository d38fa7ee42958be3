// Stand-in for the AR SDK's com.teltador.ar.geo.ui PaintableObject and PaintableInfo (Java side): an info label
// (text beside an icon, in a bordered box) painted at a position on a canvas.
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace ArSdk.Geo
{
	[JavaClass ("com/teltador/ar/geo/ui/PaintableObject")]
	public abstract class PaintableObject : Java.Lang.Object
	{
		public abstract float getWidth ();
		public abstract float getHeight ();
		public abstract void paint (Canvas canvas, View view);
	}

	[JavaClass ("com/teltador/ar/geo/ui/PaintableInfo")]
	public class PaintableInfo : PaintableObject
	{
		/// <summary>Text is measured at this width per character and this height.</summary>
		const float CharWidth = 8, TextHeight = 16;

		string text;
		float x, y;
		int textColor = Color.White, backgroundColor = Color.Black, borderColor = Color.White, iconWidth, iconHeight;
		Bitmap icon;

		public PaintableInfo (string text, float x, float y, Bitmap icon, int iconWidth, int iconHeight)
		{
			set (text, x, y, textColor, backgroundColor, borderColor, icon, iconWidth, iconHeight);
		}

		public PaintableInfo (string text, float x, float y, int textColor, int backgroundColor, int borderColor, Bitmap icon, int iconWidth, int iconHeight)
		{
			set (text, x, y, textColor, backgroundColor, borderColor, icon, iconWidth, iconHeight);
		}

		public void set (string text, float x, float y)
		{
			this.text = text ?? "";
			this.x = x;
			this.y = y;
		}

		public void set (string text, float x, float y, int textColor, int backgroundColor, int borderColor, Bitmap icon, int iconWidth, int iconHeight)
		{
			set (text, x, y);
			this.textColor = textColor;
			this.backgroundColor = backgroundColor;
			this.borderColor = borderColor;
			this.icon = icon;
			this.iconWidth = iconWidth;
			this.iconHeight = iconHeight;
		}

		public override float getWidth () => iconWidth + text.Length * CharWidth;
		public override float getHeight () => System.Math.Max (iconHeight, TextHeight);

		public override void paint (Canvas canvas, View view)
		{
			canvas.DrawRect (x, y, x + getWidth (), y + getHeight (), new Paint { Color = new Color (backgroundColor) });
			canvas.DrawLine (x, y + getHeight (), x + getWidth (), y + getHeight (), new Paint { Color = new Color (borderColor) });
			if (icon != null)
				canvas.DrawBitmap (icon, new Rect (0, 0, icon.Width, icon.Height), new Rect ((int) x, (int) y, (int) x + iconWidth, (int) y + iconHeight), null);
			canvas.DrawText (text, x + iconWidth, y + TextHeight, new Paint { Color = new Color (textColor), TextSize = TextHeight });
		}
	}
}

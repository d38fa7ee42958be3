// Stand-in for Android.Graphics.Drawables (and .Shapes): drawables keep what they show (a bitmap, a resource id, a colour).
using Android.Runtime;

namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object
	{
		/// <summary>
		/// Draw paints nothing in this stub; on Android, Drawable.draw is abstract and each
		/// subclass paints its own content.
		/// </summary>
		public virtual void Draw (Canvas canvas) { }
		public virtual void SetAlpha (int alpha) { }
		public virtual void SetColorFilter (ColorFilter colorFilter) { }
		public virtual int Opacity => -3;
		public virtual int IntrinsicWidth => -1;
		public virtual int IntrinsicHeight => -1;
		/// <summary>The resource it came from, or 0.</summary>
		public int ResourceId { get; internal set; }
	}

	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable (Bitmap bitmap) { Bitmap = bitmap; }
		public Bitmap Bitmap { get; }
		public override int IntrinsicWidth => Bitmap?.Width ?? -1;
		public override int IntrinsicHeight => Bitmap?.Height ?? -1;
	}

	public class ColorDrawable : Drawable
	{
		public ColorDrawable (Color color) { Color = color; }
		public Color Color { get; set; }
	}

	public class ShapeDrawable : Drawable
	{
		public ShapeDrawable () { }
		public Shapes.Shape Shape { get; set; }
	}

	public class AnimationDrawable : Drawable
	{
	}
}

namespace Android.Graphics.Drawables.Shapes
{
	public abstract class Shape : Java.Lang.Object { }
	public class RectShape : Shape { }
	public class OvalShape : RectShape { }
}

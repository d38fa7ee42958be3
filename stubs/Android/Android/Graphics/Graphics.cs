// Stand-in for Android.Graphics: colours, bitmaps (sizes read from the image data), canvas, paint, typefaces, geometry.
using System;
using System.Globalization;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color (int argb) { this.argb = argb; }

		public static implicit operator int (Color c) => c.argb;
		public override string ToString () => "#" + ((uint) argb).ToString ("X8");

		public static Color Black => new Color (unchecked((int) 0xFF000000));
		public static Color White => new Color (unchecked((int) 0xFFFFFFFF));
		public static Color Transparent => new Color (0);
		public static Color Red => new Color (unchecked((int) 0xFFFF0000));
		public static Color Green => new Color (unchecked((int) 0xFF00FF00));
		public static Color Blue => new Color (unchecked((int) 0xFF0000FF));
		public static Color Gray => new Color (unchecked((int) 0xFF888888));

		/// <summary>Parses #RRGGBB, #AARRGGBB or a colour name; throws ArgumentException otherwise, as Android's does.</summary>
		public static Color ParseColor (string colorString)
		{
			if (colorString != null && colorString.StartsWith ("#") && (colorString.Length == 7 || colorString.Length == 9)
				&& uint.TryParse (colorString.Substring (1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var v))
				return new Color ((int) (colorString.Length == 7 ? v | 0xFF000000 : v));
			// Only these names are known here; Android's parseColor also accepts names such as
			// cyan, magenta, yellow, lightgray and darkgray, which throw in this stub.
			switch (colorString?.ToLowerInvariant ()) {
			case "black": return Black;
			case "white": return White;
			case "red": return Red;
			case "green": return Green;
			case "blue": return Blue;
			case "gray": case "grey": return Gray;
			case "transparent": return Transparent;
			}
			throw new ArgumentException ("Unknown color");
		}
	}

	public sealed class Bitmap : Java.Lang.Object
	{
		internal Bitmap (int width, int height) { Width = width; Height = height; }
		public int Width { get; }
		public int Height { get; }
		/// <summary>
		/// Recycle does nothing here and the bitmap stays usable; on Android a recycled bitmap must
		/// no longer be drawn.
		/// </summary>
		public void Recycle () { }

		public static Bitmap CreateBitmap (int width, int height, Config config) => new Bitmap (width, height);
		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter) => new Bitmap (dstWidth, dstHeight);

		public sealed class Config : Java.Lang.Object
		{
			public static readonly Config Argb8888 = new Config ();
		}
	}

	public static class BitmapFactory
	{
		/// <summary>A bitmap of the size the PNG or JPEG data gives; null when the data is no image.</summary>
		public static Bitmap DecodeByteArray (byte [] data, int offset, int length)
		{
			if (length >= 24 && data [offset] == 0x89 && data [offset + 1] == (byte) 'P')
				return new Bitmap (BigEndian (data, offset + 16), BigEndian (data, offset + 20));
			if (length >= 4 && data [offset] == 0xFF && data [offset + 1] == 0xD8) {
				for (int i = offset + 2; i + 9 < offset + length;) {
					if (data [i] != 0xFF) { i++; continue; }
					int marker = data [i + 1], size = data [i + 2] << 8 | data [i + 3];
					if (marker >= 0xC0 && marker <= 0xC3)
						return new Bitmap (data [i + 7] << 8 | data [i + 8], data [i + 5] << 8 | data [i + 6]);
					i += 2 + size;
				}
			}
			return null;
		}

		static int BigEndian (byte [] d, int i) => d [i] << 24 | d [i + 1] << 16 | d [i + 2] << 8 | d [i + 3];

		public static Bitmap DecodeFile (string pathName) => File.Exists (pathName) ? DecodeByteArray (File.ReadAllBytes (pathName)) : null;
		public static Bitmap DecodeByteArray (byte [] data) => DecodeByteArray (data, 0, data.Length);

		/// <summary>Decodes a drawable or mipmap resource from the app's Resources folders.</summary>
		public static Bitmap DecodeResource (Content.Res.Resources res, int id)
		{
			// The res argument is ignored and files are looked up by resource name under
			// Resources.Root; Android reads the resource through the given Resources.
			foreach (var kind in new [] { "Drawable", "Mipmap" }) {
				var name = Content.Res.Resources.NameOf (kind, id);
				if (name == null)
					continue;
				foreach (var dir in Directory.GetDirectories (Content.Res.Resources.Root, kind.ToLowerInvariant () + "*"))
					foreach (var f in Directory.GetFiles (dir, name + ".*"))
						return DecodeFile (f);
			}
			return null;
		}
	}

	public class Canvas : Java.Lang.Object
	{
		public Canvas (Bitmap bitmap) { Bitmap = bitmap; }
		public Bitmap Bitmap { get; }
		public int Width => Bitmap?.Width ?? 0;
		public int Height => Bitmap?.Height ?? 0;
		/// <summary>
		/// Every draw call is empty, so no bitmap ever changes; an Android canvas paints into its
		/// bitmap.
		/// </summary>
		public void DrawCircle (float cx, float cy, float radius, Paint paint) { }
		public void DrawARGB (int a, int r, int g, int b) { }
		public void DrawBitmap (Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
		public void DrawBitmap (Bitmap bitmap, float left, float top, Paint paint) { }
		public void DrawText (string text, float x, float y, Paint paint) { }
		public void DrawLine (float startX, float startY, float stopX, float stopY, Paint paint) { }
		public void DrawRect (float left, float top, float right, float bottom, Paint paint) { }
	}

	public class Paint : Java.Lang.Object
	{
		public Paint () { }
		public Color Color { get; set; }
		public bool AntiAlias { get; set; }
		public bool FilterBitmap { get; set; }
		public bool Dither { get; set; }
		public float TextSize { get; set; }
		public Xfermode SetXfermode (Xfermode mode) => mode;
	}

	[Flags]
	public enum PaintFlags { UnderlineText = 8 }

	public class Xfermode : Java.Lang.Object { }

	public class PorterDuffXfermode : Xfermode
	{
		public PorterDuffXfermode (PorterDuff.Mode mode) { Mode = mode; }
		public PorterDuff.Mode Mode { get; }
	}

	public class PorterDuff : Java.Lang.Object
	{
		public enum Mode { SrcIn = 5 }
	}

	public class ColorFilter : Java.Lang.Object { }

	public class SurfaceTexture : Java.Lang.Object
	{
	}

	public class Point : Java.Lang.Object
	{
		public Point () { }
		public int Y { get; set; }
	}

	public class Rect : Java.Lang.Object
	{
		public Rect (int left, int top, int right, int bottom) { }
	}

	/// <summary>A typeface; one made from an asset needs the asset file to exist, as on a device.</summary>
	public class Typeface : Java.Lang.Object
	{
		Typeface (string name) { }
		public static Typeface Default { get; } = new Typeface ("default");

		public static Typeface CreateFromAsset (Content.Res.AssetManager mgr, string path)
		{
			if (!File.Exists (Path.Combine (Content.Res.AssetManager.Root, path)))
				throw new Java.Lang.Exception ("Font asset not found " + path);
			return new Typeface (path);
		}
	}
}

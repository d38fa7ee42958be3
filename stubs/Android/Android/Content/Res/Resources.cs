// Stand-in for Android.Content.Res: resources read from the app's output Resources/ folder (ids from its
// Resource class, found through the ResourceDesigner attribute), assets from its Assets/ folder, styled attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Runtime;

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		internal static readonly Resources Instance = new Resources ();
		static Dictionary<string, XElement> values;

		public Util.DisplayMetrics DisplayMetrics => new Util.DisplayMetrics {
			WidthPixels = Device.ScreenWidth, Density = Device.Density
		};

		/// <summary>The app's Resource class, named by its ResourceDesigner attribute.</summary>
		static Type Designer => Device.App.GetType (Device.App.GetCustomAttribute<ResourceDesignerAttribute> ().FullName, true);

		/// <summary>The name of the resource with this id in a Resource nested class (Id, Layout, String…), or null.</summary>
		public static string NameOf (string kind, int id)
		{
			if (id == 0 || Device.App == null)
				return null;
			var t = Designer.GetNestedType (kind);
			return t?.GetFields ().FirstOrDefault (f => f.IsLiteral && f.FieldType == typeof (int) && (int) f.GetValue (null) == id)?.Name;
		}

		/// <summary>The id of a named resource in a Resource nested class, or 0.</summary>
		public static int IdOf (string kind, string name)
		{
			var f = Designer.GetNestedType (kind)?.GetField (name);
			return f == null ? 0 : (int) f.GetValue (null);
		}

		/// <summary>The app's Resources folder.</summary>
		internal static string Root => Path.Combine (Device.AppDirectory, "Resources");

		/// <summary>A file under the app's Resources folder.</summary>
		public static string FilePath (string folder, string name) => Path.Combine (Root, folder, name);

		/// <summary>The element of a values resource ("string:app_name").</summary>
		static XElement Value (string type, string name)
		{
			if (values == null) {
				var all = new Dictionary<string, XElement> ();
				var dir = Path.Combine (Root, "values");
				if (Directory.Exists (dir))
					foreach (var f in Directory.GetFiles (dir, "*.xml"))
						foreach (var e in XDocument.Load (f).Root.Elements ())
							all [e.Name.LocalName + ":" + (string) e.Attribute ("name")] = e;
				values = all;
			}
			return values.TryGetValue (type + ":" + name, out var v) ? v : null;
		}

		/// <summary>Resolves "@string/x", "@color/x" and the like to their value; other text is returned as is.</summary>
		public static string Resolve (string text)
		{
			if (text == null || !text.StartsWith ("@") || !text.Contains ('/'))
				return text;
			var parts = text.Substring (1).Split ('/');
			return Value (parts [0], parts [1])?.Value ?? text;
		}

		/// <summary>The id an "@kind/name" or "@+id/name" reference names.</summary>
		public static int Reference (string text)
		{
			if (text == null || !text.StartsWith ("@"))
				return 0;
			var parts = text.TrimStart ('@', '+').Split ('/');
			if (parts.Length != 2)
				return 0;
			var kind = parts [0] == "anim" ? "Animation" : char.ToUpperInvariant (parts [0] [0]) + parts [0].Substring (1);
			return IdOf (kind, parts [1]);
		}

		public string GetString (int id) => Value ("string", NameOf ("String", id))?.Value ?? throw new NotFoundException ("String resource ID #0x" + id.ToString ("x"));

		public string [] GetStringArray (int id)
		{
			var e = Value ("string-array", NameOf ("Array", id)) ?? throw new NotFoundException ("Array resource ID #0x" + id.ToString ("x"));
			return e.Elements ("item").Select (i => Resolve (i.Value)).ToArray ();
		}

		public Graphics.Color GetColor (int id) => Graphics.Color.ParseColor (Value ("color", NameOf ("Color", id)).Value);

		public Graphics.Drawables.Drawable GetDrawable (int id) => new Graphics.Drawables.BitmapDrawable (Graphics.BitmapFactory.DecodeResource (this, id)) { ResourceId = id };

		public class Theme : Java.Lang.Object { }

		public class NotFoundException : Exception
		{
			public NotFoundException (string message) : base (message) { }
		}
	}

	public enum Orientation { Portrait = 1, Landscape = 2 }

	public class Configuration : Java.Lang.Object
	{
		public Orientation Orientation { get; set; }
	}

	/// <summary>Assets read from the app's output Assets folder.</summary>
	public class AssetManager : Java.Lang.Object
	{
		internal static readonly AssetManager Instance = new AssetManager ();

		public static string Root => Path.Combine (Device.AppDirectory, "Assets");

		public Stream Open (string fileName) => File.OpenRead (Path.Combine (Root, fileName));

		/// <summary>The names of the files and folders in an asset folder.</summary>
		public string [] List (string path)
		{
			var dir = Path.Combine (Root, path);
			if (!Directory.Exists (dir))
				return new string [0];
			return Directory.GetFileSystemEntries (dir).Select (Path.GetFileName).OrderBy (n => n, StringComparer.Ordinal).ToArray ();
		}
	}

	/// <summary>Styled attributes: the attribute set's values for the attrs of a styleable.</summary>
	public class TypedArray : Java.Lang.Object
	{
		readonly Util.IAttributeSet set;
		readonly int [] attrs;

		internal TypedArray (Util.IAttributeSet set, int [] attrs) { this.set = set; this.attrs = attrs; }

		string Raw (int index)
		{
			var name = Resources.NameOf ("Attribute", attrs [index]);
			return name == null || set == null ? null : Resources.Resolve (set.GetAttributeValue (null, name));
		}

		public string GetString (int index) => Raw (index);
		public int GetInteger (int index, int defValue) => int.TryParse (Raw (index), out var v) ? v : defValue;
		public void Recycle () { }
	}
}

// Stand-in for Android.Views' LayoutInflater, MenuInflater and menus: layouts and menus are read from the app's
// Resources/layout and Resources/menu XML; tags become the stand-in views (custom views by full class name).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	/// <summary>
	/// Only ids, visibility, sizes, margins and DrawerLayout gravity come from android: attributes,
	/// besides what each view's Inflated reads. Styles, themes, layout_weight and the other
	/// attributes Android applies are ignored.
	/// </summary>
	public class LayoutInflater : Java.Lang.Object
	{
		/// <summary>The XML namespace of the android: attributes in layouts and menus.</summary>
		internal const string AndroidNamespace = "http://schemas.android.com/apk/res/android";
		static readonly XNamespace android = AndroidNamespace;
		static readonly string [] standard = { "Android.Widget.", "Android.Views.", "Android.Webkit." };
		readonly Context context;

		internal LayoutInflater (Context context) { this.context = context; }

		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var name = Resources.NameOf ("Layout", resource) ?? throw new Resources.NotFoundException ("Layout resource ID #0x" + resource.ToString ("x"));
			var xml = XDocument.Load (Resources.FilePath ("layout", name + ".xml")).Root;
			var view = Build (xml, root);
			if (root != null && attachToRoot) {
				root.AddView (view);
				return root;
			}
			return view;
		}

		View Build (XElement e, ViewGroup parent)
		{
			var attrs = new AttributeSet (e);
			var type = ViewType (e.Name.LocalName);
			var view = (View) Activator.CreateInstance (type, context, attrs);
			var id = Resources.Reference ((string) e.Attribute (android + "id"));
			if (id != 0)
				view.Id = id;
			switch ((string) e.Attribute (android + "visibility")) {
			case "gone": view.Visibility = ViewStates.Gone; break;
			case "invisible": view.Visibility = ViewStates.Invisible; break;
			}
			// With no parent, the root still gets MarginLayoutParams from a throwaway ViewGroup,
			// whereas Android's inflate with a null root leaves its layout params null.
			var lp = (parent ?? new ViewGroup (context)).GenerateLayoutParams (Dimension (e, "layout_width"), Dimension (e, "layout_height"));
			if (lp is ViewGroup.MarginLayoutParams m) {
				int all = Dimension (e, "layout_margin", 0);
				m.SetMargins (Dimension (e, "layout_marginLeft", all), Dimension (e, "layout_marginTop", all), Dimension (e, "layout_marginRight", all), Dimension (e, "layout_marginBottom", all));
			}
			if (lp is Support.V4.Widget.DrawerLayout.LayoutParams d)
				d.Gravity = (string) e.Attribute (android + "layout_gravity") switch {
					"start" => Support.V4.Widget.GravityCompat.Start, "left" => (int) GravityFlags.Left,
					"end" => Support.V4.Widget.GravityCompat.End, "right" => (int) GravityFlags.Right, _ => 0 };
			view.LayoutParameters = lp;
			view.Inflated (attrs);
			if (view is ViewGroup group)
				foreach (var c in e.Elements ()) {
					var child = Build (c, group);
					group.AddView (child, -1, child.LayoutParameters);
				}
			view.FinishInflate ();
			return view;
		}

		/// <summary>The view class for a layout tag: a standard widget, a support class by its Java name, or a custom view by its full C# name.</summary>
		static Type ViewType (string tag)
		{
			if (!tag.Contains ('.'))
				return standard.Select (ns => typeof (View).Assembly.GetType (ns + tag)).FirstOrDefault (t => t != null)
					?? throw new InvalidOperationException ("Binary XML: error inflating class " + tag);
			var csharp = string.Join (".", tag.Split ('.').Select ((p, i) => i < tag.Split ('.').Length - 1 ? char.ToUpperInvariant (p [0]) + p.Substring (1) : p));
			foreach (var name in new [] { tag, csharp })
				foreach (var a in new [] { Device.App, typeof (View).Assembly }.Concat (AppDomain.CurrentDomain.GetAssemblies ()))
					if (a?.GetType (name) is Type t)
						return t;
			throw new InvalidOperationException ("Binary XML: error inflating class " + tag);
		}

		static int Dimension (XElement e, string name, int missing = ViewGroup.LayoutParams.WrapContent)
		{
			var v = (string) e.Attribute (android + name);
			if (v == null)
				return missing;
			if (v == "match_parent" || v == "fill_parent")
				return ViewGroup.LayoutParams.MatchParent;
			if (v == "wrap_content")
				return ViewGroup.LayoutParams.WrapContent;
			// A @dimen/ reference has no leading number and counts as missing, and sp is scaled
			// like dp; Android resolves the reference and scales sp by the font setting.
			var number = new string (v.TakeWhile (c => char.IsDigit (c) || c == '.' || c == '-').ToArray ());
			if (!float.TryParse (number, NumberStyles.Float, CultureInfo.InvariantCulture, out var f))
				return missing;
			return v.EndsWith ("px") ? (int) f : (int) (f * Device.Density + 0.5f);
		}
	}

	/// <summary>The attributes of a layout element, by local name.</summary>
	class AttributeSet : Java.Lang.Object, IAttributeSet
	{
		readonly XElement element;
		public AttributeSet (XElement element) { this.element = element; }
		public string GetAttributeValue (string ns, string name) =>
			(string) element.Attributes ().FirstOrDefault (a => a.Name.LocalName == name && (ns == null || a.Name.NamespaceName == ns));
		public int GetAttributeResourceValue (string ns, string name, int defaultValue)
		{
			var id = Resources.Reference (GetAttributeValue (ns, name));
			return id == 0 ? defaultValue : id;
		}
	}

	public class MenuInflater : Java.Lang.Object
	{
		static readonly XNamespace android = LayoutInflater.AndroidNamespace;
		internal MenuInflater (Context context) { }

		public void Inflate (int menuRes, IMenu menu)
		{
			var name = Resources.NameOf ("Menu", menuRes);
			// Only the id and title of top-level item elements are read. Items inside group or
			// nested menu elements, and attributes such as icon or showAsAction, are lost, unlike
			// Android.
			foreach (var item in XDocument.Load (Resources.FilePath ("menu", name + ".xml")).Root.Elements ("item"))
				menu.Add (0, Resources.Reference ((string) item.Attribute (android + "id")), 0, Resources.Resolve ((string) item.Attribute (android + "title")));
		}
	}

	public interface IMenu : IJavaObject
	{
		IMenuItem Add (int groupId, int itemId, int order, string title);
		IMenuItem FindItem (int id);
	}

	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		string TitleFormatted { get; }
	}

	class Menu : Java.Lang.Object, IMenu
	{
		readonly List<IMenuItem> items = new List<IMenuItem> ();
		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			var i = new MenuItem (itemId, title);
			items.Add (i);
			return i;
		}
		public IMenuItem FindItem (int id) => items.FirstOrDefault (i => i.ItemId == id);
	}

	class MenuItem : Java.Lang.Object, IMenuItem
	{
		public MenuItem (int id, string title) { ItemId = id; TitleFormatted = title; }
		public int ItemId { get; }
		public string TitleFormatted { get; }
	}
}

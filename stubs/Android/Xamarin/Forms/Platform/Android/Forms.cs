// Stand-in for the Android platform part of Xamarin.Forms (Forms.Init, Page.CreateFragment): a page is shown in a
// fragment whose views stand for its labels and buttons (a tap on a button view clicks the Forms button).
using global::Android.Content;
using global::Android.OS;
using global::Android.Views;
using global::Android.Widget;

namespace Xamarin.Forms
{
	public static class Forms
	{
		public static void Init (Context activity, Bundle bundle) { }
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public static class PageExtensions
	{
		public static global::Android.App.Fragment CreateFragment (this ContentPage view, Context context) => new PageFragment (view);
	}

	class PageFragment : global::Android.App.Fragment
	{
		readonly ContentPage page;
		public PageFragment (ContentPage page) { this.page = page; }

		public override global::Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var root = new LinearLayout (Activity) { Orientation = Orientation.Vertical };
			if (!string.IsNullOrEmpty (page.Title))
				root.AddView (new TextView (Activity) { Text = page.Title });
			Render (page.Content, root);
			return root;
		}

		void Render (Element element, ViewGroup parent)
		{
			switch (element) {
			case Label label:
				parent.AddView (new TextView (Activity) { Text = label.Text ?? "" });
				break;
			case Button button:
				var b = new global::Android.Widget.Button (Activity) { Text = button.Text ?? "" };
				b.Click += (s, e) => ((IButtonController) button).SendClicked ();
				parent.AddView (b);
				break;
			case Layout<Xamarin.Forms.View> layout:
				var group = new LinearLayout (Activity) { Orientation = Orientation.Vertical };
				foreach (var child in layout.Children)
					Render (child, group);
				parent.AddView (group);
				break;
			}
		}
	}
}

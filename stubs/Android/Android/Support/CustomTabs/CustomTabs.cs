// Stand-in for the support custom tabs library: launching a custom tab opens another app, so it is written to the
// stand-in device's log with the address.
using Android.App;
using Android.Content;

namespace Android.Support.CustomTabs
{
	public class CustomTabsIntent : Java.Lang.Object
	{
		readonly int toolbarColor;
		CustomTabsIntent (int toolbarColor) { this.toolbarColor = toolbarColor; }

		public void LaunchUrl (Context context, Android.Net.Uri url) => Device.Write ("custom tab " + url + " toolbar=#" + toolbarColor.ToString ("X8"));

		public class Builder : Java.Lang.Object
		{
			int toolbarColor;
			public Builder SetShowTitle (bool showTitle) => this;
			public Builder SetToolbarColor (int color) { toolbarColor = color; return this; }
			public Builder SetSecondaryToolbarColor (int color) => this;
			public Builder SetStartAnimations (Context context, int enterResId, int exitResId) => this;
			public Builder SetExitAnimations (Context context, int enterResId, int exitResId) => this;
			public CustomTabsIntent Build () => new CustomTabsIntent (toolbarColor);
		}
	}
}

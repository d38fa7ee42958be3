/*
 * A Fragment that shows a local HTML file in a WebView. The file path is this app's folder under
 * external storage joined with the page path given to the constructor. The page is zoomed out to
 * fit, JavaScript is enabled, and a MyWebViewClient is set on the view.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Webkit;
using Java.IO;

namespace DalleVan
{
	public class WebViewInfoFragment : Fragment
	{
		Context _context;
		private WebView infoView;
		private string _pageUrl;
		/// <summary>
		/// Computed once per process when the class is first used, as the external storage root,
		/// then Android/data, then the package name, ending with a slash. The page path is appended
		/// to it directly.
		/// </summary>
		private static string _basePath = Android.OS.Environment.ExternalStorageDirectory + "/Android/data/" + Application.Context.PackageName + "/";

        /// <summary>
        /// Only the web view client uses the context.
        /// </summary>
        public WebViewInfoFragment(Context context, string pageUrl)
		{
			_context = context;
			_pageUrl = pageUrl;
		}

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
		Bundle savedInstanceState)
		{

			View infoView = inflater.Inflate(Resource.Layout.remote_control, container, false);
			this.infoView = (WebView)infoView.FindViewById(Resource.Id.webview);
			this.infoView.Settings.LoadWithOverviewMode = true;
			this.infoView.Settings.UseWideViewPort = true;
            this.infoView.Settings.JavaScriptEnabled = true;
			// A 1 percent initial scale, together with overview mode and the wide viewport, lets
			// the WebView zoom out to fit the page's width.
			this.infoView.SetInitialScale(1);

            File file = new Java.IO.File(_basePath + _pageUrl);
			this.infoView.LoadUrl("file:///" + file.AbsolutePath);
			this.infoView.SetWebViewClient(new MyWebViewClient(_context));
			return infoView;
		}
	}
}

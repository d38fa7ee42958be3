// Stand-in for Android.Webkit: a WebView loads a file:// page (the app's assets for file:///android_asset/) by
// reading it, and any other address by writing it to the stand-in device's log.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
	/// <summary>
	/// Settings are plain flags that change nothing, and SetWebChromeClient and the scale, cache
	/// and history calls do nothing. LoadUrl never asks the client's ShouldOverrideUrlLoading.
	/// </summary>
	public class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }
		public bool DomStorageEnabled { get; set; }
		public bool AllowFileAccessFromFileURLs { get; set; }
		public bool AllowUniversalAccessFromFileURLs { get; set; }
		public bool BuiltInZoomControls { get; set; }
		public bool LoadWithOverviewMode { get; set; }
		public bool UseWideViewPort { get; set; }
	}

	public class WebViewClient : Java.Lang.Object
	{
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;
		public virtual void OnPageFinished (WebView view, string url) { }
	}

	public class WebChromeClient : Java.Lang.Object { }

	public class WebView : ViewGroup
	{
		WebViewClient client;

		public WebView (Context context) : base (context) { }
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public WebSettings Settings { get; } = new WebSettings ();
		public string Url { get; private set; }
		/// <summary>The loaded page's HTML (null when the page is not a local file or could not be read).</summary>
		public string Content { get; private set; }
		public string Title => Content == null ? null : Regex.Match (Content, "<title>(.*?)</title>", RegexOptions.Singleline | RegexOptions.IgnoreCase).Groups [1].Value.Trim ();

		public void SetWebViewClient (WebViewClient client) => this.client = client;
		public void SetWebChromeClient (WebChromeClient client) { }
		public void SetInitialScale (int scaleInPercent) { }
		public void ClearCache (bool includeDiskFiles) { }
		public void ClearHistory () { }

		public void LoadUrl (string url)
		{
			// A javascript: URL runs nothing and fires no callback here, whereas Android evaluates
			// it in the page.
			if (url.StartsWith ("javascript:"))
				return;
			Url = url;
			Content = null;
			if (url.StartsWith ("file:")) {
				var path = "/" + url.Substring (5).Split ('?', '#') [0].TrimStart ('/');
				const string assets = "/android_asset/";
				if (path.StartsWith (assets))
					path = Path.Combine (Android.Content.Res.AssetManager.Root, path.Substring (assets.Length));
				if (File.Exists (path))
					Content = File.ReadAllText (path);
				else
					Device.Write ("webview " + url + " net::ERR_FILE_NOT_FOUND");
			} else
				Device.Write ("webview " + url);
			Device.Post (() => client?.OnPageFinished (this, url));
		}

		internal override string Describe ()
		{
			if (Url == null)
				return null;
			var text = Content == null ? null : Regex.Replace (Regex.Replace (Content, "<(script|style|title)[^>]*>.*?</\\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase), "<[^>]+>", " ");
			text = text == null ? "" : " " + string.Join (" ", text.Split ((char []) null, StringSplitOptions.RemoveEmptyEntries));
			return "(page " + Url + (string.IsNullOrEmpty (Title) ? "" : " \"" + Title + "\"") + ")" + (text.Length > 200 ? text.Substring (0, 200) + "…" : text);
		}
	}
}

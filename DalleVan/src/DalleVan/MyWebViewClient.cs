using Android.Content;
using Android.Webkit;

namespace DalleVan
{
    /// <summary>
    /// Keeps the app's local pages in the web view and opens any other link in the browser.
    /// </summary>
    public class MyWebViewClient : WebViewClient
    {
        Context _context;

        public MyWebViewClient(Context context)
        {
            _context = context;
        }

        /// <summary>
        /// file:// links load in place; other addresses go to an ACTION_VIEW intent.
        /// </summary>
        public override bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            if (url.StartsWith("file:"))
                return false;
            _context.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(url)));
            return true;
        }
    }
}

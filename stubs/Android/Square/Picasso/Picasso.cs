// Stand-in for the Picasso image library: shows the placeholder, then loads the image (a local file, or an
// address fetched on the thread pool) into the ImageView on the UI thread.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Widget;

namespace Square.Picasso
{
	public class Picasso : Java.Lang.Object
	{
		static readonly HttpClient http = new HttpClient ();
		Picasso () { }

		public static Picasso With (Context context) => new Picasso ();
		public RequestCreator Load (string path) => new RequestCreator (path);

		public class RequestCreator : Java.Lang.Object
		{
			readonly string path;
			int placeholder;
			internal RequestCreator (string path) { this.path = path; }

			public RequestCreator Placeholder (int placeholderResId) { placeholder = placeholderResId; return this; }

			public void Into (ImageView target)
			{
				if (placeholder != 0)
					target.SetImageResource (placeholder);
				Task.Run (async () => {
					byte [] data = null;
					try {
						var local = path.StartsWith ("file://") ? new Uri (path).LocalPath : path;
						if (File.Exists (local))
							data = File.ReadAllBytes (local);
						else if (path.StartsWith ("http"))
							data = await http.GetByteArrayAsync (path);
					} catch (Exception e) {
						Device.Write ("picasso " + path + " failed: " + e.Message);
					}
					var bitmap = data == null ? null : BitmapFactory.DecodeByteArray (data, 0, data.Length);
					if (bitmap != null)
						Device.Post (() => target.SetImageBitmap (bitmap));
				});
			}
		}
	}
}

using System.IO;
using Android.Content;

namespace DalleVan.BitmapUtil
{
    /// <summary>
    /// Disk cache of bitmaps in a folder named after the cache and its version, under the app's
    /// folder on external storage.
    /// </summary>
    public class BitmapCache
    {
        private BitmapCache(string cacheDir)
        {
        }

        /// <summary>
        /// Creates the folder &lt;external&gt;/Android/data/&lt;package&gt;/&lt;name&gt;/&lt;version&gt; if missing.
        /// </summary>
        public static BitmapCache CreateCache(Context context, string name, string version)
        {
            string dir = Android.OS.Environment.ExternalStorageDirectory + "/Android/data/" + context.PackageName + "/" + name + "/" + version;
            Directory.CreateDirectory(dir);
            return new BitmapCache(dir);
        }
    }
}

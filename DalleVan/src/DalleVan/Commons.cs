using System.IO;
using Android.Content;

namespace DalleVan
{
    /// <summary>
    /// Start-up helpers shared by the app's activities.
    /// </summary>
    public static class Commons
    {
        /// <summary>
        /// Copies the asset folder, with its subfolders, into the app's folder on external storage
        /// (&lt;external&gt;/Android/data/&lt;package&gt;/&lt;folder&gt;), where the web view pages are read
        /// from. Files already there are overwritten.
        /// </summary>
        public static void CopyFolderRecursivelyFromAssets(string folder, Context context)
        {
            string basePath = Android.OS.Environment.ExternalStorageDirectory + "/Android/data/" + context.PackageName + "/";
            CopyAssetEntry(folder, basePath, context);
        }

        /// <summary>
        /// An asset path that lists no entries is a file, so it is copied; otherwise each entry is
        /// copied in turn.
        /// </summary>
        static void CopyAssetEntry(string assetPath, string basePath, Context context)
        {
            string[] entries = context.Assets.List(assetPath);
            if (entries.Length == 0)
            {
                using (Stream input = context.Assets.Open(assetPath))
                using (FileStream output = File.Create(basePath + assetPath))
                {
                    input.CopyTo(output);
                }
                return;
            }
            Directory.CreateDirectory(basePath + assetPath);
            foreach (string entry in entries)
            {
                CopyAssetEntry(assetPath + "/" + entry, basePath, context);
            }
        }
    }
}

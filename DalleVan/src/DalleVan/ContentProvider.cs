/*
 * Serves remote files as byte arrays and keeps a copy of each under an app-specific folder on
 * external storage. The static constructor sets the shared base path and creates the contents
 * folder once. The GetFileAsync overloads build a cache path, either from the URL segments and a
 * record id or from a folder and file name the caller passes. They then read the cache, download
 * the file when allowed and online, and write it to disk. GetLoggedUserImage and
 * GetLocalSocialImage store and read profile images per user and account provider. Most failures
 * come back as null rather than as exceptions.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using System.IO;
using Android.Content;
using Android.Net;
using Android.Util;
using Android.OS;
using Android.App;
using GartaTo.Models;

namespace DalleVan
{
    public class ContentProvider
    {
        /// <summary>
        /// Tag used by the logging in GetLocalFile and GetLocalSocialImage.
        /// </summary>
        private const string DALTALOR_LOG_TAG = "DALTALOR_LOG";
        const string CONTENTS_FILES_DIR = "files";
        const string USER_IMAGES_DIR = "user";

        /// <summary>
        /// Ends with a slash, so plain concatenation such as _basePath + CONTENTS_FILES_DIR gives a
        /// valid ".../files" path.
        /// </summary>
        static string _basePath = null;

        /// <summary>
        /// A static constructor runs before any static member is first used, so _basePath is always
        /// set before any method builds a path from it.
        /// </summary>
        static ContentProvider()
        {
            // For a package named p, this gives "<external storage>/Android/data/p/".
            _basePath = Android.OS.Environment.ExternalStorageDirectory + "/Android/data/" + Application.Context.PackageName + "/";
            Java.IO.File myDir = new Java.IO.File(_basePath + CONTENTS_FILES_DIR);

            var created = false;
            // If the folder already exists, created stays false and the "not created" message is
            // logged even though the folder is there.
            if (!myDir.Exists())
            {
                created = myDir.Mkdirs();
            }
            if (!created)
            {
                Log.Debug("ContentProvider", "cartella non creata");
            }
            else
            {
                Log.Debug("ContentProvider", "cartella creata");
            }
        }

        /// <summary>
        /// Tries the cache first; offline keeps it to the cache, else a missing file is downloaded.
        /// </summary>
        public static async Task<byte[]> GetFileAsync(String fileUrl, int recordId, Boolean offline)
        {
            return await GetFileAsync(fileUrl, recordId, true, offline);
        }

        /// <summary>
        /// With firstOffline or offlineOnly set, the cache is read first. offlineOnly never
        /// downloads. With both flags false and a connection, the file is always downloaded. With
        /// both false and no connection, the cache is read as the fallback. With firstOffline set
        /// and a cache miss while offline, the result is null.
        /// </summary>
        public static async Task<byte[]> GetFileAsync(String fileUrl, int recordId, Boolean firstOffline, Boolean offlineOnly)
        {
            try
            {

                string[] segments = new System.Uri(fileUrl).AbsolutePath.Split("/".ToCharArray());
                string type = segments[segments.Length - 2];
                string fileName = segments[segments.Length - 1];
                int dot = fileUrl.LastIndexOf(".");
                String extension = fileUrl.Substring(dot + 1);
                string folder = System.IO.Path.Combine(_basePath, CONTENTS_FILES_DIR, type, recordId.ToString());
                string filePath = System.IO.Path.Combine(folder, fileName);

                byte[] resultBytes = null;
                
                

                //read from local file if exists AND firstOffline is TRUE
                if (firstOffline || offlineOnly)
                {
                    resultBytes = GetLocalFile(folder, fileName);
                    
                }
                //File does not exsist... check if network is available
                if (resultBytes == null && !offlineOnly && IsInternetConnectionAvailable())
                {
                    bool dirExists = false;
                    WebClient webClient = new WebClient();
                    Java.IO.File dirFiles = new Java.IO.File(_basePath + CONTENTS_FILES_DIR);

                    
                    // Without the base contents folder the method returns null and does not try
                    // the cache.
                    if (dirFiles.Exists())
                    {
                        Java.IO.File dir = new Java.IO.File(folder);
                        // The per-type and per-record folder is created on demand. If Mkdirs
                        // fails, the method returns null.
                        if (!dir.Exists())
                        {
                            dirExists = dir.Mkdirs();
                        }
                        else
                        {
                            dirExists = true;
                        }
                        if (dirExists)
                        {
                            try
                            {
                                byte[] result = await webClient.DownloadDataTaskAsync(fileUrl);
                                // The file is written before the bytes are returned, so the next
                                // cache read finds it. A write error lands in the catch, which
                                // discards the bytes that were downloaded and reads the cache.
                                File.WriteAllBytes(filePath, result);
                                resultBytes = result;
                            }
                            catch (Exception ex)
                            {
                                return GetLocalFile(folder, fileName);
                            }

                        }
                        else
                        {
                            return null;
                        }

                    }
                    else
                    {
                        return null;
                    }


                }
                else
                {
                    // This branch also runs when the cache already answered or offlineOnly is set.
                    // When neither flag is set, it is reached only for lack of a connection, so
                    // the cache is read as the fallback.
                    if (!firstOffline && !offlineOnly)
                    {
                        resultBytes = GetLocalFile(folder, fileName);
                    }
                }


                return resultBytes;
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        /// <summary>
        /// The caller fixes the cache folder, relative to the base path, and the file name, so the
        /// URL's shape does not matter. For folder "assets/x" and name "a.png" the file is
        /// base/assets/x/a.png. The flags follow the same rules as the record-id overload.
        /// </summary>
        public static async Task<byte[]> GetFileAsync(String fileUrl, string assetDestinationFolder, string fileName, Boolean firstOffline, Boolean offlineOnly)
        {
            try
            {

                int dot = fileUrl.LastIndexOf(".");
                String extension = fileUrl.Substring(dot + 1);
                // Path.Combine returns assetDestinationFolder alone when it is a rooted path,
                // which drops the base path.
                string folder = System.IO.Path.Combine(_basePath, assetDestinationFolder);
                string filePath = System.IO.Path.Combine(folder, fileName);

                byte[] resultBytes = null;



                //read from local file if exists AND firstOffline is TRUE
                if (firstOffline || offlineOnly)
                {
                    resultBytes = GetLocalFile(folder, fileName);

                }
                //File does not exsist... check if network is available
                if (resultBytes == null && !offlineOnly && IsInternetConnectionAvailable())
                {
                    bool dirExists = false;
                    WebClient webClient = new WebClient();


                    // The download only happens if the base folder exists; a missing target folder
                    // is created below.
                    if (new Java.IO.File(_basePath).Exists())
                    {
                        Java.IO.File dir = new Java.IO.File(folder);
                        if (!dir.Exists())
                        {
                            dirExists = dir.Mkdirs();
                        }
                        else
                        {
                            dirExists = true;
                        }
                        if (dirExists)
                        {
                            try
                            {
                                byte[] result = await webClient.DownloadDataTaskAsync(fileUrl);
                                File.WriteAllBytes(filePath, result);
                                resultBytes = result;
                            }
                            catch (Java.Lang.Exception)
                            {
                                return GetLocalFile(folder, fileName);
                            }
                            catch (Exception ex)
                            {
                                return GetLocalFile(folder, fileName);
                            }


                        }
                        else
                        {
                            return null;
                        }

                    }
                    else
                    {
                        return null;
                    }


                }
                else
                {
                    if (!firstOffline && !offlineOnly)
                    {
                        resultBytes = GetLocalFile(folder, fileName);
                    }
                }
                return resultBytes;
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        // Use local file
        public static byte[] GetLocalFile(String folderPath, String fileName)
        {
            // Reads the whole file into a buffer sized from the file's length cast to int, in a
            // single Read call. A missing file or a read error is logged and gives null.
            string absolutePath = System.IO.Path.Combine(folderPath, fileName);
            Java.IO.File file = new Java.IO.File(absolutePath);
            byte[] result;
            
            if (file.Exists())
            {
                result = new byte[(int)file.Length()];
                try
                {
                    Java.IO.FileInputStream stream = new Java.IO.FileInputStream(file);
                    stream.Read(result); // Read from the stream
                    stream.Close();
                    
                    Log.Error(DALTALOR_LOG_TAG, "GetLocalFile: read from disk " + file.ToString() + "  " + result.ToString());
                    return result;
                }
                catch (Exception ex)
                {
                  
                    Log.Error(DALTALOR_LOG_TAG, "GetLocalFile: " + ex.Message);
                    return null;
                }
            }
                
            else
            {
                Log.Error(DALTALOR_LOG_TAG, "GetLocalFile: file not exists: " + absolutePath);
                return null;
            }
        }

        /// <summary>
        /// Reads base/user/&lt;userId&gt;/&lt;provider&gt;.png, where the enum value's name forms
        /// the file name. GetLoggedUserImage writes files in the same layout.
        /// </summary>
        public static byte[] GetLocalSocialImage(int userId, AccountProviderType social)
        {
            string absolutePath = System.IO.Path.Combine(System.IO.Path.Combine(_basePath, USER_IMAGES_DIR,userId.ToString()), social + ".png");
            Java.IO.File file = new Java.IO.File(absolutePath);
            byte[] result;
            if (file.Exists())
            {
                result = new byte[(int)file.Length()];
                try
                {
                    Java.IO.FileInputStream stream = new Java.IO.FileInputStream(file);
                    stream.Read(result); // Read from the stream
                    stream.Close();

                    Log.Error(DALTALOR_LOG_TAG, "GetLocalSocialImage: read from disk " + file.ToString() + "  " + result.ToString());
                    return result;
                }
                catch (Exception ex)
                {
                    return null;
                }
            }

            else
            {
                return null;
            }
        }



        /// <summary>
        /// True only when an active network exists and reports itself connected. No server is
        /// contacted.
        /// </summary>
        public static bool IsInternetConnectionAvailable()
        {
            var networkInfo = ((ConnectivityManager)Application.Context.GetSystemService(Context.ConnectivityService)).ActiveNetworkInfo;
            return networkInfo != null && networkInfo.IsConnected;
        }

        /// <summary>
        /// Goes through the three-argument overload with offline false: cache first, then download.
        /// </summary>
        public static async Task<byte[]> GetFileAsync(String fileUrl, int recordId)
        {
            return await GetFileAsync(fileUrl, recordId, false);
        }

        /// <summary>
        /// Both backslash and forward slash forms of http and https count as remote; anything else,
        /// even an empty string, counts as local. A null path throws.
        /// </summary>
        public static Boolean IsLocalPath(String path)
        {
            if (path.StartsWith("https:\\") || path.StartsWith("http:\\") || path.StartsWith("https://") || path.StartsWith("http://"))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// When online this always downloads and overwrites the cached image, with no cache-first
        /// read. The cache is used when there is no connection or the download fails.
        /// </summary>
        public static async Task<byte[]> GetLoggedUserImage(string fileUrl, int userId, AccountProviderType social)
        {
            try
            {

                // The stored file name comes from the account provider, not from the URL. The URL
                // parse still throws on bad input, and that exception ends in the outer catch as
                // null.
                string[] segments = new System.Uri(fileUrl).AbsolutePath.Split("/".ToCharArray());
                string type = segments[segments.Length - 2];
                string fileName = segments[segments.Length - 1];
                int dot = fileUrl.LastIndexOf(".");
                String extension = fileUrl.Substring(dot + 1);
                string folder = System.IO.Path.Combine(_basePath, USER_IMAGES_DIR, userId.ToString());
                string filePath = System.IO.Path.Combine(folder, social + ".png");

                byte[] resultBytes = null;


                //File does not exsist... check if network is available
                if (IsInternetConnectionAvailable())
                {
                    bool dirExists = false;
                    WebClient webClient = new WebClient();
                    // The download needs base/files to exist, which the static constructor
                    // creates. The user image folder itself is created below.
                    Java.IO.File dirFiles = new Java.IO.File(_basePath + CONTENTS_FILES_DIR);


                    if (dirFiles.Exists())
                    {
                        Java.IO.File dir = new Java.IO.File(folder);
                        if (!dir.Exists())
                        {
                            dirExists = dir.Mkdirs();
                        }
                        else
                        {
                            dirExists = true;
                        }
                        if (dirExists)
                        {
                            try
                            {
                                byte[] result = await webClient.DownloadDataTaskAsync(fileUrl);
                                System.IO.File.WriteAllBytes(filePath, result);
                                resultBytes = result;
                            }
                            catch (Exception ex)
                            {
                                // A failed download falls back to the copy already cached.
                                return GetLocalFile(folder, social + ".png");
                            }

                        }
                        else
                        {
                            return null;
                        }

                    }
                    else
                    {
                        return null;
                    }


                }
                else
                {
                    // Offline, this returns the last image saved for this user and provider, or
                    // null if none is stored.
                    resultBytes = GetLocalFile(folder, social + ".png");
                }


                return resultBytes;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}

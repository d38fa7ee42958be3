/*
 * Holds process-wide instances for the data layer. The static constructor creates a cloud service
 * listener and a connection listener, while a SQLite wrapper and a Commons DataProvider are
 * created on first request. The listeners adapt platform calls to Commons interfaces. The cloud
 * listener reads the service base URI from a Java system property and signs requests through the
 * native recognition wrapper, and the connection listener asks DalleVan.ContentProvider whether
 * internet access is up.
 */
using Android.Content;
using DraneTix.WebService;

namespace GartaTo.Data
{
    public class Provider
    {
        private static CloudServiceListener _cloudListener;
        private static SQLite _sqlite;
        private static ConnectionListener _internetConnectionListener;
        private static Commons.Logic.DataProvider _dataProvider;

        public static CloudServiceListener CloudListener => _cloudListener;

        /// <summary>
        /// Creates the wrapper on the first call and returns it from then on, so only the first
        /// caller's context is kept.
        /// </summary>
        public static SQLite GetSqlite(Context context)
        {
            if (_sqlite == null)
            {
                _sqlite = new SQLite(context);
            }
            return _sqlite;
        }

        public static ConnectionListener InternetConnectionListener => _internetConnectionListener;

        /// <summary>
        /// Runs before any static member is first used, so CloudListener and
        /// InternetConnectionListener are set by the time anything reads them.
        /// </summary>
        static Provider()
        {
            _cloudListener = new CloudServiceListener();
            _internetConnectionListener = new ConnectionListener();
        }

        /// <summary>
        /// The DataProvider is given a fresh SQLite instance, separate from the one GetSqlite
        /// caches.
        /// </summary>
        public static Commons.Logic.DataProvider GetDataProvider(Context context)
        {
            if (_dataProvider == null)
            {
                _dataProvider = new Commons.Logic.DataProvider(new SQLite(context), CloudListener, _internetConnectionListener);
            }
            return _dataProvider;
        }

        #region Data and Connection interface listeners

        public class CloudServiceListener : Commons.Data.ICloudServiceListener, IRequestListener
        {
            public string GetBaseRequestUri()
            {
                // Falls back to the built-in default address when the system property is not set.
                return Java.Lang.JavaSystem.GetProperty("dallevan.service.uri", "https://ws.recognition-service.example");
            }

            public string CreateSignature(string method, string body, string date, string pathAndQuery)
            {
                // The signature is computed in native code from the HTTP method, body, date and
                // path with query.
                return Com.Teltador.AR.Recognition.ARNativeWrapper.CreateServerSignature(method, body, date, pathAndQuery);
            }
        }

        public class ConnectionListener : Commons.Logic.IConnectionListener
        {
            public bool IsInternetConnectionAvailable()
            {
                return DalleVan.ContentProvider.IsInternetConnectionAvailable();
            }
        }

        #endregion
    }
}

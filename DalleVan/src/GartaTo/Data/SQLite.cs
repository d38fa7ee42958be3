/*
 * Wraps sqlite-net access to a database file in the app's personal folder, caching both the path
 * and one connection. DatabaseExists checks the file at that path. CopyPrecompiledDatabase seeds
 * the same path by streaming the asset databases/<name> into it. As a result, every method
 * resolves to whichever file the first dbName picked.
 */
using System;
using System.IO;
using Android.Content;
using Android.Util;
using Java.IO;
using SQLite;

namespace GartaTo.Data
{
    public class SQLite : Commons.Data.ISQLite
    {
        private string _databasePath;
        private Context _context;
        private SQLiteConnection _sqliteConnection;

        public SQLite(Context context)
        {
            _context = context;
        }

        /// <summary>
        /// The path is fixed by the first name passed. After GetDatabasePath("a.db"), a call with
        /// "b.db" still returns the path ending in a.db.
        /// </summary>
        public string GetDatabasePath(string dbName)
        {
            if (string.IsNullOrEmpty(_databasePath))
            {
                var basePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                _databasePath = Path.Combine(basePath, dbName);
            }
            return _databasePath;
        }

        /// <summary>
        /// One connection is made and reused, opened on the cached path. The true argument is
        /// sqlite-net's storeDateTimeAsTicks.
        /// </summary>
        public SQLiteConnection GetConnection(string dbName)
        {
            if (_sqliteConnection == null)
            {
                _sqliteConnection = new SQLiteConnection(GetDatabasePath(dbName), true);
            }
            return _sqliteConnection;
        }

        public bool DatabaseExists(string dbName)
        {
            return System.IO.File.Exists(GetDatabasePath(dbName));
        }

        public bool CopyPrecompiledDatabase(string dbName)
        {
            bool success = false;
            try
            {
                var assets = _context.Assets.Open("databases/"+dbName);
                var opStream = new FileOutputStream(GetDatabasePath(dbName));
                // Copies in 1024-byte chunks until Read returns zero or less, writing only the
                // bytes actually read each time.
                var buffer = new byte[1024];
                int length;
                while ((length = assets.Read(buffer, 0, buffer.Length)) > 0)
                {
                    opStream.Write(buffer, 0, length);
                }
                opStream.Flush();
                opStream.Close();
                assets.Close();
                success = true;
            }
            catch (System.Exception e)
            {
                Log.Error("SQLiteStorageOpenHelper","copyDataBaseFromAssets error:" + e.Message);
            }
            return success;
        }
    }
}

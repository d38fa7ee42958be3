/*
 * Keeps the app's local data in one sqlite-net database, with a getter and a setter per model.
 * Most setters use InsertOrReplace, so saving a row whose primary key already exists overwrites
 * it. Find-based getters return null when no row matches. Favourites and likes carry ToUpdate and
 * ToDelete flags, which the matching queries read back so that pending changes can be found later.
 * Nearby geo contents are chosen in memory by a haversine distance instead of in SQL.
 */
using System;
using System.Collections.Generic;
using SQLite;

using GartaTo.Models;
using static GartaTo.Commons.Logic.DataProvider;

namespace GartaTo.Commons.Data
{
    /// <summary>
    /// The app's data on the device, one sqlite-net table per model. The database is the bundled
    /// copy when the platform has one, else a new file; the tables are created on first use.
    /// </summary>
    public class LocalStorage
    {
        public const string DB_NAME = "gartato.db";
        /// <summary>
        /// Distance scales by this value, so every radius argument and returned distance is in
        /// metres.
        /// </summary>
        private const double EARTH_RADIUS_METERS = 6371000;

        private SQLiteConnection _db;

        public LocalStorage(ISQLite sqlite)
        {
            // The bundled copy is tried only when no file exists, so an existing database is never
            // replaced. GetConnection runs whether or not the copy succeeded.
            if (!sqlite.DatabaseExists(DB_NAME))
                sqlite.CopyPrecompiledDatabase(DB_NAME);
            _db = sqlite.GetConnection(DB_NAME);
            // CreateTable creates a missing table and adds missing columns to an existing one, so
            // an older bundled database gains newer fields. All of these calls must run before any
            // query in this class.
            _db.CreateTable<InfoContent>();
            _db.CreateTable<GeoContent>();
            _db.CreateTable<FavoriteContent>();
            _db.CreateTable<LikedContent>();
            _db.CreateTable<ContentGroup>();
            _db.CreateTable<ContentReview>();
            _db.CreateTable<AppSkin>();
            _db.CreateTable<User>();
            _db.CreateTable<User.Account>();
            _db.CreateTable<DeviceRegistration>();
            _db.CreateTable<Marker>();
            _db.CreateTable<MarkerPattern>();
            _db.CreateTable<Brand>();
        }

        #region Contents

        public InfoContent GetInfoContent(int contentId)
        {
            return _db.Find<InfoContent>(contentId);
        }

        /// <summary>
        /// The contents shown with the filters' view; a positive author id narrows them to that
        /// author.
        /// </summary>
        public List<InfoContent> GetInfoContents(InfoContentsDataFilters filters)
        {
            // An author id of zero or below means no author filter. For example, view 2 with
            // author 7 returns only author 7's rows in view 2, while view 2 with author 0 returns
            // every row in view 2.
            if (filters.ContentsAuthorId > 0)
                return _db.Query<InfoContent>("SELECT * FROM InfoContent WHERE ContentView = ? AND AuthorId = ? ORDER BY Id", filters.ContentsView, filters.ContentsAuthorId);
            return _db.Query<InfoContent>("SELECT * FROM InfoContent WHERE ContentView = ? ORDER BY Id", filters.ContentsView);
        }

        public void SetInfoContent(InfoContent content)
        {
            _db.InsertOrReplace(content);
        }

        public void SetGeoContent(GeoContent content)
        {
            _db.InsertOrReplace(content);
        }

        /// <summary>
        /// The geo contents of the given view within radius metres of the location, nearest
        /// first.
        /// </summary>
        public List<GeoContent> GetNearGeoContents(GeoLocation location, double radius, int contentsView)
        {
            List<GeoContent> near = new List<GeoContent>();
            // Every row of the view is loaded and measured in memory, so the cost grows with the
            // size of the table, not with the radius.
            foreach (GeoContent content in _db.Query<GeoContent>("SELECT * FROM GeoContent WHERE ContentView = ?", contentsView))
            {
                // The bound is inclusive: a content exactly radius metres away is kept.
                if (Distance(location, content.Latitude, content.Longitude) <= radius)
                    near.Add(content);
            }
            // Distances are recomputed on each comparison. List.Sort is unstable, so contents at
            // equal distance come back in no guaranteed order.
            near.Sort((a, b) => Distance(location, a.Latitude, a.Longitude).CompareTo(Distance(location, b.Latitude, b.Longitude)));
            return near;
        }

        /// <summary>
        /// Great-circle (haversine) distance in metres.
        /// </summary>
        private static double Distance(GeoLocation from, double latitude, double longitude)
        {
            // Differences are converted from degrees to radians. For example, from (0,0) to (0,1):
            // dLat is 0, dLon is about 0.0174533, and a is about 0.0000762.
            double dLat = (latitude - from.Latitude) * Math.PI / 180;
            double dLon = (longitude - from.Longitude) * Math.PI / 180;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(from.Latitude * Math.PI / 180) * Math.Cos(latitude * Math.PI / 180) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            // Continuing the example, asin(sqrt(a)) is about 0.0087266, which times 2 × 6371000
            // gives about 111195 m for one degree of longitude at the equator.
            return 2 * EARTH_RADIUS_METERS * Math.Asin(Math.Sqrt(a));
        }

        public ContentGroup GetContentGroup(int groupId)
        {
            return _db.Find<ContentGroup>(groupId);
        }

        public void SetContentGroup(ContentGroup contentGroup)
        {
            _db.InsertOrReplace(contentGroup);
        }

        public List<ContentReview> GetContentReviews(int contentId)
        {
            return _db.Query<ContentReview>("SELECT * FROM ContentReview WHERE ContentId = ? ORDER BY Id", contentId);
        }

        public ContentReview GetContentReview(int reviewId)
        {
            return _db.Find<ContentReview>(reviewId);
        }

        public void SetContentReview(ContentReview review)
        {
            _db.InsertOrReplace(review);
        }

        public List<AppSkin> GetAppSkins()
        {
            return _db.Table<AppSkin>().ToList();
        }

        public void SetAppSkin(AppSkin skin)
        {
            // Passing the type explicitly maps the row to the AppSkin table even if skin is an
            // instance of a derived class.
            _db.InsertOrReplace(skin, typeof(AppSkin));
        }

        #endregion

        #region Favourites and likes

        public FavoriteContent GetFavoriteContent(int contentId)
        {
            return _db.Find<FavoriteContent>(contentId);
        }

        public List<FavoriteContent> GetFavoriteContents()
        {
            return _db.Table<FavoriteContent>().ToList();
        }

        public List<FavoriteContent> GetFavoriteContentsToUpdate()
        {
            // sqlite-net stores bool as an integer, so the true argument matches rows whose flag
            // is 1.
            return _db.Query<FavoriteContent>("SELECT * FROM FavoriteContent WHERE ToUpdate = ?", true);
        }

        public List<FavoriteContent> GetFavoriteContentsToDelete()
        {
            return _db.Query<FavoriteContent>("SELECT * FROM FavoriteContent WHERE ToDelete = ?", true);
        }

        public void SetFavoriteContent(FavoriteContent content)
        {
            _db.InsertOrReplace(content);
        }

        public void SetFavoriteContents(List<FavoriteContent> contents)
        {
            // Each row is written by its own statement, not inside a transaction, so a failure
            // part way through leaves the earlier rows saved. An empty list writes nothing.
            foreach (FavoriteContent content in contents)
                _db.InsertOrReplace(content);
        }

        public void DeleteFavoriteContent(int contentId)
        {
            // Deletes by primary key. When no row has that key, nothing is deleted and no error is
            // raised.
            _db.Delete<FavoriteContent>(contentId);
        }

        public LikedContent GetLikedContent(int contentId)
        {
            return _db.Find<LikedContent>(contentId);
        }

        public List<LikedContent> GetLikedContents()
        {
            return _db.Table<LikedContent>().ToList();
        }

        public List<LikedContent> GetLikedContentsToUpdate()
        {
            return _db.Query<LikedContent>("SELECT * FROM LikedContent WHERE ToUpdate = ?", true);
        }

        public List<LikedContent> GetLikedContentsToDelete()
        {
            return _db.Query<LikedContent>("SELECT * FROM LikedContent WHERE ToDelete = ?", true);
        }

        public void SetLikedContent(LikedContent content)
        {
            _db.InsertOrReplace(content);
        }

        public void SetLikedContents(List<LikedContent> contents)
        {
            foreach (LikedContent content in contents)
                _db.InsertOrReplace(content);
        }

        public void DeleteLikedContent(int contentId)
        {
            _db.Delete<LikedContent>(contentId);
        }

        #endregion

        #region User and device

        /// <summary>
        /// The one stored user, or null.
        /// </summary>
        public User GetUser()
        {
            // FirstOrDefault returns null when the table is empty. If the table holds several
            // rows, the query sets no order.
            return _db.Table<User>().FirstOrDefault();
        }

        public void SetUser(User user)
        {
            _db.InsertOrReplace(user);
        }

        /// <summary>
        /// Logging out forgets the user together with its accounts.
        /// </summary>
        public void DeleteUser()
        {
            // Both tables are cleared completely, so every stored account is removed, not only
            // accounts linked to one user.
            _db.DeleteAll<User>();
            _db.DeleteAll<User.Account>();
        }

        public User.Account GetAccount(string accountId)
        {
            // Account rows use a string primary key, unlike the int keys used elsewhere.
            return _db.Find<User.Account>(accountId);
        }

        public List<User.Account> GetAccounts()
        {
            return _db.Table<User.Account>().ToList();
        }

        public void SetAccount(User.Account account)
        {
            _db.InsertOrReplace(account);
        }

        public DeviceRegistration GetDeviceRegistration()
        {
            return _db.Table<DeviceRegistration>().FirstOrDefault();
        }

        public void SetDeviceRegistration(DeviceRegistration registration)
        {
            // Insert, unlike the other setters, never overwrites an existing row. Clearing the
            // table with DeleteDeviceRegistration before storing a new registration keeps
            // GetDeviceRegistration's first-row read unambiguous.
            _db.Insert(registration);
        }

        public void DeleteDeviceRegistration()
        {
            _db.DeleteAll<DeviceRegistration>();
        }

        #endregion

        #region Markers

        public Marker GetMarker(string crsMarkerId)
        {
            // Looks up by CrsId rather than by the primary key. sqlite-net translates the Where
            // predicate into SQL, and the result is null when nothing matches.
            return _db.Table<Marker>().Where(marker => marker.CrsId == crsMarkerId).FirstOrDefault();
        }

        public List<Marker> GetMarkers()
        {
            return _db.Table<Marker>().ToList();
        }

        public void SetMarker(Marker marker)
        {
            _db.InsertOrReplace(marker);
        }

        /// <summary>
        /// Deletes the marker row and its patterns.
        /// </summary>
        public void DeleteMarker(int markerId)
        {
            // The patterns are removed with a raw DELETE on MarkerId so that none outlive their
            // marker. The two deletes are separate statements with no transaction.
            _db.Delete<Marker>(markerId);
            _db.Execute("DELETE FROM MarkerPattern WHERE MarkerId = ?", markerId);
        }

        public MarkerPattern GetMarkerPattern(int markerId, int patternCode)
        {
            // A pattern is identified by the pair of MarkerId and PatternCode; the result is null
            // when that pair is absent.
            return _db.Table<MarkerPattern>().Where(pattern => pattern.MarkerId == markerId && pattern.PatternCode == patternCode).FirstOrDefault();
        }

        public void SetMarkerPattern(MarkerPattern pattern)
        {
            _db.InsertOrReplace(pattern);
        }

        public Brand GetBrand(int brandId)
        {
            return _db.Find<Brand>(brandId);
        }

        public void SetBrand(Brand brand)
        {
            _db.InsertOrReplace(brand);
        }

        #endregion
    }
}

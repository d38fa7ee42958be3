/*
 * Coordinates a local SQLite-backed store and a cloud service for the logged user, accounts, push
 * registration, favorites, likes, info contents, reviews and markers. Most reads follow a
 * DataSearchMode: Offline reads storage only, FirstOffline reads storage and asks the cloud only
 * when nothing was found and a connection exists, and FirstOnline asks the cloud when connected.
 * Whatever the cloud returns is written back into local storage so later offline reads find it.
 * Favorite and like changes go to the cloud first when a user is logged in and connected, are
 * flagged ToUpdate or ToDelete when that call fails, and SyncUserData later resends the flagged
 * items. The logged user and fetched content data are cached in fields for the life of the
 * instance, and most read failures are written to Debug output and end in a null or partial
 * result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

using Newtonsoft.Json;

using GartaTo.Commons.Data;
using GartaTo.Commons.Properties;
using GartaTo.DataContracts.App;
using GartaTo.Models;

namespace GartaTo.Commons.Logic
{
	public class DataProvider : IDataProvider
    {
		private LocalStorage _localStorage;
        private CloudService _cloud;
        /// <summary>
        /// Holds the result of GetLoggedUser; it is filled lazily from storage and cleared by
        /// LogoutUser.
        /// </summary>
        private User _loggedUser;
		/// <summary>
		/// Content data cache keyed by content Id, filled only by GetInfoContentData and never
		/// cleared here. Once an item is cached, later calls return it whatever the search mode or
		/// connection state.
		/// </summary>
		private Dictionary<int, InfoContentData> _cachedContents;

        /// <summary>
        /// Each instance builds its own CloudService and LocalStorage, and the content cache starts
        /// empty.
        /// </summary>
        public DataProvider(ISQLite sqlite, ICloudServiceListener cloudListener, IConnectionListener connectionListener): base(connectionListener)
        {
            _cloud = new CloudService(cloudListener);
			_localStorage = new LocalStorage(sqlite);
			_cachedContents = new Dictionary<int, InfoContentData>();
        }

		/// <summary>
		/// Only InfoContent instances are stored; any other kind of Content is ignored without
		/// error.
		/// </summary>
		public override void SaveMarkerContent(Content content)
		{
			if (content is InfoContent)
				_localStorage.SetInfoContent((InfoContent)content);
		}

		public override void SaveMarkerContentGroup(ContentGroup contentGroup)
		{
			_localStorage.SetContentGroup(contentGroup);
		}

        public async Task CheckDeviceRegistrationToPushNotifications(DeviceRegistration deviceRegistration)
        {
            DeviceRegistration localRegistration = _localStorage.GetDeviceRegistration();
            // The cloud is contacted only when no registration is stored or the stored one belongs
            // to another username. A repeat call for the same user does nothing.
            if (localRegistration == null || localRegistration.Username != deviceRegistration.Username)
            {
				try 
				{
                	await _cloud.RegisterDeviceToPushNotifications(deviceRegistration);
	                // The old record is removed before the new one is written, so the stored
	                // registration always matches the last successful cloud call. If the cloud
	                // call throws, neither step runs, the old record stays, and the next call
	                // tries again.
	                if (localRegistration != null)
						_localStorage.DeleteDeviceRegistration();
					_localStorage.SetDeviceRegistration(deviceRegistration);
				}
				catch(Exception ee)
				{
					Debug.WriteLine("RegisterDeviceToPushNotifications ERROR: " + ee.Message);
				}
            }
        }

        /// <summary>
        /// On failure, the user is offered a retry that runs the whole authentication again and
        /// awaits it. On success, the local user is created only if none is stored, taking its
        /// Id from the service response, and the account is stored only if it is new.
        /// </summary>
        public async Task AuthenticateUser(User.Account account, User userInfo, ICancelRetryListener listener)
        {
            DraneTix.WebService.Response wsResponse = null;
            string errorMessage = null;
            try
            {
                wsResponse = await _cloud.AuthenticateUser(account, userInfo);
                // A reply whose Success is false is handled like an exception: its message becomes
                // the error text shown to the user.
                if (!wsResponse.Result.Success)
                    errorMessage = wsResponse.Result.Message;
            }
            catch (Exception ee)
            {
                errorMessage = ee.Message;
            }
            if (errorMessage != null)
            {
                // The retry delegate calls this method again with the same arguments, so each
                // further failure shows a new prompt.
                listener.ShowCancelRetryMessage(string.Format("{0}: {1}", Resources.authenticationErrorMessage, errorMessage), Resources.cancelText, Resources.retryText, async delegate {
                    await AuthenticateUser(account, userInfo, listener);
                });
            }
            else
            {
                // Reached only when no error was recorded, so wsResponse is non-null here; its
                // Data is JSON text for an AuthenticationResponse.
                AuthenticationResponse authResponse = JsonConvert.DeserializeObject<AuthenticationResponse>(wsResponse.Data.ToString());
                User localUser = GetLoggedUser();
                if (localUser == null)
                {
                    localUser = userInfo;
                    // The caller's userInfo object itself is changed here, because its Id is set
                    // from the response before it is stored.
                    localUser.Id = authResponse.UserId;
                    _localStorage.SetUser(localUser);
                }
                // Accounts are looked up by Id, so authenticating an already stored account leaves
                // its stored copy unchanged.
                User.Account localAccount = _localStorage.GetAccount(account.Id);
                if (localAccount == null)
                    _localStorage.SetAccount(account);
            }
        }

        public User GetLoggedUser()
        {
            // If storage holds no user, the field stays null and storage is queried again on every
            // call.
            if (_loggedUser == null)
                _loggedUser = _localStorage.GetUser();
            return _loggedUser;
        }

        public void LogoutUser()
        {
            _localStorage.DeleteUser();
            // Clearing the field makes the next GetLoggedUser read storage again instead of
            // returning the removed user.
            _loggedUser = null;
        }

        public List<User.Account> GetLoggedUserAccounts()
        {
            return _localStorage.GetAccounts();
        }

        public FavoriteContent GetFavoriteContent(int contentId)
        {
            return _localStorage.GetFavoriteContent(contentId);
        }

        public List<FavoriteContent> GetFavoriteContents()
        {
            return _localStorage.GetFavoriteContents();
        }

        public async Task SaveFavoriteContent(FavoriteContent content, AppSkin contentSkin)
        {
            // An Id of 0 always passes. Otherwise the favorite must not be stored yet, so saving
            // one that already exists does nothing at all.
            if (content.Id == 0 || _localStorage.GetFavoriteContent(content.Id) == null)
            {
                // The cloud call is skipped when no user is logged in or there is no connection.
                // In that case the item is stored locally without the ToUpdate flag, so
                // SyncUserData will not send it.
                if (GetLoggedUser() != null && ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    try {
                        ContentRequest request = new ContentRequest(GetLoggedUser().Id);
                        request.AddFavoriteContent(new BaseContent(content.Id, content.ContentType, content.ContentView));
                        await _cloud.SaveUserContents(request);
                    }
                    catch (Exception) {
                        // A failed upload marks the item so SyncUserData resends it. The local
                        // save below still happens.
                        content.ToUpdate = true;
                    }
                }
                _localStorage.SetFavoriteContent(content);
                if (contentSkin != null)
                    _localStorage.SetAppSkin(contentSkin);
            }
        }

        public async Task RemoveFavoriteContent(FavoriteContent content)
        {
            // Only stored favorites with a positive Id are removed; anything else is ignored.
            if (content.Id > 0 && _localStorage.GetFavoriteContent(content.Id) != null)
            {
                if (GetLoggedUser() != null && ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    try {
                        ContentRequest request = new ContentRequest(GetLoggedUser().Id);
                        request.AddFavoriteContent(new BaseContent(content.Id, content.ContentType, content.ContentView));
                        await _cloud.RemoveUserContents(request);
                    }
                    catch (Exception) {
                        // After a failed cloud removal the item stays stored with ToDelete set, so
                        // SyncUserData can remove it later.
                        content.ToDelete = true;
                        _localStorage.SetFavoriteContent(content);
                    }
                }
                // The flag read here is the one on the passed object. An object that already
                // carries ToDelete from an earlier failure therefore stays stored until the sync
                // runs. Offline, the item is deleted locally at once.
                if (!content.ToDelete)
                    _localStorage.DeleteFavoriteContent(content.Id);
            }
        }

        public bool IsLikedContent(int contentId)
        {
            LikedContent likedContent = _localStorage.GetLikedContent(contentId);
            // A like waiting for cloud removal counts as not liked, so callers see the removal
            // before it is synced.
            return likedContent != null && !likedContent.ToDelete;
        }

        public List<LikedContent> GetLikedContents()
        {
            return _localStorage.GetLikedContents();
        }

        public async Task SaveLikedContent(LikedContent content)
        {
            // Same flow as SaveFavoriteContent, without a skin: an already stored like is left
            // alone, and a failed upload sets ToUpdate.
            if (content.Id == 0 || _localStorage.GetLikedContent(content.Id) == null)
            {
                if (GetLoggedUser() != null && ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    try {
                        ContentRequest request = new ContentRequest(GetLoggedUser().Id);
                        request.AddLikedContent(new BaseContent(content.Id, content.ContentType, content.ContentView));
                        await _cloud.SaveUserContents(request);
                    }
                    catch (Exception) {
                        content.ToUpdate = true;
                    }
                }
                _localStorage.SetLikedContent(content);
            }
        }

        /// <summary>
        /// Same flow as RemoveFavoriteContent: a failed cloud removal keeps the like stored with
        /// ToDelete set.
        /// </summary>
        public async Task RemoveLikedContent(LikedContent content)
        {
            if (content.Id > 0 && _localStorage.GetLikedContent(content.Id) != null)
            {
                if (GetLoggedUser() != null && ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    try {
                        ContentRequest request = new ContentRequest(GetLoggedUser().Id);
                        request.AddLikedContent(new BaseContent(content.Id, content.ContentType, content.ContentView));
                        await _cloud.RemoveUserContents(request);
                    }
                    catch (Exception) {
                        content.ToDelete = true;
                        _localStorage.SetLikedContent(content);
                    }
                }
                if (!content.ToDelete)
                    _localStorage.DeleteLikedContent(content.Id);
            }
        }

        /// <summary>
        /// Runs two batches in order: pending saves, then pending removals. Exceptions from the
        /// cloud calls are not caught here and reach the caller.
        /// </summary>
        public async Task SyncUserData()
        {
            if (ConnectionListener.IsInternetConnectionAvailable())
            {
                ContentRequest request = new ContentRequest(GetLoggedUser().Id);
                List<FavoriteContent> favorites = _localStorage.GetFavoriteContentsToUpdate();
                foreach (FavoriteContent content in favorites)
                {
                    // The flags are cleared on the in-memory objects only. Storage is rewritten
                    // after the cloud call returns, so if the call throws, the stored flags remain
                    // and the items are retried on the next sync. For example, two flagged
                    // favorites and one flagged like become one request with three entries.
                    content.ToUpdate = false;
                    request.AddFavoriteContent(new BaseContent(content.Id, content.ContentType, content.ContentView));
                }
                List<LikedContent> likeds = _localStorage.GetLikedContentsToUpdate();
                foreach (LikedContent content in likeds)
                {
                    content.ToUpdate = false;
                    request.AddLikedContent(new BaseContent(content.Id, content.ContentType, content.ContentView));
                }
                // The cloud is called only when there is something to send.
                if (favorites.Count > 0 || likeds.Count > 0)
                {
                    await _cloud.SaveUserContents(request);
                    _localStorage.SetFavoriteContents(favorites);
                    _localStorage.SetLikedContents(likeds);
                }

                // A fresh request keeps removals apart from the saves sent above.
                request = new ContentRequest(GetLoggedUser().Id);
                favorites = _localStorage.GetFavoriteContentsToDelete();
                foreach (FavoriteContent content in favorites)
                {
                    content.ToDelete = false;
                    request.AddFavoriteContent(new BaseContent(content.Id, content.ContentType, content.ContentView));
                }
                likeds = _localStorage.GetLikedContentsToDelete();
                foreach (LikedContent content in likeds)
                {
                    content.ToDelete = false;
                    request.AddLikedContent(new BaseContent(content.Id, content.ContentType, content.ContentView));
                }
                if (favorites.Count > 0 || likeds.Count > 0)
                {
                    await _cloud.RemoveUserContents(request);
                    // Local rows are deleted only after the cloud removal returns without error.
                    favorites.ForEach(content => _localStorage.DeleteFavoriteContent(content.Id));
                    likeds.ForEach(content => _localStorage.DeleteLikedContent(content.Id));
                }
            }
        }

        /// <summary>
        /// Online, every returned item is stored as info content, its skin and a geo copy, so an
        /// offline call can later answer from storage. The list is created before the loop, so a
        /// failure partway through returns the items collected so far. A failure before that
        /// returns null.
        /// </summary>
        public async Task<List<GeoContent>> GetNearGeoContents(GeoLocation userLocation, double radius, int contentsView)
        {
            List<GeoContent> geoContents = null;
            try {
                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    List<InfoContentData> infoContentsData = await _cloud.GetNearInfoContents(userLocation, radius, contentsView);
                    geoContents = new List<GeoContent>();
                    foreach (InfoContentData contentData in infoContentsData)
                    {
                        _localStorage.SetInfoContent(contentData.Content);
                        if (contentData.Skin != null)
                            _localStorage.SetAppSkin(contentData.Skin);
                        _localStorage.SetGeoContent(contentData.Content.CopyToGeoContent());
                        // The InfoContent itself is added, which the list accepts as a GeoContent.
                        geoContents.Add(contentData.Content);
                    }
                }
                else {
                    geoContents = _localStorage.GetNearGeoContents(userLocation, radius, contentsView);
                }
            }
            catch (Exception ee){
                Debug.WriteLine("[GetNearGeoContents] error: " + ee.Message + ee.StackTrace);
            }
            return geoContents;
        }

        /// <summary>
        /// Carries only the search mode, which is fixed at construction.
        /// </summary>
        public class SearchDataOptions
        {
            private DataSearchMode _searchMode;

            public DataSearchMode SearchMode
            {
                get {
                    return _searchMode;
                }
            }

            public SearchDataOptions(DataSearchMode searchMode)
            {
                _searchMode = searchMode;
            }
        }

        /// <summary>
        /// The same filter object is passed to both the local query and the cloud query in
        /// GetInfoContentsData.
        /// </summary>
        public class InfoContentsDataFilters : SearchDataOptions
        {
            private int _contentsView;
            private int _contentsAuthorId;

            public int ContentsView
            {
                get {
                    return _contentsView;
                }
            }

            public int ContentsAuthorId
            {
                get {
                    return _contentsAuthorId;
                }
            }

            public InfoContentsDataFilters(int contentsView, int contentsAuthorId, DataSearchMode searchMode) : base(searchMode)
            {
                _contentsView = contentsView;
                _contentsAuthorId = contentsAuthorId;
            }
        }

        /// <summary>
        /// LocalOnly and CrsMarkerIdOnly share the values of Offline and FirstOffline, so code
        /// cannot tell an alias from its original.
        /// </summary>
        public enum DataSearchMode { 
            Offline,
            FirstOffline,
            FirstOnline, LocalOnly = Offline, CrsMarkerIdOnly = FirstOffline
        }

        public async Task<List<InfoContentData>> GetInfoContentsData(InfoContentsDataFilters filters)
        {
            List<InfoContentData> contentsData = null;
            try {
                // An empty list from storage leaves contentsData null, which counts as nothing
                // found. With FirstOffline and zero local items, the cloud is queried next.
                if (filters.SearchMode == DataSearchMode.Offline || filters.SearchMode == DataSearchMode.FirstOffline)
                {
                    List<InfoContent> contents = _localStorage.GetInfoContents(filters);
                    if (contents != null && contents.Count > 0)
                    {
                        contentsData = new List<InfoContentData>(contents.Count);
                        foreach (InfoContent content in contents)
                            contentsData.Add(GetLocalInfoContentData(content));
                    }
                }

                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    // FirstOnline never reads storage. When disconnected it returns null rather
                    // than local data.
                    if (filters.SearchMode == DataSearchMode.FirstOnline || (contentsData == null && filters.SearchMode == DataSearchMode.FirstOffline))
                    {
                        contentsData = await _cloud.GetInfoContentsData(filters);
                        if (contentsData != null)
                        {
                            // Each cloud item is stored with its skin and group before the list is
                            // returned.
                            foreach (InfoContentData contentData in contentsData)
                                SaveLocalInfoContentData(contentData);
                        }
                    }
                }
            }
            catch (Exception ee){
                Debug.WriteLine("[GetInfoContentsData] error: " + ee.Message + ee.StackTrace);
            }
            return contentsData;
        }

        public async Task<List<ContentReview>> GetContentReviews(int contentId, SearchDataOptions filters)
        {
            List<ContentReview> reviews = null;

            try {
                // Here the storage result is kept as is. An empty but non-null list stops the
                // FirstOffline fallback, unlike GetInfoContentsData, which treats an empty list as
                // nothing found.
                if (filters.SearchMode == DataSearchMode.Offline || filters.SearchMode == DataSearchMode.FirstOffline)
                {
                    reviews = _localStorage.GetContentReviews(contentId);
                }

                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    if (filters.SearchMode == DataSearchMode.FirstOnline || (reviews == null && filters.SearchMode == DataSearchMode.FirstOffline))
                    {
                        reviews = await _cloud.GetContentReviews(contentId);
                        if (reviews != null)
                        {
                            foreach (ContentReview review in reviews)
                                _localStorage.SetContentReview(review);
                        }
                    }
                }
            }
            catch (Exception ee){
                Debug.WriteLine("[GetContentReviews] error: " + ee.Message + ee.StackTrace);
            }

            return reviews;
        }

        public async Task<ContentReview> GetContentReview(int contentId, int reviewId)
        {
            ContentReview review = null;

            try {
                // No search mode is taken. A connection always means a cloud read; without one,
                // storage is read by review Id only.
                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    review = await _cloud.GetContentReview(contentId, reviewId);
                    if (review != null)
                        _localStorage.SetContentReview(review);
                }
                else {
                    review = _localStorage.GetContentReview(reviewId);
                }
            }
            catch (Exception ee){
                Debug.WriteLine("[GetInfoContent] error: " + ee.Message + ee.StackTrace);
            }

            return review;
        }

        public async Task<InfoContentData> GetInfoContentData(int contentId, SearchDataOptions filters)
        {
			// A cached entry is returned before any mode or connection check.
			if (_cachedContents.ContainsKey(contentId))
				return _cachedContents[contentId];
			InfoContentData contentData = null;
            try {
                if (filters.SearchMode == DataSearchMode.Offline || filters.SearchMode == DataSearchMode.FirstOffline)
                {
                    InfoContent content = _localStorage.GetInfoContent(contentId);
                    // A missing stored content yields null, which is what triggers the
                    // FirstOffline cloud fallback below.
                    contentData = GetLocalInfoContentData(content);
                }

                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    if (filters.SearchMode == DataSearchMode.FirstOnline || (contentData == null && filters.SearchMode == DataSearchMode.FirstOffline))
                    {
                        contentData = await _cloud.GetInfoContentData(contentId);
                        if (contentData != null)
                            SaveLocalInfoContentData(contentData);
                    }
                }

				// Only found data is cached, keyed by the content's own Id.
				if (contentData != null)
					_cachedContents.Add(contentData.Content.Id, contentData);
            }
            catch (Exception ee){
                Debug.WriteLine("[GetInfoContent] error: " + ee.Message + ee.StackTrace);
            }

            return contentData;
        }

		public AppSkin GetContentSkin(Content content)
		{
			// The skin is chosen from all stored skins by the content's FindSkin.
			return content.FindSkin(_localStorage.GetAppSkins());
		}

		private InfoContentData GetLocalInfoContentData(InfoContent content)
		{
			// Returns null for missing content so callers can detect a local miss.
			if (content == null)
				return null;
			ContentGroup contentGroup = null;
			AppSkin contentSkin = content.FindSkin(_localStorage.GetAppSkins());
			// A group is looked up only for a positive GroupId; otherwise it stays null.
			if (content.GroupId > 0)
				contentGroup = _localStorage.GetContentGroup(content.GroupId);
			return new InfoContentData(content, contentSkin, contentGroup);
		}

		/// <summary>
		/// Content is always written; skin and group are written only when present.
		/// </summary>
		private void SaveLocalInfoContentData(InfoContentData contentData)
		{
			_localStorage.SetInfoContent(contentData.Content);
			if (contentData.Skin != null)
				_localStorage.SetAppSkin(contentData.Skin);
			if (contentData.ContentGroup != null)
				_localStorage.SetContentGroup(contentData.ContentGroup);
		}

		private async Task SaveLocalMarkerData(MarkerData markerData)
		{
			// Every save, including marker sync downloads, stamps the marker with the current time
			// before storing it.
			markerData.MarkerInfo.LastAccessDate = DateTime.Now;
			_localStorage.SetMarker(markerData.MarkerInfo);

			// Patterns are stored only when present with a positive PatternCode.
			if (markerData.PatternInfo != null && markerData.PatternInfo.PatternCode > 0)
				_localStorage.SetMarkerPattern(markerData.PatternInfo);

			if (markerData.MarkerSkin != null)
				_localStorage.SetAppSkin(markerData.MarkerSkin);

			if (markerData.MarkerBrand != null)
				_localStorage.SetBrand(markerData.MarkerBrand);

			if (markerData.MarkerContentGroup != null)
				_localStorage.SetContentGroup(markerData.MarkerContentGroup);
		}

		/// <summary>
		/// Lets other classes in the assembly store downloaded marker data through the same steps
		/// as GetMarkerData.
		/// </summary>
		internal async Task SaveMarkerData(MarkerData markerData)
		{
			await SaveLocalMarkerData(markerData);
		}

        private MarkerData GetLocalMarkerData(string crsMarkerId, int patternCode)
        {
			Marker marker = _localStorage.GetMarker(crsMarkerId);
			if (marker == null)
				return null;

			// A stored pattern overrides the marker's brand and linked content. For example,
			// patternCode 3 with a stored pattern whose BrandId is 7 and LinkedContentId is 12
			// loads brand 7 and content 12, whatever the marker's own ids. A patternCode of 0 or
			// no stored pattern falls back to the marker's ids.
			MarkerPattern pattern = (patternCode > 0) ? _localStorage.GetMarkerPattern(marker.Id, patternCode) : null;
			int brandId = (pattern != null) ? pattern.BrandId : marker.MarkerBrandId;
			Brand markerBrand = (brandId > 0) ? _localStorage.GetBrand(brandId) : null;
			int contentId = (pattern != null) ? pattern.LinkedContentId : marker.LinkedContentId;
			InfoContent content = (contentId > 0) ? _localStorage.GetInfoContent(contentId) : null;
			ContentGroup group = (content != null) ? _localStorage.GetContentGroup(content.GroupId) : null;
			List<AppSkin> skins = _localStorage.GetAppSkins();
			// The skin comes from the content if one was found, else from the pattern, else from
			// the marker.
			AppSkin skin = (content != null) ? content.FindSkin(skins) : ((pattern != null) ? pattern.FindSkin(skins) : marker.FindSkin(skins));

			return new MarkerData(marker, pattern, markerBrand, content, skin, group);
		}

		public async Task<MarkerData> GetMarkerData(string crsMarkerId, int patternCode, SearchDataOptions filters)
		{
			MarkerData markerData = null;

			try {
				// Unlike the other readers, storage is also read whenever there is no connection.
				// FirstOnline therefore still returns local data while offline.
				if (filters.SearchMode == DataSearchMode.Offline || filters.SearchMode == DataSearchMode.FirstOffline || ConnectionListener == null || !ConnectionListener.IsInternetConnectionAvailable()) {
					markerData = GetLocalMarkerData(crsMarkerId, patternCode);
				}

				if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
				{
					// FirstOffline goes to the cloud only on a local miss; FirstOnline always does
					// when connected. Cloud results are saved locally.
					if (filters.SearchMode == DataSearchMode.FirstOnline || (markerData == null && filters.SearchMode == DataSearchMode.FirstOffline))
					{
						markerData = await _cloud.GetMarkerData(crsMarkerId, patternCode);
						if (markerData != null) {
							await SaveLocalMarkerData(markerData);
						}
					}
				}
			}
			catch (Exception ee){
				Debug.WriteLine("[GetMarkerData] error: " + ee.Message + ee.StackTrace);
			}

			return markerData;
		}

		public async Task SyncCloudMarkers(IMarkerSyncManager syncManager, IProgress<double> syncProgress)
		{
			// Progress is reported as 0 at the start and 1 at the end, even when the sync fails or
			// finds nothing to do.
			syncProgress.Report(0);
			try {
				if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
				{
					List<MarkerUpdateInfo> markersUpdateInfo = await _cloud.GetCloudMarkersList();
					// A null or empty cloud list skips the whole sync, so no local markers are
					// deleted in that case.
					if (markersUpdateInfo != null && markersUpdateInfo.Count > 0) {
						List<Marker> localMarkers = _localStorage.GetMarkers();
						List<string> markersToUpdate = new List<string>();
						foreach (MarkerUpdateInfo updateInfo in markersUpdateInfo) {
							Marker marker = null;
							foreach (Marker localMarker in localMarkers) {
								if (localMarker.Id == updateInfo.Id) {
									marker = localMarker;
									// Markers are matched by Id. An equal or newer local
									// UpdateDate means the marker is current. An older one queues
									// a download under the local CrsId, while markers unknown
									// locally are queued under the cloud CrsId.
									if (localMarker.UpdateDate >= updateInfo.UpdateDate) {
										break;
									}
									markersToUpdate.Add(localMarker.CrsId);
									break;
								}
							}
							if (marker == null)
								markersToUpdate.Add(updateInfo.CrsId);
							marker = null;
						}
						double count = 0;
						foreach (string markerCrsId in markersToUpdate) {
							MarkerData markerData = await syncManager.DownloadMarker(markerCrsId);
							if (markerData != null) {
								await SaveLocalMarkerData(markerData);
							}
							// Each marker advances the progress, including those whose download
							// returned null. With four markers to update, the reports are 0.25,
							// 0.5, 0.75 and 1.
							syncProgress.Report((++count)/markersToUpdate.Count);
						}

						foreach (Marker localMarker in localMarkers) {
							bool exists = false;
							foreach (MarkerUpdateInfo updateInfo in markersUpdateInfo) {
								if (updateInfo.Id == localMarker.Id) {
									exists = true;
									break;
								}
							}
							// A local marker missing from the cloud list is removed both through
							// the sync manager and from storage.
							if (!exists) {
								syncManager.DeleteMarker(localMarker.CrsId);
								_localStorage.DeleteMarker(localMarker.Id);
							}
						}

					}
				}
			}
			catch (Exception ee){
				Debug.WriteLine("[SyncCloudMarkers] error: " + ee.Message + ee.StackTrace);
			}
			syncProgress.Report(1);
		}

		public async Task<CongressLive> GetCongressByCode(string code)
		{
			// Passes the call straight to the cloud with no connection check or error handling, so
			// exceptions reach the caller.
			return await _cloud.GetCongressByCode(code);
		}

		public async Task<bool> SaveCongressLiveQuestionVote(CongressLiveVote vote)
		{
			// Same direct cloud call as GetCongressByCode; the cloud's boolean result is returned
			// unchanged.
			return await _cloud.SaveCongressLiveQuestionVote(vote);
		}
    }
}

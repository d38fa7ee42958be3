/*
 * Runs the commons' DataProvider end to end against a real SQLite file in a fresh temp folder and
 * the in-process test service reached through ServiceFixture. Each test builds its own Env, which
 * serves every listener the provider needs: it gives the base address and a signature string,
 * reports connectivity through Online, records marker downloads, deletions, progress and
 * cancel/retry prompts in Log, and can point cloud calls at a dead port with CloudDown. Assertions
 * check both sides: the local database through Env.Db, and the service's in-memory sets through
 * ServiceFixture.Data under its Sync lock. The expected ids, names and dates come from the
 * service's seed data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GartaTo.Commons.Data;
using GartaTo.Commons.Logic;
using GartaTo.DataContracts.App;
using GartaTo.Models;
using SQLite;
using Xunit;
using static GartaTo.Commons.Logic.DataProvider;

namespace DalleVan.Tests
{
    /// <summary>L2: the commons (GartaTo.Commons) through DataProvider, on a real SQLite file and the service stand-in.</summary>
    public class CommonsTests
    {
        /// <summary>
        /// Each instance gets its own new temp subdirectory, so every Env starts with an empty
        /// database. GetConnection keeps the first connection and returns it for any later name, so
        /// the provider and the test share one connection. CopyPrecompiledDatabase reports that
        /// nothing was copied.
        /// </summary>
        private class Sqlite : ISQLite
        {
            public readonly string Dir = Directory.CreateTempSubdirectory("commons").FullName;
            private SQLiteConnection _connection;
            public string GetDatabasePath(string dbName) => Path.Combine(Dir, dbName);
            public SQLiteConnection GetConnection(string dbName) => _connection ?? (_connection = new SQLiteConnection(GetDatabasePath(dbName), true));
            public bool DatabaseExists(string dbName) => File.Exists(GetDatabasePath(dbName));
            public bool CopyPrecompiledDatabase(string dbName) => false;
        }

        private class Env : ICloudServiceListener, IConnectionListener, IMarkerSyncManager, IProgress<double>, ICancelRetryListener
        {
            public readonly Sqlite Sqlite = new Sqlite();
            /// <summary>
            /// Read on each GetBaseRequestUri call. CloudDown swaps it between the fixture's
            /// address and a port where nothing listens, while Online stays as it is, so a test can
            /// tell a failing cloud apart from a device without internet.
            /// </summary>
            public string BaseUri = ServiceFixture.BaseUri;
            public bool Online = true;
            public readonly DataProvider Provider;
            public readonly List<string> Log = new List<string>();
            public Action Retry;

            /// <summary>
            /// The Env is passed as both listener arguments, so the provider's connection and
            /// signature questions come back to this object.
            /// </summary>
            public Env() { Provider = new DataProvider(Sqlite, this, this); }
            /// <summary>
            /// Goes through the cached connection, so rows the test inserts or reads are the same
            /// ones the provider sees.
            /// </summary>
            public SQLiteConnection Db => Sqlite.GetConnection(LocalStorage.DB_NAME);
            /// <summary>Makes the cloud calls fail (nothing listens there) while the device stays online.</summary>
            public void CloudDown(bool down) => BaseUri = down ? "http://127.0.0.1:1" : ServiceFixture.BaseUri;

            public string GetBaseRequestUri() => BaseUri;
            /// <summary>
            /// The test service only checks that the Date and Authorization headers are present,
            /// not what the signature says.
            /// </summary>
            public string CreateSignature(string method, string body, string date, string pathAndQuery) => "test " + method + " " + pathAndQuery;
            public bool IsInternetConnectionAvailable() => Online;
            /// <summary>
            /// The log entry comes before the fetch, so the sync test sees downloads in the order
            /// the provider asks for them; the marker is fetched with pattern code 0.
            /// </summary>
            public async Task<MarkerData> DownloadMarker(string crsMarkerId) { Log.Add("download " + crsMarkerId); return await new CloudService(this).GetMarkerData(crsMarkerId, 0); }
            public void DeleteMarker(string crsMarkerId) => Log.Add("delete " + crsMarkerId);
            public void Report(double value) => Log.Add("progress " + value);
            /// <summary>
            /// Keeps the retry action so the authentication test can run it later, as a tap on the
            /// retry button would.
            /// </summary>
            public void ShowCancelRetryMessage(string message, string cancelText, string retryText, Action retry) { Log.Add(message + "|" + cancelText + "|" + retryText); Retry = retry; }

            /// <summary>
            /// Signs in a new Google account with a non-empty token, which the service accepts. The
            /// local user id it returns is the key that Cloud looks up in the service's favourite
            /// and like sets.
            /// </summary>
            public async Task<int> Login()
            {
                await Provider.AuthenticateUser(new User.Account { Id = Guid.NewGuid().ToString(), ProviderType = AccountProviderType.Google, Token = "tok" }, new User { Name = "Anna" }, this);
                return Provider.GetLoggedUser().Id;
            }
        }

        /// <summary>
        /// Copies the set under the lock, so the test compares a snapshot that later service
        /// requests cannot change. A user with no entry gives an empty set.
        /// </summary>
        private static HashSet<int> Cloud(Dictionary<int, HashSet<int>> sets, int userId)
        {
            lock (ServiceFixture.Data.Sync)
                return sets.TryGetValue(userId, out var set) ? new HashSet<int>(set) : new HashSet<int>();
        }

        /// <summary>
        /// Builds the favourite from an InfoContent with SkinId 1, so saving it together with a
        /// skin can be checked through GetContentSkin.
        /// </summary>
        private static FavoriteContent Favorite(int id) => new InfoContent { Id = id, ContentType = 1, ContentView = 1, Title = "c" + id, SkinId = 1 }.CopyToFavoriteContent();

        [Fact]
        public async Task Favourites_AreSentOnline_KeptForLaterWhenTheCloudFails_AndSyncResendsThem()
        {
            var env = new Env();
            int user = await env.Login();
            // Online with the cloud up: the favourite reaches the user's cloud set, and the local
            // row is not left flagged for update.
            await env.Provider.SaveFavoriteContent(Favorite(1), new AppSkin { Id = 1, HeaderBackgroundColor = "#0D47A1" });
            Assert.Contains(1, Cloud(ServiceFixture.Data.Favorites, user));
            Assert.False(env.Provider.GetFavoriteContent(1).ToUpdate);
            Assert.Equal("#0D47A1", env.Provider.GetContentSkin(Favorite(1)).HeaderBackgroundColor);

            // Device online but cloud unreachable: the new favourite 2 stays flagged ToUpdate, the
            // removal of 1 stays as a ToDelete flag, and the cloud set still holds only 1.
            env.CloudDown(true);
            await env.Provider.SaveFavoriteContent(Favorite(2), null);
            await env.Provider.RemoveFavoriteContent(env.Provider.GetFavoriteContent(1));
            Assert.True(env.Provider.GetFavoriteContent(2).ToUpdate);
            Assert.True(env.Provider.GetFavoriteContent(1).ToDelete);
            Assert.Equal(new HashSet<int> { 1 }, Cloud(ServiceFixture.Data.Favorites, user));

            // Device offline: saving 308 twice leaves it unflagged, so the later sync does not
            // send it. The count of 3 (1, 2 and 308) shows that a pending deletion is still
            // listed.
            env.Online = false;
            await env.Provider.SaveFavoriteContent(Favorite(308), null);
            await env.Provider.SaveFavoriteContent(Favorite(308), null);
            Assert.False(env.Provider.GetFavoriteContent(308).ToUpdate);
            Assert.Equal(3, env.Provider.GetFavoriteContents().Count);

            env.Online = true;
            env.CloudDown(false);
            // The sync sends the flagged 2 and deletes 1, so the cloud ends with {2} and the
            // device with {2, 308}, and 2 loses its update flag.
            await env.Provider.SyncUserData();
            Assert.Equal(new HashSet<int> { 2 }, Cloud(ServiceFixture.Data.Favorites, user));
            Assert.Equal(new[] { 2, 308 }, env.Provider.GetFavoriteContents().Select(c => c.Id).OrderBy(id => id));
            Assert.False(env.Provider.GetFavoriteContent(2).ToUpdate);

            // With the cloud up, a removal takes the row away locally and empties the cloud set
            // straight away.
            await env.Provider.RemoveFavoriteContent(env.Provider.GetFavoriteContent(2));
            Assert.Null(env.Provider.GetFavoriteContent(2));
            Assert.Empty(Cloud(ServiceFixture.Data.Favorites, user));
        }

        [Fact]
        public async Task Likes_FollowTheSameRules_AndAPendingRemovalCountsAsNotLiked()
        {
            var env = new Env();
            int user = await env.Login();
            var like = new LikedContent { Id = 2, ContentType = 1, ContentView = 1 };
            await env.Provider.SaveLikedContent(like);
            Assert.True(env.Provider.IsLikedContent(2));
            Assert.Contains(2, Cloud(ServiceFixture.Data.Likes, user));

            env.CloudDown(true);
            // With the cloud down, the unlike keeps its row (Single) but IsLikedContent already
            // reports false.
            await env.Provider.RemoveLikedContent(like);
            Assert.False(env.Provider.IsLikedContent(2));
            Assert.Single(env.Provider.GetLikedContents());

            env.CloudDown(false);
            // The sync completes the pending unlike on both sides.
            await env.Provider.SyncUserData();
            Assert.Empty(env.Provider.GetLikedContents());
            Assert.Empty(Cloud(ServiceFixture.Data.Likes, user));

            // A content the cloud does not know is refused, so the like waits to be sent again.
            await env.Provider.SaveLikedContent(new LikedContent { Id = 999, ContentType = 1, ContentView = 1 });
            Assert.True(env.Provider.GetLikedContents().Single().ToUpdate);
        }

        [Fact]
        public async Task Authentication_StoresUserAndAccount_OrOffersARetryThatRunsItAgain()
        {
            var env = new Env();
            var account = new User.Account { Id = Guid.NewGuid().ToString(), ProviderType = AccountProviderType.Facebook, Token = "" };
            // An empty token is refused: no user is stored, and exactly one cancel/retry prompt is
            // logged, with the service's message and the Italian button texts.
            await env.Provider.AuthenticateUser(account, new User { Name = "Marco" }, env);
            Assert.Null(env.Provider.GetLoggedUser());
            Assert.Equal("Errore di autenticazione: Invalid account token|Annulla|Riprova", env.Log.Single());

            account.Token = "tok";
            // The user taps retry on the UI thread, where the awaited calls come back to.
            _ = DeviceHarness.Folder;
            // Runs the stored retry on the device's UI thread from the thread pool and allows it
            // 10 seconds. The spin that follows waits for the account row, because the retried
            // authentication can still be running after the invoked action returns.
            Assert.True(Task.Run(() => Android.App.Device.Invoke(env.Retry)).Wait(10000));
            Assert.True(SpinWait.SpinUntil(() => env.Provider.GetLoggedUserAccounts().Count > 0, 10000));
            User user = env.Provider.GetLoggedUser();
            Assert.Equal("Marco", user.Name);
            Assert.True(user.Id > 0);
            Assert.Equal(account.Id, env.Provider.GetLoggedUserAccounts().Single().Id);

            // Logging out clears both the user and its accounts from local storage.
            env.Provider.LogoutUser();
            Assert.Null(env.Provider.GetLoggedUser());
            Assert.Empty(env.Provider.GetLoggedUserAccounts());
        }

        [Fact]
        public async Task PushRegistration_IsSentOnlyWhenNewOrChanged()
        {
            var env = new Env();
            string token = Guid.NewGuid().ToString();
            // Counts only registrations with this test's own token, so registrations posted by
            // other tests do not change the numbers.
            Func<int> sent = () => { lock (ServiceFixture.Data.Sync) return ServiceFixture.Data.DeviceRegistrations.Count(r => (string)r["DeviceToken"] == token); };
            await env.Provider.CheckDeviceRegistrationToPushNotifications(new DeviceRegistration { Username = "anna", DeviceToken = token, Platform = "android" });
            // The same registration a second time is not sent again: the count stays 1.
            await env.Provider.CheckDeviceRegistrationToPushNotifications(new DeviceRegistration { Username = "anna", DeviceToken = token, Platform = "android" });
            Assert.Equal(1, sent());
            // A changed username counts as new and is sent, yet locally the one row is replaced: a
            // single registration, now for bruno.
            await env.Provider.CheckDeviceRegistrationToPushNotifications(new DeviceRegistration { Username = "bruno", DeviceToken = token, Platform = "android" });
            Assert.Equal(2, sent());
            Assert.Single(env.Db.Table<DeviceRegistration>().Where(r => r.Username == "bruno").ToList());
            Assert.Equal(1, env.Db.Table<DeviceRegistration>().Count());
        }

        [Fact]
        public async Task InfoContents_FollowTheSearchMode_AndOneContentIsCached()
        {
            var env = new Env();
            // Offline search on an empty database gives null rather than an empty list.
            Assert.Null(await env.Provider.GetInfoContentsData(new InfoContentsDataFilters(1, 0, DataSearchMode.Offline)));
            // FirstOffline finds nothing locally, so it asks the cloud; contents 1 and 2 come back
            // and are stored, and the later offline queries read them.
            var cloud = await env.Provider.GetInfoContentsData(new InfoContentsDataFilters(1, 0, DataSearchMode.FirstOffline));
            Assert.Equal(new[] { 1, 2 }, cloud.Select(d => d.Content.Id));
            Assert.Equal(2, cloud[0].Content.SlideShowImages.Length);
            env.Online = false;
            // The test expects null from FirstOnline when the device is offline, even though
            // contents are stored.
            var local = await env.Provider.GetInfoContentsData(new InfoContentsDataFilters(1, 0, DataSearchMode.FirstOnline));
            Assert.Null(local);
            // With the second filter value 8, offline storage gives only content 2, with its
            // stored price.
            local = await env.Provider.GetInfoContentsData(new InfoContentsDataFilters(1, 8, DataSearchMode.Offline));
            Assert.Equal(2, local.Single().Content.Id);
            Assert.Equal(1250.5, local[0].Content.Price);
            local = await env.Provider.GetInfoContentsData(new InfoContentsDataFilters(1, 0, DataSearchMode.FirstOffline));
            Assert.Equal("#0D47A1", local[0].Skin.HeaderBackgroundColor);
            Assert.Equal("Brochure", env.Db.Find<ContentGroup>(local[0].Content.GroupId).Name);
            // The stored image address is absolute: the fixture's base plus a path served by the
            // service's /files route.
            Assert.EndsWith("/files/images/content-1.png", local[0].Content.ImageUrl);
            Assert.StartsWith(ServiceFixture.BaseUri, local[0].Content.ImageUrl);

            Assert.Null(await env.Provider.GetInfoContentData(308, new SearchDataOptions(DataSearchMode.LocalOnly)));
            env.Online = true;
            var content = await env.Provider.GetInfoContentData(308, new SearchDataOptions(DataSearchMode.FirstOffline));
            Assert.Equal("Appartamento", content.Content.Title);
            // Changes the stored title behind the provider's back. The FirstOnline lookup that
            // follows, with the cloud down, must give back the very object fetched before
            // (Assert.Same), so that answer comes from a cache and not from the changed row.
            env.Db.Execute("UPDATE InfoContent SET Title = ? WHERE Id = ?", "changed", 308);
            env.CloudDown(true);
            Assert.Same(content, await env.Provider.GetInfoContentData(308, new SearchDataOptions(DataSearchMode.FirstOnline)));
            Assert.Equal("Showroom", (await env.Provider.GetInfoContentData(2, new SearchDataOptions(DataSearchMode.LocalOnly))).Content.Title);
            // Content 3 was never stored and the cloud is down, so the lookup gives null.
            Assert.Null(await env.Provider.GetInfoContentData(3, new SearchDataOptions(DataSearchMode.FirstOnline)));
        }

        [Fact]
        public async Task Reviews_ComeFromTheCloudAndStayReadableOffline()
        {
            var env = new Env();
            // FirstOffline returns the empty local list without asking the cloud; only FirstOnline
            // fetches the two reviews.
            var reviews = await env.Provider.GetContentReviews(1, new SearchDataOptions(DataSearchMode.FirstOffline));
            Assert.Empty(reviews);
            reviews = await env.Provider.GetContentReviews(1, new SearchDataOptions(DataSearchMode.FirstOnline));
            Assert.Equal(new[] { "Giulia", "Marco" }, reviews.Select(r => r.Author));
            Assert.Equal(3, (await env.Provider.GetContentReview(2, 3)).Rating);
            env.Online = false;
            // Offline, the reviews fetched above are read back from storage.
            Assert.Equal(2, (await env.Provider.GetContentReviews(1, new SearchDataOptions(DataSearchMode.Offline))).Count);
            Assert.Equal("Anna", (await env.Provider.GetContentReview(2, 3)).Author);
        }

        [Fact]
        public async Task MarkerData_ByMode_WithPatternBrandContentAndSkin()
        {
            var env = new Env();
            // Offline search with nothing stored gives null. FirstOffline then fetches from the
            // cloud; pattern code 0 gives no PatternInfo.
            Assert.Null(await env.Provider.GetMarkerData("mk-0001", 0, new SearchDataOptions(DataSearchMode.Offline)));
            var data = await env.Provider.GetMarkerData("mk-0001", 0, new SearchDataOptions(DataSearchMode.FirstOffline));
            Assert.Equal((1, 1, 1, "Brochure"), (data.MarkerContent.Id, data.MarkerSkin.Id, data.MarkerBrand.Id, data.MarkerContentGroup.Name));
            Assert.Null(data.PatternInfo);
            // Stores the marker's content, so the offline lookup with pattern 0 below finds
            // content 1.
            env.Provider.SaveMarkerContent(data.MarkerContent);

            // Pattern 101 on the same marker gives different content, brand and skin than pattern
            // 0.
            var pattern = await env.Provider.GetMarkerData("mk-0001", 101, new SearchDataOptions(DataSearchMode.FirstOnline));
            Assert.Equal((101, 3, 2, 2), (pattern.PatternInfo.PatternCode, pattern.MarkerContent.Id, pattern.MarkerBrand.Id, pattern.MarkerSkin.Id));
            Assert.Null(await env.Provider.GetMarkerData("mk-none", 0, new SearchDataOptions(DataSearchMode.CrsMarkerIdOnly)));

            env.Online = false;
            var local = await env.Provider.GetMarkerData("mk-0001", 0, new SearchDataOptions(DataSearchMode.FirstOnline));
            Assert.Equal((1, 1, 1), (local.MarkerContent.Id, local.MarkerSkin.Id, local.MarkerBrand.Id));
            // Offline with pattern 101, the brand and skin were stored but content 3 never was, so
            // MarkerContent is null.
            local = await env.Provider.GetMarkerData("mk-0001", 101, new SearchDataOptions(DataSearchMode.Offline));
            Assert.Equal((2, 2), (local.MarkerBrand.Id, local.MarkerSkin.Id));
            Assert.Null(local.MarkerContent);
            // A local read updates the marker's LastAccessDate.
            Assert.True((DateTime.Now - local.MarkerInfo.LastAccessDate).TotalMinutes < 1);
        }

        [Fact]
        public async Task SyncCloudMarkers_DownloadsNewAndNewer_DeletesGone_ReportsProgress()
        {
            var env = new Env();
            // Local markers: mk-0002 with an old date, so the service's copy is newer. mk-0003 and
            // mk-0004 have future dates, so they are not updated, and they are not deleted either,
            // so the service knows them. mk-gone is unknown to the service.
            env.Db.Insert(new Marker { Id = 2, CrsId = "mk-0002", UpdateDate = new DateTime(2016, 1, 1) });
            env.Db.Insert(new Marker { Id = 3, CrsId = "mk-0003", UpdateDate = new DateTime(2030, 1, 1) });
            env.Db.Insert(new Marker { Id = 4, CrsId = "mk-0004", UpdateDate = new DateTime(2030, 1, 1) });
            env.Db.Insert(new Marker { Id = 9, CrsId = "mk-gone", UpdateDate = new DateTime(2016, 1, 1) });
            env.Online = false;
            // Offline, the sync only reports progress 0 and 1.
            await env.Provider.SyncCloudMarkers(env, env);
            Assert.Equal(new[] { "progress 0", "progress 1" }, env.Log);

            env.Log.Clear();
            env.Online = true;
            await env.Provider.SyncCloudMarkers(env, env);
            // Both the missing mk-0001 and the outdated mk-0002 go through DownloadMarker.
            // Progress moves by half per download, then mk-gone is deleted and 1 is reported
            // again.
            Assert.Equal(new[] { "progress 0", "download mk-0001", "progress 0.5", "download mk-0002", "progress 1", "delete mk-gone", "progress 1" }, env.Log);
            var markers = env.Db.Table<Marker>().OrderBy(m => m.Id).ToList();
            Assert.Equal(new[] { 1, 2, 3, 4 }, markers.Select(m => m.Id));
            // markers[1] is local marker 2, which now carries the service's update date.
            Assert.Equal(new DateTime(2017, 4, 2, 15, 0, 0), markers[1].UpdateDate);
            Assert.Equal("Teltador", env.Db.Find<Brand>(1).Name);
            Assert.Null(env.Db.Find<Brand>(2));
        }

        [Fact]
        public async Task NearGeoContents_OnlineFromTheCloud_OfflineFromStorageByDistance()
        {
            var env = new Env();
            var here = new GeoLocation { Latitude = 44.6472, Longitude = 10.9253 };
            // Online, both nearby contents come from the cloud as InfoContent.
            var near = await env.Provider.GetNearGeoContents(here, 1000, 1);
            Assert.Equal(new[] { 1, 2 }, near.Select(c => c.Id).OrderBy(id => id));
            Assert.IsType<InfoContent>(near[0]);
            env.Online = false;
            // Offline, storage answers in distance order without sorting in the test; a 100 radius
            // keeps only content 1.
            Assert.Equal(new[] { 1, 2 }, (await env.Provider.GetNearGeoContents(here, 1000, 1)).Select(c => c.Id));
            Assert.Equal(1, (await env.Provider.GetNearGeoContents(here, 100, 1)).Single().Id);
            Assert.Empty(await env.Provider.GetNearGeoContents(here, 1000, 5));
        }

        [Fact]
        public async Task Congress_CountsAcceptedVotesOnly()
        {
            var env = new Env();
            CongressLive congress = await env.Provider.GetCongressByCode("CONG17");
            Assert.Equal(3, congress.Answers.Length);
            // One answer is accepted and another refused, and the re-read congress has more votes
            // than before.
            Assert.True(await env.Provider.SaveCongressLiveQuestionVote(new CongressLiveVote { CongressId = congress.Id, QuestionId = congress.QuestionId, Answer = 1 }));
            Assert.False(await env.Provider.SaveCongressLiveQuestionVote(new CongressLiveVote { CongressId = congress.Id, QuestionId = congress.QuestionId, Answer = 3 }));
            Assert.True((await env.Provider.GetCongressByCode("CONG17")).Votes > congress.Votes);
            // An unknown congress code makes the lookup throw instead of giving null.
            await Assert.ThrowsAnyAsync<Exception>(() => env.Provider.GetCongressByCode("NONE"));
        }

        /// <summary>
        /// Records the workflow's calls as short strings. Its save callbacks go to the provider, so
        /// content the workflow shows gets stored; a null content group is skipped.
        /// </summary>
        private class Screen : IRecognitionWorkflowListener
        {
            public readonly List<string> Log = new List<string>();
            public DataProvider Provider;
            public Task ShowModalView(Content contentToShow, ContentGroup docGroup, string markerId, int patternCode) { Log.Add("show " + contentToShow.Id + " " + docGroup?.Name + " " + markerId + " " + patternCode); return Task.CompletedTask; }
            public void HideModalView() => Log.Add("hide");
            public void ShowProgressBar(string title, string message) { }
            public void HideProgressBar() { }
            public void ShowUpgradeAlertDialog(string title, string message, string positiveButtonText, string negativeButtonText, string upgradeUrl) => Log.Add("upgrade " + upgradeUrl);
            public void ChangeRecognitionMode(bool online) => Log.Add("mode " + online);
            public void SetRecognitionMenuItemVisible(bool visible) { }
            public Task ChangeAppSkin(AppSkin skin) { Log.Add("skin " + skin.Id); return Task.CompletedTask; }
            public Task RestoreDefaultAppSkin() { Log.Add("default skin"); return Task.CompletedTask; }
            void IRecognitionWorkflowListener.StopRecognition(bool success) => Log.Add("stop " + success);
            public void SaveMarkerContent(Content content) => Provider.SaveMarkerContent(content);
            public void SaveMarkerContentGroup(ContentGroup contentGroup) { if (contentGroup != null) Provider.SaveMarkerContentGroup(contentGroup); }
        }

        [Fact]
        public async Task Workflow_ShowsAFoundMarkersContentOnce_UntilLostOrStopped()
        {
            var env = new Env();
            var screen = new Screen { Provider = env.Provider };
            var workflow = new RecognitionWorkflow(env.Provider, screen);
            // Start(true) begins recognition in online mode.
            workflow.Start(true);
            var data = await workflow.MarkerFound("mk-0001", null, 0);
            // The marker is found a second time while it is still tracked, and nothing more is
            // logged: its content is shown once.
            await workflow.MarkerFound("mk-0001", null, 0);
            Assert.Equal(new[] { "skin 1", "show 1 Brochure mk-0001 0" }, screen.Log);
            // The content was stored through Screen.SaveMarkerContent, with the title the cloud
            // gave.
            Assert.Equal("Brochure 2017", env.Db.Find<InfoContent>(1).Title);

            // Once tracking is lost, the same marker found again is shown again, now offline from
            // storage.
            workflow.MarkerTrackingLost("mk-0001");
            env.Online = false;
            await workflow.MarkerFound("mk-0001", null, 0);
            Assert.Equal("show 1 Brochure mk-0001 0", screen.Log.Last());

            screen.Log.Clear();
            data.MarkerInfo = new Marker { Id = 50, CrsId = "mk-local" };
            // Passes the earlier data, re-pointed at local marker 50 and serialized, as the second
            // argument. Offline, it is shown under mk-local, and the unknown marker that follows
            // adds nothing.
            await workflow.MarkerFound("mk-local", Newtonsoft.Json.JsonConvert.SerializeObject(data), 0);
            await workflow.MarkerFound("mk-unknown", null, 0);
            workflow.Stop(false);
            env.Online = true;
            // After Stop(false) logs hide and stop, a pattern found online still changes the skin
            // and shows content 3, which has no group name.
            await workflow.MarkerPatternFound("mk-0002", 102, new SearchDataOptions(DataSearchMode.CrsMarkerIdOnly));
            workflow.InternetConnectionStateChange(false);
            workflow.MarkerEngineToUpdate();
            Assert.Equal(new[] { "skin 1", "show 1 Brochure mk-local 0", "hide", "stop False", "skin 2", "show 3  mk-0002 102", "mode False", "upgrade market://details?id=com.teltador.dallevan" }, screen.Log);
            // The marker from the serialized data was stored under its own id.
            Assert.Equal("mk-local", env.Db.Find<Marker>(50).CrsId);
        }
    }
}

/*
 * Each public method builds a path and hands it to Send, which prefixes the listener's base
 * address plus /app and serializes any body to JSON. Get and Post then check Result.Success. Get
 * turns the reply's Data into the requested type. AuthenticateUser and
 * SaveCongressLiveQuestionVote call Send directly, so a failed reply reaches their callers instead
 * of an exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

using DraneTix.WebService;
using Newtonsoft.Json;

using GartaTo.DataContracts.App;
using GartaTo.Models;
using static GartaTo.Commons.Logic.DataProvider;

namespace GartaTo.Commons.Data
{
    /// <summary>
    /// The app's calls to the cloud service, below /app of the listener's base address. Every
    /// request goes through DraneTix.WebService.Request, signed by the listener. A reply with
    /// success false throws with the service's message, except where the caller reads the
    /// outcome itself.
    /// </summary>
    public class CloudService
    {
        private ICloudServiceListener _listener;

        public CloudService(ICloudServiceListener listener)
        {
            _listener = listener;
            // This is set on the Request type itself rather than on an instance, so it is shared
            // by every request, and each new CloudService replaces it.
            Request.RequestListener = listener;
        }

        private Task<Response> Send(string path, object body, string method)
        {
            // A null body sends no content. For example, base address B and path "/markers" give
            // the address B + "/app/markers".
            return Request.SendServerRequestAsync(_listener.GetBaseRequestUri() + "/app" + path, body == null ? null : JsonConvert.SerializeObject(body), method);
        }

        private async Task<T> Get<T>(string path)
        {
            Response response = await Send(path, null, "GET");
            if (!response.Result.Success)
                throw new Exception(response.Result.Message);
            // Data is serialized back to text and parsed as T. Missing Data gives default(T),
            // which is null for the list and class types requested here.
            return response.Data == null ? default(T) : JsonConvert.DeserializeObject<T>(response.Data.ToString());
        }

        private async Task Post(string path, object body)
        {
            Response response = await Send(path, body, "POST");
            if (!response.Result.Success)
                throw new Exception(response.Result.Message);
        }

        /// <summary>
        /// The invariant culture keeps a dot as the decimal separator whatever the device locale,
        /// so 45.07 does not go out as 45,07 in the query string.
        /// </summary>
        private static string Number(double value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public Task RegisterDeviceToPushNotifications(DeviceRegistration deviceRegistration)
        {
            return Post("/devices", deviceRegistration);
        }

        /// <summary>
        /// Answers the service's reply as it is; its Data holds an AuthenticationResponse.
        /// </summary>
        public Task<Response> AuthenticateUser(User.Account account, User userInfo)
        {
            return Send("/users/authenticate", new { Account = account, User = userInfo }, "POST");
        }

        public Task SaveUserContents(ContentRequest request)
        {
            return Post("/users/contents", request);
        }

        public Task RemoveUserContents(ContentRequest request)
        {
            return Post("/users/contents/remove", request);
        }

        public Task<List<InfoContentData>> GetNearInfoContents(GeoLocation userLocation, double radius, int contentsView)
        {
            return Get<List<InfoContentData>>("/contents/near?lat=" + Number(userLocation.Latitude) + "&lon=" + Number(userLocation.Longitude) + "&radius=" + Number(radius) + "&view=" + contentsView);
        }

        public Task<List<InfoContentData>> GetInfoContentsData(InfoContentsDataFilters filters)
        {
            return Get<List<InfoContentData>>("/contents?view=" + filters.ContentsView + "&author=" + filters.ContentsAuthorId);
        }

        public Task<InfoContentData> GetInfoContentData(int contentId)
        {
            return Get<InfoContentData>("/contents/" + contentId);
        }

        public Task<List<ContentReview>> GetContentReviews(int contentId)
        {
            return Get<List<ContentReview>>("/contents/" + contentId + "/reviews");
        }

        public Task<ContentReview> GetContentReview(int contentId, int reviewId)
        {
            return Get<ContentReview>("/contents/" + contentId + "/reviews/" + reviewId);
        }

        public Task<MarkerData> GetMarkerData(string crsMarkerId, int patternCode)
        {
            // The marker id and the congress code are free strings placed inside the path, so they
            // are escaped. Numeric ids are appended as they are.
            return Get<MarkerData>("/markers/" + Uri.EscapeDataString(crsMarkerId) + "?pattern=" + patternCode);
        }

        public Task<List<MarkerUpdateInfo>> GetCloudMarkersList()
        {
            return Get<List<MarkerUpdateInfo>>("/markers");
        }

        public Task<CongressLive> GetCongressByCode(string code)
        {
            return Get<CongressLive>("/congresses/" + Uri.EscapeDataString(code));
        }

        /// <summary>
        /// True when the service took the vote.
        /// </summary>
        public async Task<bool> SaveCongressLiveQuestionVote(CongressLiveVote vote)
        {
            Response response = await Send("/congresses/votes", vote, "POST");
            // A failed vote returns false instead of throwing, unlike the Get and Post helpers.
            return response.Result.Success;
        }
    }
}

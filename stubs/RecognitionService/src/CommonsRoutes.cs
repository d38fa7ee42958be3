// Stand-in for the recognition/content cloud service: the addresses of the commons' CloudService (GartaTo.Commons), below /app.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace RecognitionService
{
    /// <summary>
    /// The commons' data: the seed of data/commons/commons.json, and the users, favourites,
    /// likes, push registrations and congress votes clients posted.
    /// </summary>
    public partial class ServiceData
    {
        private JObject _commons;
        public JObject Commons => _commons ?? (_commons = Load<JObject>("commons/commons.json"));
        /// <summary>User id by account id.</summary>
        public Dictionary<string, int> CommonsAccounts { get; } = new Dictionary<string, int>();
        public Dictionary<int, HashSet<int>> Favorites { get; } = new Dictionary<int, HashSet<int>>();
        public Dictionary<int, HashSet<int>> Likes { get; } = new Dictionary<int, HashSet<int>>();
        public List<JObject> DeviceRegistrations { get; } = new List<JObject>();
        public List<JObject> CongressVotes { get; } = new List<JObject>();

        public JObject CommonsFind(string list, Func<JObject, bool> match)
        {
            return Commons[list].Children<JObject>().FirstOrDefault(match);
        }

        public JObject CommonsById(string list, int id)
        {
            return id > 0 ? CommonsFind(list, item => (int)item["Id"] == id) : null;
        }

        /// <summary>
        /// The app's MarkerData of a marker (null when unknown), with the seed's "/files/…"
        /// addresses: a found pattern brings its own brand and content, and the skin follows the
        /// content when there is one. It is also what a marker's custom data holds.
        /// </summary>
        public JObject CommonsMarkerData(string crsId, int patternCode)
        {
            var marker = CommonsFind("markers", m => (string)m["CrsId"] == crsId);
            if (marker == null)
                return null;
            var pattern = patternCode > 0 ? CommonsFind("patterns", p => (int)p["MarkerId"] == (int)marker["Id"] && (int)p["PatternCode"] == patternCode) : null;
            var content = CommonsById("contents", (int)(pattern ?? marker)["LinkedContentId"]);
            return new JObject {
                ["MarkerInfo"] = marker, ["PatternInfo"] = pattern,
                ["MarkerBrand"] = CommonsById("brands", pattern != null ? (int)pattern["BrandId"] : (int)marker["MarkerBrandId"]),
                ["MarkerContent"] = content, ["MarkerSkin"] = CommonsById("skins", (int)(content ?? pattern ?? marker)["SkinId"]),
                ["MarkerContentGroup"] = content == null ? null : CommonsById("groups", (int)content["GroupId"]) };
        }
    }

    internal static class CommonsRoutes
    {
        public static void Map(WebApplication app, ServiceData data)
        {
            var commons = app.MapGroup("/app").RequireSignature();

            // Marker list for the sync, and a marker's data; a found pattern brings its own brand,
            // content and skin, and the skin follows the content when there is one.
            commons.MapGet("/markers", () => ServiceApp.Ok(new JArray(data.Commons["markers"].Select(m => new JObject { ["Id"] = m["Id"], ["CrsId"] = m["CrsId"], ["UpdateDate"] = m["UpdateDate"] }))));
            commons.MapGet("/markers/{crsId}", (HttpRequest request, string crsId, int pattern) =>
            {
                var markerData = data.CommonsMarkerData(crsId, pattern);
                return markerData == null ? ServiceApp.Fail(404, "Marker " + crsId + " not found") : Ok(request, markerData);
            });

            // Info contents: by view (and author when positive), near a place, or one by id.
            commons.MapGet("/contents", (HttpRequest request, int view, int author) =>
                Ok(request, new JArray(Contents(data, c => (int)c["ContentView"] == view && (author <= 0 || (int)c["AuthorId"] == author)))));
            commons.MapGet("/contents/near", (HttpRequest request, double lat, double lon, double radius, int view) =>
                Ok(request, new JArray(Contents(data, c => (int)c["ContentView"] == view && Distance(lat, lon, (double)c["Latitude"], (double)c["Longitude"]) <= radius))));
            commons.MapGet("/contents/{id:int}", (HttpRequest request, int id) =>
            {
                var found = Contents(data, c => (int)c["Id"] == id).FirstOrDefault();
                return found == null ? ServiceApp.Fail(404, "Content " + id + " not found") : Ok(request, found);
            });
            commons.MapGet("/contents/{id:int}/reviews", (int id) => ServiceApp.Ok(new JArray(data.Commons["reviews"].Where(r => (int)r["ContentId"] == id))));
            commons.MapGet("/contents/{id:int}/reviews/{reviewId:int}", (int id, int reviewId) =>
            {
                var review = data.CommonsFind("reviews", r => (int)r["ContentId"] == id && (int)r["Id"] == reviewId);
                return review == null ? ServiceApp.Fail(404, "Review " + reviewId + " not found") : ServiceApp.Ok(review);
            });

            // Authentication: an account with a token gets the user id it had, or a new one.
            commons.MapPost("/users/authenticate", async (HttpRequest request) =>
            {
                var body = await Body(request);
                var account = (JObject)body["Account"];
                if (string.IsNullOrEmpty((string)account?["Token"]))
                    return ServiceApp.Fail(401, "Invalid account token");
                int userId;
                lock (data.Sync)
                {
                    if (!data.CommonsAccounts.TryGetValue((string)account["Id"], out userId))
                        data.CommonsAccounts[(string)account["Id"]] = userId = data.CommonsAccounts.Count + 1;
                }
                return ServiceApp.Ok(new JObject { ["UserId"] = userId });
            });

            // A user's favourites and likes: saved or removed in one request, for a known user and
            // existing contents only.
            commons.MapPost("/users/contents", async (HttpRequest request) => ChangeUserContents(data, await Body(request), true));
            commons.MapPost("/users/contents/remove", async (HttpRequest request) => ChangeUserContents(data, await Body(request), false));

            commons.MapPost("/devices", async (HttpRequest request) =>
            {
                var registration = await Body(request);
                if (string.IsNullOrEmpty((string)registration["Username"]))
                    return ServiceApp.Fail(400, "Missing username");
                lock (data.Sync)
                    data.DeviceRegistrations.Add(registration);
                return ServiceApp.Ok(null);
            });

            // Congresses: the live question with the votes received so far.
            commons.MapGet("/congresses/{code}", (string code) =>
            {
                var congress = data.CommonsFind("congresses", c => (string)c["Code"] == code);
                if (congress == null)
                    return ServiceApp.Fail(404, "Congress " + code + " not found");
                var reply = (JObject)congress.DeepClone();
                lock (data.Sync)
                    reply["Votes"] = data.CongressVotes.Count(v => (int)v["CongressId"] == (int)congress["Id"] && (int)v["QuestionId"] == (int)congress["QuestionId"]);
                return ServiceApp.Ok(reply);
            });
            commons.MapPost("/congresses/votes", async (HttpRequest request) =>
            {
                var vote = await Body(request);
                var congress = data.CommonsById("congresses", (int)vote["CongressId"]);
                if (congress == null || (int)congress["QuestionId"] != (int)vote["QuestionId"] || (int)vote["Answer"] < 0 || (int)vote["Answer"] >= congress["Answers"].Count())
                    return ServiceApp.Fail(400, "Vote not accepted");
                lock (data.Sync)
                    data.CongressVotes.Add(vote);
                return ServiceApp.Ok(null);
            });
        }

        private static async System.Threading.Tasks.Task<JObject> Body(HttpRequest request)
        {
            return JObject.Parse((await ServicePost.ReadAsync(request)).JsonData ?? "{}");
        }

        /// <summary>
        /// Answers with the seed's "/files/…" addresses made absolute on the address asked.
        /// </summary>
        private static IResult Ok(HttpRequest request, JToken reply)
        {
            return ServiceApp.Ok(Absolute(request.Scheme + "://" + request.Host, reply));
        }

        private static JToken Absolute(string baseUri, JToken reply)
        {
            return JToken.Parse(reply.ToString().Replace("\"/files/", "\"" + baseUri + "/files/"));
        }

        /// <summary>Info content data (content, skin, group) of the matching contents.</summary>
        private static IEnumerable<JObject> Contents(ServiceData data, Func<JObject, bool> match)
        {
            return data.Commons["contents"].Children<JObject>().Where(match).Select(c => new JObject {
                ["Content"] = c, ["Skin"] = data.CommonsById("skins", (int)c["SkinId"]), ["ContentGroup"] = data.CommonsById("groups", (int)c["GroupId"]) });
        }

        private static IResult ChangeUserContents(ServiceData data, JObject body, bool save)
        {
            int userId = (int)body["UserId"];
            var favorites = body["FavoriteContents"].Select(c => (int)c["Id"]).ToList();
            var likes = body["LikedContents"].Select(c => (int)c["Id"]).ToList();
            lock (data.Sync)
            {
                if (!data.CommonsAccounts.ContainsValue(userId))
                    return ServiceApp.Fail(401, "Unknown user " + userId);
                int missing = favorites.Concat(likes).FirstOrDefault(id => data.CommonsById("contents", id) == null);
                if (missing != 0)
                    return ServiceApp.Fail(404, "Content " + missing + " not found");
                foreach (var (ids, sets) in new[] { (favorites, data.Favorites), (likes, data.Likes) })
                {
                    if (!sets.ContainsKey(userId))
                        sets[userId] = new HashSet<int>();
                    foreach (int id in ids)
                    {
                        if (save)
                            sets[userId].Add(id);
                        else
                            sets[userId].Remove(id);
                    }
                }
            }
            return ServiceApp.Ok(null);
        }

        /// <summary>Great-circle distance in metres.</summary>
        private static double Distance(double lat1, double lon1, double lat2, double lon2)
        {
            double dLat = (lat2 - lat1) * Math.PI / 180, dLon = (lon2 - lon1) * Math.PI / 180;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1 * Math.PI / 180) * Math.Cos(lat2 * Math.PI / 180) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * 6371000 * Math.Asin(Math.Sqrt(a));
        }
    }
}

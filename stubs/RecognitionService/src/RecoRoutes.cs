// Stand-in for the recognition/content cloud service: the marker addresses of the web-service client (DraneTix.WebService).
using System.Collections.Generic;
using DraneTix.WebService.Models;
using DraneTix.WebService.Models.Recognition;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace RecognitionService
{
    internal static class RecoRoutes
    {
        public static void Map(WebApplication app, ServiceData data)
        {
            var reco = app.MapGroup("/ar/reco").RequireSignature();

            // Marker info; each read counts a view.
            reco.MapGet("/markers/{id}", (string id) =>
            {
                var m = data.FindMarker(id);
                if (m == null)
                    return ServiceApp.Fail(404, "Marker " + id + " not found");
                lock (data.Sync)
                    m.Views++;
                return ServiceApp.Ok(new GetMarkerInfo(m.Id, m.Name, m.DatabaseCode, m.TrackingRating, m.RecognitionRating, (MarkerStatus)m.Status,
                    m.Width, m.CustomData, m.PublishedFrom, m.PublishedTo, m.Views, m.UpdateDate, m.UpdateUser, null, OperationContextType.UnKnown));
            });

            // ?download: the marker file, for the device and context named in json-data.
            reco.MapPost("/markers/{id}", async (HttpRequest request, string id) =>
            {
                var m = data.FindMarker(id);
                var post = await ServicePost.ReadAsync(request);
                if (!request.Query.ContainsKey("download") || m == null || post.Field("deviceId") == null)
                    return Results.NotFound();
                lock (data.Sync)
                    data.Downloads.Add(new[] { id, post.Field("deviceId"), post.Field("contextType") });
                return Results.File(data.ReadFile(m.File), "application/octet-stream");
            });

            // Media files posted with their element's json-data: each is kept and answered with
            // its address and stored size.
            app.MapGroup("/ar/rendering").RequireSignature().MapPost("/media", async (HttpRequest request) =>
            {
                var post = await ServicePost.ReadAsync(request);
                var stored = new List<object>();
                foreach (var file in post.Files)
                {
                    string path = data.StoreUpload(file);
                    stored.Add(new { fileUrl = "/files/" + path, size = file.Length });
                }
                return ServiceApp.Ok(stored);
            });
        }
    }
}

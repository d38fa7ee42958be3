// Stand-in for the recognition/content cloud service: the marker sync list and the markers' scenes that the AR SDK side asks for.
using System;
using System.Collections.Generic;
using System.Linq;
using DraneTix.WebService.Models.Recognition;
using DraneTix.WebService.Models.Rendering;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace RecognitionService
{
    internal static class SdkRoutes
    {
        public static void Map(WebApplication app, ServiceData data)
        {
            // The device's kept markers (ids with update and last-access dates) against the
            // service's: newer ones to update, unknown ones to delete, missing ones to download
            // while the device has room.
            app.MapPost("/ar/reco/markers/sync", async (HttpRequest request) =>
            {
                var post = await ServicePost.ReadAsync(request);
                var kept = new MarkersSyncRequest(post.Field("ids"), post.Field("updateDates"), post.Field("lastAccessDates"), int.Parse(post.Field("maxCapacity") ?? "0"));
                var toDelete = kept.Select(k => k.Key).Where(id => data.FindMarker(id) == null).ToList();
                var toUpdate = data.Markers.Where(m => kept.Contains(m.Id) && m.UpdateDate > kept[m.Id].UpdateDate).Select(m => m.Id).ToList();
                int room = kept.MaxDeviceCapacity - (kept.Count() - toDelete.Count);
                var toDownload = data.Markers.Where(m => !kept.Contains(m.Id)).Take(Math.Max(room, 0)).Select(m => m.Id).ToList();
                return ServiceApp.Ok(new MarkersSyncResponse(toDelete, toUpdate, toDownload));
            }).RequireSignature();

            app.MapGet("/ar/rendering/markers/{id}/scenes", (string id) => ServiceApp.Ok(data.Scenes.FindAll(s => s.MarkerUniqueId == id))).RequireSignature();
        }
    }

    public partial class ServiceData
    {
        private List<MarkerSceneInfo> _scenes;
        /// <summary>The markers' scenes of scenes.json.</summary>
        public List<MarkerSceneInfo> Scenes => _scenes ?? (_scenes = Load<List<MarkerSceneInfo>>("scenes.json"));
    }
}

using System;
using System.Threading.Tasks;
using Android.Content;
using GartaTo.DataContracts.App;
using Com.Teltador.AR.Recognition;
using Com.Teltador.AR.Rendering.Data;
using GartaTo.Commons.Logic;
using GartaTo.Data;

namespace DalleVan
{
    public class MarkerSyncManager : IMarkerSyncManager
    {
        private Context _context;

        private AppCloudRecognitionInfo _cloudRecoInfo;
        private CloudRenderingService _cloudRecoService;
        private RenderingDataProvider _recoDataProvider;
        private LocalRenderingService _localRecoService;

        /// <summary>
        /// Created on first use with the service base URI and an empty database list; both services
        /// below share it.
        /// </summary>
        public AppCloudRecognitionInfo CloudRecoInfo => _cloudRecoInfo ?? (_cloudRecoInfo = new AppCloudRecognitionInfo(
                                                               Provider.CloudListener.GetBaseRequestUri(), new String[] { }));
        /// <summary>
        /// Built lazily with this device's id from RecognitionManager.
        /// </summary>
        public CloudRenderingService CloudRecoService => _cloudRecoService ?? (_cloudRecoService = new CloudRenderingService(CloudRecoInfo, RecognitionManager.GetDeviceId(_context)));
        public RenderingDataProvider RecoDataProvider => _recoDataProvider ?? (_recoDataProvider = new RenderingDataProvider(_context, CloudRecoInfo, null, RecognitionManager.GetDeviceId(_context)));
        public LocalRenderingService LocalRecoService => _localRecoService ?? (_localRecoService = new LocalRenderingService(_context));

        public MarkerSyncManager(Context context)
        {
            _context = context;
        }

        public void DeleteMarker(string crsMarkerId)
        {
            // Removes only this one marker, passed as a one-element array.
            LocalRecoService.DeleteMarkers(_context, new string[]{crsMarkerId}, false);
        }

        /// <summary>
        /// The sync call runs on a thread-pool thread, so the caller isn't blocked. The result
        /// comes back through markerData, local to each call, so calls running at the same time
        /// keep their own marker. An exception thrown inside the task is rethrown at the await.
        /// </summary>
        public async Task<MarkerData> DownloadMarker(string crsMarkerId)
        {
            MarkerData markerData = null;
            await Task.Run(() =>
            {
                var marker = RecoDataProvider.SyncMarker(crsMarkerId);
                markerData = MarkerData.LoadFromJson(marker.CustomData);
            });
            return markerData;
        }

    }
}

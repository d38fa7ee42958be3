using System;
using System.Diagnostics;
using System.Threading.Tasks;

using GartaTo.Commons.Properties;
using GartaTo.DataContracts.App;
using static GartaTo.Commons.Logic.DataProvider;

namespace GartaTo.Commons.Logic
{
    /// <summary>
    /// Turns the recognition engine's events into what the screen shows: a found marker's data
    /// comes from the DataProvider (local first, then the cloud; the marker's own custom data
    /// when neither has it) and its content goes to the listener's modal view with its skin.
    /// The marker on display is remembered, so seeing it again shows nothing new until it is
    /// lost or the workflow stops.
    /// </summary>
    public class RecognitionWorkflow
    {
        private DataProvider _dataProvider;
        private IRecognitionWorkflowListener _listener;
        private string _currentMarkerId;
        private int _currentPatternCode;
        private MarkerData _currentMarkerData;

        public RecognitionWorkflow(DataProvider dataProvider, IRecognitionWorkflowListener listener)
        {
            _dataProvider = dataProvider;
            _listener = listener;
        }

        /// <summary>
        /// A first recognition forgets any marker shown before; a restart (after the panel
        /// collapses) keeps it, so the marker still in view does not open the panel again.
        /// </summary>
        public void Start(bool firstRecognition)
        {
            if (firstRecognition)
                ForgetCurrentMarker();
            _listener.SetRecognitionMenuItemVisible(_dataProvider.ConnectionListener != null && _dataProvider.ConnectionListener.IsInternetConnectionAvailable());
        }

        /// <summary>
        /// An unsuccessful stop also closes the panel.
        /// </summary>
        public void Stop(bool success)
        {
            ForgetCurrentMarker();
            _listener.HideProgressBar();
            if (!success)
                _listener.HideModalView();
            _listener.StopRecognition(success);
        }

        /// <summary>
        /// Without a connection the cloud cannot be searched, so recognition goes back to the
        /// local markers.
        /// </summary>
        public void InternetConnectionStateChange(bool online)
        {
            _listener.SetRecognitionMenuItemVisible(online);
            if (!online)
                _listener.ChangeRecognitionMode(false);
        }

        public void InternetConnectionNeeded()
        {
            _listener.HideProgressBar();
            _listener.ChangeRecognitionMode(false);
        }

        public void SceneEngineToUpdate()
        {
            _listener.ShowUpgradeAlertDialog(Resources.upgradeTitle, Resources.upgradeMessage, Resources.upgradeText, Resources.cancelText, Resources.upgradeUrl);
        }

        public void MarkerEngineToUpdate()
        {
            _listener.ShowUpgradeAlertDialog(Resources.upgradeTitle, Resources.upgradeMessage, Resources.upgradeText, Resources.cancelText, Resources.upgradeUrl);
        }

        public void CloudMarkerNotFound()
        {
            Stop(false);
        }

        /// <summary>
        /// The panel stays open for reading; the marker is forgotten so that seeing it again
        /// shows it again.
        /// </summary>
        public void MarkerTrackingLost(string markerId)
        {
            if (markerId == _currentMarkerId)
                ForgetCurrentMarker();
            _listener.HideProgressBar();
        }

        /// <summary>
        /// A scene for the marker is loading until it is ready to render.
        /// </summary>
        public void SceneInfoLoaded(string sceneId)
        {
            _listener.ShowProgressBar(Resources.loadingTitle, Resources.loadingMessage);
        }

        public void SceneRenderReady()
        {
            _listener.HideProgressBar();
        }

        public Task<MarkerData> MarkerFound(string markerId, string customData, int patternCode)
        {
            return LoadMarker(markerId, customData, patternCode, new SearchDataOptions(DataSearchMode.FirstOffline));
        }

        public Task<MarkerData> MarkerPatternFound(string markerId, int patternCode, SearchDataOptions filters)
        {
            return LoadMarker(markerId, null, patternCode, filters);
        }

        private void ForgetCurrentMarker()
        {
            _currentMarkerId = null;
            _currentPatternCode = 0;
            _currentMarkerData = null;
        }

        /// <summary>
        /// Any error is logged and leaves the marker unshown, so the next sighting tries again.
        /// </summary>
        private async Task<MarkerData> LoadMarker(string markerId, string customData, int patternCode, SearchDataOptions filters)
        {
            if (markerId == _currentMarkerId && patternCode == _currentPatternCode)
                return _currentMarkerData;
            _currentMarkerId = markerId;
            _currentPatternCode = patternCode;
            MarkerData markerData = null;
            try {
                _listener.ShowProgressBar(Resources.loadingTitle, Resources.loadingMessage);
                markerData = await _dataProvider.GetMarkerData(markerId, patternCode, filters);
                // A marker kept by the sync has no content until it is first shown: the cloud has it.
                if (markerData != null && markerData.MarkerContent == null && filters.SearchMode == DataSearchMode.FirstOffline)
                    markerData = await _dataProvider.GetMarkerData(markerId, patternCode, new SearchDataOptions(DataSearchMode.FirstOnline)) ?? markerData;
                if ((markerData == null || markerData.MarkerContent == null) && !string.IsNullOrEmpty(customData))
                {
                    markerData = MarkerData.LoadFromJson(customData);
                    await _dataProvider.SaveMarkerData(markerData);
                }
                _listener.HideProgressBar();
                if (markerData == null || markerData.MarkerContent == null)
                {
                    ForgetCurrentMarker();
                    return markerData;
                }
                _currentMarkerData = markerData;
                _listener.SaveMarkerContent(markerData.MarkerContent);
                _listener.SaveMarkerContentGroup(markerData.MarkerContentGroup);
                if (markerData.MarkerSkin != null)
                    await _listener.ChangeAppSkin(markerData.MarkerSkin);
                else
                    await _listener.RestoreDefaultAppSkin();
                await _listener.ShowModalView(markerData.MarkerContent, markerData.MarkerContentGroup, markerId, patternCode);
            }
            catch (Exception ee) {
                Debug.WriteLine("[RecognitionWorkflow] error: " + ee.Message + ee.StackTrace);
                _listener.HideProgressBar();
                ForgetCurrentMarker();
            }
            return markerData;
        }
    }
}

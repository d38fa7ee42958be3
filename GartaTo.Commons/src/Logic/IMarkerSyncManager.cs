using System.Threading.Tasks;
using GartaTo.DataContracts.App;

namespace GartaTo.Commons.Logic
{
    /// <summary>
    /// The platform side of the marker sync: downloads a marker into the recognition engine,
    /// answering its data, and deletes one from it.
    /// </summary>
    public interface IMarkerSyncManager
    {
        Task<MarkerData> DownloadMarker(string crsMarkerId);
        void DeleteMarker(string crsMarkerId);
    }
}

using Newtonsoft.Json;
using System.Collections.Generic;

namespace DraneTix.WebService.Models.Recognition
{
    public class MarkersSyncResponse
    {
        private List<string> _toDelete;
        [JsonProperty(PropertyName = "toDelete")]
        public List<string> ToDelete
        {
            get { return _toDelete; }
            internal set { _toDelete = value; }
        }

        private List<string> _toUpdate;
        [JsonProperty(PropertyName = "toUpdate")]
        public List<string> ToUpdate
        {
            get { return _toUpdate; }
            internal set { _toUpdate = value; }
        }

        private List<string> _toDownload;
        [JsonProperty(PropertyName = "toDownload")]
        public List<string> ToDownload
        {
            get { return _toDownload; }
            internal set { _toDownload = value; }
        }

        /// <summary>
        /// Keeps the caller's list references rather than copies, so later changes to those lists
        /// show up here, and a null list stays null.
        /// </summary>
        public MarkersSyncResponse(List<string> toDelete, List<string> toUpdate, List<string> toDownload)
        {
            _toDelete = toDelete;
            _toUpdate = toUpdate;
            _toDownload = toDownload;
        }
    }
}

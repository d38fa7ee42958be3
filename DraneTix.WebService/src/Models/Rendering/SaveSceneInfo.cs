/*
 * Scene for saving: the SceneInfo fields plus a list of marker ids, written to JSON as markersId.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DraneTix.WebService.Models.Rendering
{
    public class SaveSceneInfo : SceneInfo
    {
        private List<string> _markersUniqueIds;
        [JsonProperty(PropertyName = "markersId")]
        public List<string> MarkersUniqueIds
        {
            get { return _markersUniqueIds; }
            set { _markersUniqueIds = value; }
        }

        /// <summary>
        /// The marker id list is stored by reference, and Elements still starts empty from the
        /// SceneInfo field initializer.
        /// </summary>
        public SaveSceneInfo(string uniqueId, string name, string customData, 
            List<string> markersUniqueIds, LinkedContentInfo linkedContent) : base(uniqueId, name, customData, linkedContent)
        {
            _markersUniqueIds = markersUniqueIds;
        }
    }
}

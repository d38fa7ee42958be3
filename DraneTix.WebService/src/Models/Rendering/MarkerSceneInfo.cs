/*
 * Links a marker id to a scene id, together with the scene as JSON text and an update date. Every
 * setter is internal, so outside the assembly all values come from the constructor.
 */
using System;
using Newtonsoft.Json;
using DraneTix.WebService.Models.Recognition;

namespace DraneTix.WebService.Models.Rendering
{
    public class MarkerSceneInfo
    {

        private string _markerUniqueId;
        [JsonProperty(PropertyName="markerId")]
        public string MarkerUniqueId
        {
            get { return _markerUniqueId; }
            internal set { _markerUniqueId = value; }
        }

        private string _sceneUniqueId;
        [JsonProperty(PropertyName="sceneId")]
        public string SceneUniqueId
        {
            get { return _sceneUniqueId; }
            internal set { _sceneUniqueId = value; }
        }

        /// <summary>
        /// This is a string property, so Newtonsoft.Json writes the scene as an escaped string
        /// value under sceneJSON, not as a nested object.
        /// </summary>
        private string _sceneJSON;
        [JsonProperty(PropertyName="sceneJSON")]
        public string SceneJSON
        {
            get { return _sceneJSON; }
            internal set { _sceneJSON = value; }
        }

        private DateTime _updateDate;
        [JsonProperty(PropertyName="updateDate")]
        public DateTime UpdateDate
        {
            get { return _updateDate; }
            internal set { _updateDate = value; }
        }

        /// <summary>
        /// Takes the marker id, then the scene id, then the JSON. Both ids are strings, so swapping
        /// them still compiles.
        /// </summary>
        public MarkerSceneInfo(string markerUniqueId, string sceneUniqueId, string sceneJSON, DateTime updateDate)
        {
            _markerUniqueId = markerUniqueId;
            _sceneJSON = sceneJSON;
            _sceneUniqueId = sceneUniqueId;
            _updateDate = updateDate;
        }
    }
}

/*
 * Base scene model with an element list, a name, custom data and linked content. GetSceneInfo and
 * SaveSceneInfo build on it through its constructors.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DraneTix.WebService.Models.Rendering
{
    public class SceneInfo : IDataModel
    {
        /// <summary>
        /// Internal field that starts as an empty list, so Elements is not null until a caller sets
        /// it to null.
        /// </summary>
        internal List<SceneElementInfo> _elements = new List<SceneElementInfo>(0);
        [JsonProperty(PropertyName="elements")]
        public List<SceneElementInfo> Elements
        {
            get { return _elements; }
            set { _elements = value; }
        }

        private string _name;
        [JsonProperty(PropertyName="name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _customData;
        [JsonProperty(PropertyName="customData")]
        public string CustomData
        {
            get { return _customData; }
            set { _customData = value; }
        }

        private LinkedContentInfo _linkedContent;
        [JsonProperty(PropertyName="linkedContent")]
        public LinkedContentInfo LinkedContent
        {
            get { return _linkedContent; }
            set { _linkedContent = value; }
        }

        /// <summary>
        /// Internal, so only the assembly can create an empty scene, as GetSceneInfo's
        /// parameterless constructor does.
        /// </summary>
        internal SceneInfo() { }

        public SceneInfo(string uniqueId, string name, string customData, LinkedContentInfo linkedContent) : this()
        {
            UniqueId = uniqueId;
            _name = name;
            _customData = customData;
            _linkedContent = linkedContent;
        }
    }
}

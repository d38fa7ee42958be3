/*
 * Scene as returned to a reader: the SceneInfo fields plus an update date, script content and
 * engine version, with the base fields set by the SceneInfo constructor.
 */
using Newtonsoft.Json;
using System;

namespace DraneTix.WebService.Models.Rendering
{
    public class GetSceneInfo : SceneInfo
    {
        private DateTime _updateDate;
        [JsonProperty(PropertyName="updateDate")]
        public DateTime UpdateDate
        {
            get { return _updateDate; }
            set { _updateDate = value; }
        }

        private string _sceneScriptContent;
        [JsonProperty(PropertyName = "scriptContent")]
        public string SceneScriptContent
        {
            get { return _sceneScriptContent; }
            internal set { _sceneScriptContent = value; }
        }

        /// <summary>
        /// EngineVersion has no setter, so only the seven-argument constructor gives it a value;
        /// the internal parameterless constructor leaves it at 0.
        /// </summary>
        private int _engineVersion;
        [JsonProperty(PropertyName="engineVersion")]
        public int EngineVersion
        {
            get { return _engineVersion; }
        }
        
        internal GetSceneInfo() { }

        public GetSceneInfo(string uniqueId, string name, string customData, 
            LinkedContentInfo linkedContent, DateTime updateDate, 
            string sceneScriptContent, int engineVersion) : base(uniqueId, name, customData, linkedContent)
        {
            _updateDate = updateDate;
            _sceneScriptContent = sceneScriptContent;
            _engineVersion = engineVersion;
        }
    }
}

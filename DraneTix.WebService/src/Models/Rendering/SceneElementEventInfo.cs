/*
 * Event attached to a scene element: a numeric event type, flags for opening linked content or web
 * content, the linked content itself and a web URL, all serialized under Newtonsoft.Json names.
 */
using Newtonsoft.Json;

namespace DraneTix.WebService.Models.Rendering
{
    public class SceneElementEventInfo : IDataModel
    {
        private int _eventTypeCode;
        [JsonProperty(PropertyName="eventTypeCode")]
        public int EventTypeCode
        {
            get { return _eventTypeCode; }
            set { _eventTypeCode = value; }
        }

        private bool _openLinkedContent;
        [JsonProperty(PropertyName = "openLinkedContent")]
        public bool OpenLinkedContent
        {
            get { return _openLinkedContent; }
            set { _openLinkedContent = value; }
        }

        private bool _openWebContent;
        [JsonProperty(PropertyName = "openWebContent")]
        public bool OpenWebContent
        {
            get { return _openWebContent; }
            set { _openWebContent = value; }
        }

        private LinkedContentInfo _linkedContent;
        [JsonProperty(PropertyName="linkedContent")]
        public LinkedContentInfo LinkedContent
        {
            get { return _linkedContent; }
            set { _linkedContent = value; }
        }

        private string _webContentUrl;
        [JsonProperty(PropertyName="webContentUrl")]
        public string WebContentUrl
        {
            get { return _webContentUrl; }
            set { _webContentUrl = value; }
        }

        /// <summary>
        /// Private, so code outside this class has to use the six-argument constructor.
        /// </summary>
        private SceneElementEventInfo() { }

        /// <summary>
        /// The typeCode argument becomes EventTypeCode, and each value is written straight to its
        /// field. The two flags are not checked against the linked content or the URL.
        /// </summary>
        public SceneElementEventInfo(string uniqueId, int typeCode, bool openLinkedContent, bool openWebContent, LinkedContentInfo linkedContent, string webContentUrl)
        {
            UniqueId = uniqueId;
            _eventTypeCode = typeCode;
            _openLinkedContent = openLinkedContent;
            _openWebContent = openWebContent;
            _linkedContent = linkedContent;
            _webContentUrl = webContentUrl;
        }
    }
}

/*
 * Envelope of a service reply: an OperationResult under result and an untyped payload under data.
 * Request deserializes every reply into it, and ToString writes it back out as JSON.
 */
using Newtonsoft.Json;

namespace DraneTix.WebService
{
    public class Response
    {
        private OperationResult _result;
        /// <summary>
        /// Typed as object, so a JSON object in data is held as a JObject, which GetMarkerInfo
        /// turns back into text.
        /// </summary>
        private object _data;

        [JsonProperty(PropertyName = "result")]
        public OperationResult Result
        {
            get
            {
                return _result;
            }
            internal set
            {
                _result = value;
            }
        }

        [JsonProperty(PropertyName = "data")]
        public object Data
        {
            get
            {
                return _data;
            }
            internal set
            {
                _data = value;
            }
        }

        /// <summary>
        /// With no parameterless constructor, Json.NET builds replies here, passing result and data
        /// by name.
        /// </summary>
        public Response(OperationResult result, object data)
        {
            _result = result;
            _data = data;
        }
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}

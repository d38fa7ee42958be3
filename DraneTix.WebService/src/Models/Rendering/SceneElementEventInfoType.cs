/*
 * Read-only pair of a description and a numeric code for a kind of scene element event, set once
 * in the constructor and written to JSON as description and code.
 */
using Newtonsoft.Json;

namespace DraneTix.WebService.Models.Rendering
{
    public class SceneElementEventInfoType
    {
        private string _description;
        [JsonProperty(PropertyName="description")]
        public string Description
        {
            get { return _description; }
        }

        private int _code;
        [JsonProperty(PropertyName="code")]
        public int Code
        {
            get { return _code; }
        }

        public SceneElementEventInfoType(string description, int code)
        {
            _description = description;
            _code = code;
        }
    }
}

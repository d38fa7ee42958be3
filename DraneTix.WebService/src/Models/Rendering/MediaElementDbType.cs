/*
 * Read-only record of a media element type with an id, a name and a numeric code, set once in the
 * constructor and written to JSON as id, name and code.
 */
using Newtonsoft.Json;

namespace DraneTix.WebService.Models.Rendering
{
    public class MediaElementDbType
    {
        private int _id;
        [JsonProperty(PropertyName="id")]
        public int Id
        {
            get { return _id; }
        }

        private string _name;
        [JsonProperty(PropertyName="name")]
        public string Name
        {
            get { return _name; }
        }

        private int _code;
        [JsonProperty(PropertyName="code")]
        public int Code
        {
            get { return _code; }
        }

        public MediaElementDbType(int id, string name, int code)
        {
            _id = id;
            _name = name;
            _code = code;
        }
    }
}

/*
 * Outcome block of a service reply: success flag, numeric code and message, which cannot change
 * once constructed.
 */
using Newtonsoft.Json;

namespace DraneTix.WebService
{
    public class OperationResult
    {
        private bool    _success;
        private int     _code;
        private string  _message;

        [JsonProperty(PropertyName = "success")]
        public bool Success
        {
            get
            {
                return _success;
            }
        }

        [JsonProperty(PropertyName = "code")]
        public int Code
        {
            get
            {
                return _code;
            }
        }

        [JsonProperty(PropertyName = "message")]
        public string Message
        {
            get
            {
                return _message;
            }
        }

        /// <summary>
        /// The properties have no setters, so Json.NET reads a reply through this only constructor,
        /// matching success, code and message to the JSON names.
        /// </summary>
        public OperationResult(bool success, int code, string message)
        {
            _success = success;
            _message = message;
            _code = code;
        }
    }
}

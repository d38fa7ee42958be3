/*
 * Upload model for a marker: MarkerInfo's fields plus a base64 string, passed in as base64Image
 * and serialized under base64Encode.
 */
using Newtonsoft.Json;
using System;

namespace DraneTix.WebService.Models.Recognition
{
    public class SaveMarkerInfo : MarkerInfo
    {
        private String _base64Encode;

        [JsonProperty(PropertyName = "base64Encode")]
        public String Base64Encode
        {
            get
            {
                return _base64Encode;
            }
            set
            {
                _base64Encode = value;
            }
        }

        

        /// <summary>
        /// Both publication dates are non-nullable here and are widened to DateTime? for
        /// MarkerInfo, so a marker built this way always has both ends set.
        /// </summary>
        public SaveMarkerInfo(string uniqueId, string name, string databaseCode, string base64Image,
            double width, string customData, DateTime publishedFrom, DateTime publishedTo)
            : base(uniqueId, name, databaseCode, width, customData, publishedFrom, publishedTo)
        {
            _base64Encode = base64Image;
        }
    }
}

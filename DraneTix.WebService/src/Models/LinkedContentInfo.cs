/*
 * Json.NET model that points at a linked record by numeric id and table name, tagged with a
 * LinkedContentType. The only constructor sets all three values.
 */
using Newtonsoft.Json;

namespace DraneTix.WebService.Models
{
    public class LinkedContentInfo
    {
        private int _id;
        private string _tableName;

        [JsonProperty(PropertyName = "id")]
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        [JsonProperty(PropertyName = "tableName")]
        public string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }

        [JsonProperty(PropertyName = "typeCode")]
        public LinkedContentType ContentType
        {
            get
            {
                return _contentType;
            }
            set
            {
                _contentType = value;
            }
        }
        /// <summary>
        /// NotSet is only the initializer value; the one constructor always overwrites it with its
        /// contentType argument.
        /// </summary>
        private LinkedContentType _contentType = LinkedContentType.NotSet;

        public LinkedContentInfo(int id, string tableName, LinkedContentType contentType)
        {
            _id = id;
            _tableName = tableName;
            _contentType = contentType;
        }

        /// <summary>
        /// Numbering starts at 1, so a numeric 0 matches no named member, and NotSet is 1 rather
        /// than the default.
        /// </summary>
        public enum LinkedContentType
        {
            NotSet = 1,
            Generic = 2,
            BusinessCard = 3,
            ECard = 4
        }
    }
}

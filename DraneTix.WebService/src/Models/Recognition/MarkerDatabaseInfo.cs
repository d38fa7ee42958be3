/*
 * Models for marker databases that Newtonsoft.Json writes under the given property names.
 * MarkerDatabaseInfo adds a name to the id and operation members it inherits from IDataModel.
 * GetMarkerDatabaseInfo extends it with a code and an update date. MarkerDatabaseSqlite is a
 * separate flat record of id, code, cloud flag and custom data.
 */
using Newtonsoft.Json;
using System;

namespace DraneTix.WebService.Models.Recognition
{
    public class MarkerDatabaseInfo : IDataModel
    {
        private string _name;
        [JsonProperty(PropertyName="name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Sets the inherited UniqueId through its property and writes the name straight into the
        /// backing field.
        /// </summary>
        public MarkerDatabaseInfo(string uniqueId, string name)
        {
            UniqueId = uniqueId;
            _name = name;
        }
    }


    public class GetMarkerDatabaseInfo : MarkerDatabaseInfo
    {
        private string _code;
        [JsonProperty(PropertyName = "code")]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        private DateTime _updateDate;
        [JsonProperty(PropertyName="updateDate")]
        public DateTime UpdateDate
        {
            get { return _updateDate; }
            set { _updateDate = value; }
        }

       internal GetMarkerDatabaseInfo(string uniqueId, string name) : base(uniqueId, name) { }

        /// <summary>
        /// Chains to the two-argument constructor, which already sets UniqueId and Name, then
        /// assigns both again along with the code, the date and the inherited UpdateUser,
        /// OperationDeviceId and OperationContextTypeCode.
        /// </summary>
        public GetMarkerDatabaseInfo(string uniqueId, string name, string code, DateTime updateDate,
            string updateUser, string deviceId, OperationContextType operationContextTypeCode) : this(uniqueId, name)
        {
            UniqueId = uniqueId;
            _updateDate = updateDate;
            Name = name;
            Code = code;
            UpdateUser = updateUser;
            OperationDeviceId = deviceId;
            OperationContextTypeCode = operationContextTypeCode;
        }
    }

	
    /// <summary>
    /// Not derived from either class above, so it declares its own UniqueId, written to JSON as id.
    /// All four setters are internal, so outside the assembly the constructor is the only way to
    /// set values.
    /// </summary>
    public class MarkerDatabaseSqlite
    {
        private string _uniqueId;
        [JsonProperty(PropertyName = "id")]
        public string UniqueId
        {
            get { return _uniqueId; }
            internal set { _uniqueId = value; }
        }

        private bool _cloud;
        [JsonProperty(PropertyName = "cloud")]
        public bool Cloud
        {
            get { return _cloud; }
            internal set { _cloud = value; }
        }

        private string _code;
        [JsonProperty(PropertyName = "code")]
        public string Code
        {
            get { return _code; }
            internal set { _code = value; }
        }

        private string _customData;
        [JsonProperty(PropertyName = "customData")]
        public string CustomData
        {
            get { return _customData; }
            internal set { _customData = value; }
        }

        public MarkerDatabaseSqlite(string uniqueId, string code, bool cloud, string customData)
        {
            _uniqueId = uniqueId;
            _code = code;
            _cloud = cloud;
            _customData = customData;
        }
    }
}

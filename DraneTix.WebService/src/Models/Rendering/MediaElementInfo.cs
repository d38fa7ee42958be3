/*
 * MediaElementInfo holds a name, type code, shared flag, file URL and file hash on top of the
 * IDataModel members, all with public setters. GetMediaElementInfo adds an update date and fills
 * the inherited UpdateUser, OperationDeviceId and OperationContextTypeCode.
 */
using Newtonsoft.Json;
using System;

namespace DraneTix.WebService.Models.Rendering
{
    public class MediaElementInfo : IDataModel
    {
        private string _name;
        [JsonProperty(PropertyName="name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _typeCode;
        [JsonProperty(PropertyName="typeCode")]
        public int TypeCode
        {
            get { return _typeCode; }
            set { _typeCode = value; }
        }

        private bool _shared;
        [JsonProperty(PropertyName="shared")]
        public bool Shared
        {
            get { return _shared; }
            set { _shared = value; }
        }

        private string _fileUrl;
        [JsonProperty(PropertyName="fileUrl")]
        public string FileUrl
        {
            get { return _fileUrl; }
            set { _fileUrl = value; }
        }

        private string _fileHash;
        [JsonProperty(PropertyName="fileHash")]
        public string FileHash
        {
            get { return _fileHash; }
            set { _fileHash = value; }
        }

        public MediaElementInfo() { }

        /// <summary>
        /// The chained parameterless constructor has an empty body, so this constructor just
        /// assigns each argument through its setter.
        /// </summary>
        public MediaElementInfo(string uniqueId, string name, int typeCode, string fileUrl, string fileHash, bool shared) : this()
        {
            UniqueId = uniqueId;
            Name = name;
            TypeCode = typeCode;
            Shared = shared;
            FileUrl = fileUrl;
            FileHash = fileHash;
        }
    }

    public class GetMediaElementInfo : MediaElementInfo 
    {
        private DateTime _updateDate;
        /// <summary>
        /// The property is internal, yet the JsonProperty attribute makes Newtonsoft.Json include
        /// it as updateDate.
        /// </summary>
        [JsonProperty(PropertyName="updateDate")]
        internal DateTime UpdateDate
        {
            get { return _updateDate; }
            set { _updateDate = value; }
        }

        /// <summary>
        /// Leaves every field at its default, so UpdateDate stays DateTime.MinValue until it is
        /// set.
        /// </summary>
        internal GetMediaElementInfo() { }

        /// <summary>
        /// The base constructor sets the media fields; this one adds the date and the inherited
        /// operation fields.
        /// </summary>
        public GetMediaElementInfo(string uniqueId, string name, int typeCode, string fileUrl, string fileHash, 
            bool shared, DateTime updateDate, string updateUser, string deviceId, OperationContextType operationContextTypeCode) 
            : base(uniqueId, name, typeCode, fileUrl, fileHash, shared)
        {
            _updateDate = updateDate;
            UpdateUser = updateUser;
            OperationDeviceId = deviceId;
            OperationContextTypeCode = operationContextTypeCode;
        }
    }
}

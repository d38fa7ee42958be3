/*
 * Holds the identity and audit fields that the marker models inherit through MarkerInfo: id,
 * update user, device id and operation context type, each mapped to a Json.NET name.
 */
using Newtonsoft.Json;

namespace DraneTix.WebService.Models
{
    /// <summary>
    /// A concrete class, not an interface, so subclasses inherit its private backing fields and
    /// reach them only through these properties.
    /// </summary>
    public class IDataModel
    {
        private string _uniqueId;
        private string _updateUser;
        private string _operationDeviceId;

        /// <summary>
        /// MarkerInfo's constructor sets the id through this setter because the backing field is
        /// private to this class.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string UniqueId
        {
            get
            {
                return _uniqueId;
            }
            set
            {
                _uniqueId = value;
            }
        }

        [JsonProperty(PropertyName = "updateUser")]
        public string UpdateUser
        {
            get
            {
                return _updateUser;
            }
            set
            {
                _updateUser = value;
            }
        }

        [JsonProperty(PropertyName = "deviceId")]
        public string OperationDeviceId
        {
            get
            {
                return _operationDeviceId;
            }
            set
            {
                _operationDeviceId = value;
            }
        }

        [JsonProperty(PropertyName = "operationContextTypeCode")]
        public OperationContextType OperationContextTypeCode
        {
            get
            {
                return _operationContextTypeCode;
            }
            set
            {
                _operationContextTypeCode = value;
            }
        }
        /// <summary>
        /// The field initializer sets UnKnown, so every instance reports UnKnown until the property
        /// is assigned.
        /// </summary>
        private OperationContextType _operationContextTypeCode = OperationContextType.UnKnown;
    }
}

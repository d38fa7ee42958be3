/*
 * Marker model as read back from the service: MarkerInfo's fields plus update date, tracking and
 * recognition ratings, status and view count. Request.GetMarkerInfo builds one by deserializing a
 * reply's data member. The public constructor builds one in code, passing the shared marker fields
 * to MarkerInfo and setting the inherited audit fields through their setters.
 */
using Newtonsoft.Json;
using System;

namespace DraneTix.WebService.Models.Recognition
{
    public class GetMarkerInfo : MarkerInfo
    {
        DateTime _updateDate;
        int _trackingRating;
        int _recognitionRating;
        /// <summary>
        /// Starts as NotSet, so an instance built through the internal constructor keeps NotSet
        /// until Status is assigned.
        /// </summary>
        MarkerStatus _status = MarkerStatus.NotSet;
        int _views;

        [JsonProperty(PropertyName = "updateDate")]
        public DateTime UpdateDate
        {
            get
            {
                return _updateDate;
            }
            set
            {
                _updateDate = value;
            }
        }

        [JsonProperty(PropertyName = "trackingRating")]
        public int TrackingRating
        {
            get
            {
                return _trackingRating;
            }
            set
            {
                _trackingRating = value;
            }
        }

        [JsonProperty(PropertyName = "recognitionRating")]
        public int RecognitionRating
        {
            get
            {
                return _recognitionRating;
            }
            set
            {
                _recognitionRating = value;
            }
        }

        [JsonProperty(PropertyName = "status")]
        public MarkerStatus Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        [JsonProperty(PropertyName = "views")]
        public int Views
        {
            get
            {
                return _views;
            }
            set
            {
                _views = value;
            }
        }

        /// <summary>
        /// Internal, so code outside the assembly must use the full constructor; this one leaves
        /// every field at its initial value.
        /// </summary>
        internal GetMarkerInfo()
        {

        }

        /// <summary>
        /// Publication dates are nullable here, unlike in SaveMarkerInfo, and go with id, name,
        /// dbCode, width and custom data to MarkerInfo; arguments are stored without checks.
        /// </summary>
        public GetMarkerInfo(string uniqueId, string name, string databaseCode, int trackingRating, int recognitionRating, MarkerStatus status,
            double width, string customData, DateTime? publishedFrom, DateTime? publishedTo, int views, DateTime updateDate, string updateUser,
            string operationDeviceId, OperationContextType operationContextType)
            : base(uniqueId, name, databaseCode, width, customData, publishedFrom, publishedTo)
        {
            // Update date and views are written to their fields, the rest through property
            // setters; both routes reach the same backing fields.
            _updateDate = updateDate;
            _views = views;
            this.UpdateUser = updateUser;
            this.OperationDeviceId = operationDeviceId;
            this.OperationContextTypeCode = operationContextType;
            this.TrackingRating = trackingRating;
            this.RecognitionRating = recognitionRating;
            this.Status = status;
        }
    }
}

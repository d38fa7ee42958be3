/*
 * Common marker description shared by GetMarkerInfo and SaveMarkerInfo: database code, name,
 * width, free-form custom data and an optional publication window, each under its own JSON name.
 * It adds these to the id and audit fields of IDataModel. The public constructor sets the id
 * through the inherited setter and the other values directly.
 */
using Newtonsoft.Json;
using System;

namespace DraneTix.WebService.Models.Recognition
{
    public class MarkerInfo : IDataModel
    {
        private string _databaseCode;
        private string _name;
        private double _width;
        private string _customData;
        /// <summary>
        /// Both ends of the publication window are nullable, so either may be absent; nothing here
        /// checks that PublishedFrom comes before PublishedTo.
        /// </summary>
        private DateTime? _publishedFrom;
        private DateTime? _publishedTo;

        [JsonProperty(PropertyName = "dbCode")]
        public string DatabaseCode
        {
            get
            {
                return _databaseCode;
            }
            set
            {
                _databaseCode = value;
            }
        }

        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        [JsonProperty(PropertyName = "width")]
        public double Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        [JsonProperty(PropertyName = "customData")]
        public string CustomData
        {
            get
            {
                return _customData;
            }
            set
            {
                _customData = value;
            }
        }

        [JsonProperty(PropertyName = "publishedFrom")]
        public DateTime? PublishedFrom
        {
            get
            {
                return _publishedFrom;
            }
            set
            {
                _publishedFrom = value;
            }
        }

        [JsonProperty(PropertyName = "publishedTo")]
        public DateTime? PublishedTo
        {
            get
            {
                return _publishedTo;
            }
            set
            {
                _publishedTo = value;
            }
        }

        /// <summary>
        /// Internal, so outside code cannot create an empty marker; the public constructor chains
        /// to it.
        /// </summary>
        internal MarkerInfo()
        {

        }

        /// <summary>
        /// No argument is checked, so null or empty names and codes are stored as given.
        /// </summary>
        public MarkerInfo(string uniqueId, string name, string databaseCode, double width, string customData, DateTime? publishedFrom, DateTime? publishedTo) : this()
        {
            this.UniqueId = uniqueId;
            _name = name;
            _databaseCode = databaseCode;
            _width = width;
            _customData = customData;
            _publishedFrom = publishedFrom;
            _publishedTo = publishedTo;
        }
    }
}

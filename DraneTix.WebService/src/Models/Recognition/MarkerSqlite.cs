/*
 * Two Json.NET models for a marker record. MarkerSqlite carries the marker id, descriptor, custom
 * data, owning MarkerDatabaseSqlite, update date, publication window and a cache flag.
 * MarkerScenesSqlite adds a list of MarkerSceneInfo. The id, descriptor, database, update date and
 * scene list have internal setters, so only the assembly or the constructors assign them. Custom
 * data, the publication window and the cache flag stay publicly settable.
 */
using DraneTix.WebService.Models.Rendering;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DraneTix.WebService.Models.Recognition
{
    public class MarkerSqlite
    {
        string _markerUniqueId;
        string _markerDescriptor;
		string _markerCustomData;
        /// <summary>
        /// Holds the reference passed to the constructor, so changes made to that
        /// MarkerDatabaseSqlite object show through Database.
        /// </summary>
        MarkerDatabaseSqlite _database;
        DateTime _updateDate;
        DateTime? _publishedFrom;
        DateTime? _publishedTo;
        bool _deviceCacheEnabled;

        /// <summary>
        /// Readable everywhere, settable only inside the assembly.
        /// </summary>
        [JsonProperty(PropertyName = "markerId")]
        public string MarkerUniqueId
        {
            get
            {
                return _markerUniqueId;
            }
            internal set
            {
                _markerUniqueId = value;
            }
        }

        [JsonProperty(PropertyName = "markerDescriptor")]
        public string MarkerDescriptor
        {
            get
            {
                return _markerDescriptor;
            }
            internal set
            {
                _markerDescriptor = value;
            }
        }

		/// <summary>
		/// Unlike the id, descriptor and database, custom data has a public setter.
		/// </summary>
		[JsonProperty(PropertyName = "markerCustomData")]
		public string MarkerCustomData
		{
			get
			{
				return _markerCustomData;
			}
			set
			{
				_markerCustomData = value;
			}
		}

        /// <summary>
        /// Serialized as a nested object under markerDatabase.
        /// </summary>
        [JsonProperty(PropertyName = "markerDatabase")]
        public MarkerDatabaseSqlite Database
        {
            get
            {
                return _database;
            }
            internal set
            {
                _database = value;
            }
        }

        [JsonProperty(PropertyName = "markerUpdateDate")]
        public DateTime UpdateDate
        {
            get
            {
                return _updateDate;
            }
            internal set
            {
                _updateDate = value;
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

        [JsonProperty(PropertyName = "cacheEnabled")]
        public bool DeviceCacheEnabled
        {
            get
            {
                return _deviceCacheEnabled;
            }
            set
            {
                _deviceCacheEnabled = value;
            }
        }

		/// <summary>
		/// Several parameters share a type, so callers must keep this order; swapping publishedFrom
		/// and publishedTo, or descriptor and custom data, compiles and stores them in the wrong
		/// fields.
		/// </summary>
		public MarkerSqlite(string markerUniqueId, string markerDescriptor, string markerCustomData, DateTime? publishedFrom, 
			DateTime? publishedTo, bool deviceCacheEnabled, MarkerDatabaseSqlite db, DateTime updateDate)
        {
            _markerUniqueId = markerUniqueId;
            _markerDescriptor = markerDescriptor;
            _publishedFrom = publishedFrom;
            _publishedTo = publishedTo;
            _deviceCacheEnabled = deviceCacheEnabled;
			_markerCustomData = markerCustomData;
            _database = db;
            _updateDate = updateDate;
        }
    }

    /// <summary>
    /// Extends a marker record with the scenes attached to it, serialized under markerScenes.
    /// </summary>
    public class MarkerScenesSqlite : MarkerSqlite
    {
        List<MarkerSceneInfo> _markerScenes;

        [JsonProperty(PropertyName = "markerScenes")]
        public List<MarkerSceneInfo> MarkerScenes
        {
            get
            {
                return _markerScenes;
            }
            internal set
            {
                _markerScenes = value;
            }
        }

        /// <summary>
        /// Hands its first eight parameters to MarkerSqlite in the same order and keeps only the
        /// scene list itself.
        /// </summary>
        public MarkerScenesSqlite(string markerUniqueId, string markerDescriptor, string markerCustomData, DateTime? publishedFrom, DateTime? publishedTo,
			bool deviceCacheEnabled, MarkerDatabaseSqlite db, DateTime updateDate, List<MarkerSceneInfo> markerScenes)
			: base(markerUniqueId, markerDescriptor, markerCustomData, publishedFrom, publishedTo, deviceCacheEnabled, db, updateDate)
        {
            // Stores the caller's list reference, so later changes to that list show here; null is
            // accepted.
            _markerScenes = markerScenes;
        }
    }
}

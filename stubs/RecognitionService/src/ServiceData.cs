// Stand-in for the recognition/content cloud service: its seed data and what clients posted.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace RecognitionService
{
    /// <summary>
    /// Seed data read from the data folder, plus what clients post, kept in memory. Partial, so a
    /// route group can keep its own data in a file of its own; lock Sync around changes.
    /// </summary>
    public partial class ServiceData
    {
        public string DataDir { get; }
        public object Sync { get; } = new object();
        /// <summary>The markers of markers.json.</summary>
        public List<MarkerRecord> Markers { get; }
        /// <summary>Marker downloads as (marker id, device id, context type code).</summary>
        public List<string[]> Downloads { get; } = new List<string[]>();
        /// <summary>Posted files, by the path they are served under below /files/.</summary>
        public Dictionary<string, byte[]> Uploads { get; } = new Dictionary<string, byte[]>();

        public ServiceData(string dataDir)
        {
            DataDir = dataDir;
            Markers = Load<List<MarkerRecord>>("markers.json");
        }

        /// <summary>Deserializes a JSON file of the data folder.</summary>
        public T Load<T>(string relativePath)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(Path.Combine(DataDir, relativePath)));
        }

        /// <summary>The bytes of a file of the data folder, or null when there is none.</summary>
        public byte[] ReadFile(string relativePath)
        {
            string path = Path.Combine(DataDir, relativePath);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        public MarkerRecord FindMarker(string id)
        {
            return Markers.Find(m => m.Id == id);
        }

        /// <summary>Keeps posted bytes under uploads/&lt;n&gt; and answers that path.</summary>
        public string StoreUpload(byte[] bytes)
        {
            lock (Sync)
            {
                string path = "uploads/" + (Uploads.Count + 1);
                Uploads[path] = bytes;
                return path;
            }
        }
    }

    /// <summary>
    /// A marker of markers.json: the fields of the service's marker info and its marker file
    /// below the data folder.
    /// </summary>
    public class MarkerRecord
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("dbCode")] public string DatabaseCode { get; set; }
        [JsonProperty("width")] public double Width { get; set; }
        [JsonProperty("customData")] public string CustomData { get; set; }
        [JsonProperty("publishedFrom")] public DateTime? PublishedFrom { get; set; }
        [JsonProperty("publishedTo")] public DateTime? PublishedTo { get; set; }
        [JsonProperty("updateDate")] public DateTime UpdateDate { get; set; }
        [JsonProperty("updateUser")] public string UpdateUser { get; set; }
        [JsonProperty("trackingRating")] public int TrackingRating { get; set; }
        [JsonProperty("recognitionRating")] public int RecognitionRating { get; set; }
        [JsonProperty("status")] public int Status { get; set; }
        [JsonProperty("views")] public int Views { get; set; }
        [JsonProperty("file")] public string File { get; set; }
    }
}

using GartaTo.Models;
using Newtonsoft.Json;

namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// What the app shows for a found marker: the marker, the pattern found on it (or null), and
    /// the brand, content, skin and content group that go with them. The same JSON comes from the
    /// cloud service and from a marker's custom data.
    /// </summary>
    public class MarkerData
    {
        public Marker MarkerInfo { get; set; }
        public MarkerPattern PatternInfo { get; set; }
        public Brand MarkerBrand { get; set; }
        public InfoContent MarkerContent { get; set; }
        public AppSkin MarkerSkin { get; set; }
        public ContentGroup MarkerContentGroup { get; set; }

        public MarkerData()
        {
        }

        public MarkerData(Marker marker, MarkerPattern pattern, Brand brand, InfoContent content, AppSkin skin, ContentGroup contentGroup)
        {
            MarkerInfo = marker;
            PatternInfo = pattern;
            MarkerBrand = brand;
            MarkerContent = content;
            MarkerSkin = skin;
            MarkerContentGroup = contentGroup;
        }

        public static MarkerData LoadFromJson(string json)
        {
            return JsonConvert.DeserializeObject<MarkerData>(json);
        }
    }
}

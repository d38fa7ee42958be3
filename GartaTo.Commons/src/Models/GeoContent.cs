namespace GartaTo.Models
{
    /// <summary>
    /// A content placed on the map; stored apart so that the offline near query can find it.
    /// </summary>
    public class GeoContent : Content
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}

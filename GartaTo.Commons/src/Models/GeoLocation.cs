/*
 * A bare latitude and longitude pair with no key or other data.
 */
namespace GartaTo.Models
{
    public class GeoLocation
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}

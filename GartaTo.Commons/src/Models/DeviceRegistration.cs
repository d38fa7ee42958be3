namespace GartaTo.Models
{
    /// <summary>
    /// This device's push registration; one is stored at a time.
    /// </summary>
    public class DeviceRegistration
    {
        public string Username { get; set; }
        public string DeviceToken { get; set; }
        public string Platform { get; set; }
    }
}

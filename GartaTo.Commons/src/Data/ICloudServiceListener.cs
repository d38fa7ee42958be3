using DraneTix.WebService;

namespace GartaTo.Commons.Data
{
    /// <summary>
    /// Gives CloudService the service address and signs its requests.
    /// </summary>
    public interface ICloudServiceListener : IRequestListener
    {
        string GetBaseRequestUri();
    }
}

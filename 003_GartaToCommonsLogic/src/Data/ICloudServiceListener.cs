namespace GartaTo.Commons.Data
{
    /// <summary>
    /// Gives CloudService the service address and signs its requests.
    /// </summary>
    public interface ICloudServiceListener
    {
        string GetBaseRequestUri();
        string CreateSignature(string method, string body, string date, string pathAndQuery);
    }
}

namespace GartaTo.Models
{
    /// <summary>
    /// Values of Content.ContentType; the numbers come from the service.
    /// </summary>
    public enum ContentType
    {
        Info = 1,
        IconAppInfo = 2
    }
}

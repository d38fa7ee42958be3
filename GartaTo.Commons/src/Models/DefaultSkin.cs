namespace GartaTo.Models
{
    /// <summary>
    /// The skin used when a content brings none: white panel, dark header.
    /// </summary>
    public class DefaultSkin : AppSkin
    {
        public DefaultSkin()
        {
            HeaderBackgroundColor = "#212121";
            HeaderFontColor = "#FFFFFF";
            ModalViewBackgroundColor = "#FFFFFF";
        }
    }
}

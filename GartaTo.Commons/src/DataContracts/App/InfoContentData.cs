using GartaTo.Models;

namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// An info content with its skin and group, as the cloud service sends it.
    /// </summary>
    public class InfoContentData
    {
        public InfoContent Content { get; set; }
        public AppSkin Skin { get; set; }
        public ContentGroup ContentGroup { get; set; }

        public InfoContentData()
        {
        }

        public InfoContentData(InfoContent content, AppSkin skin, ContentGroup contentGroup)
        {
            Content = content;
            Skin = skin;
            ContentGroup = contentGroup;
        }
    }
}

using GartaTo.Models;

namespace GartaTo.Commons.UI
{
    /// <summary>
    /// The skin to take on, for the content with ContentId (0 = whatever is shown).
    /// </summary>
    public class ChangeSkinParameters
    {
        public AppSkin Skin { get; private set; }
        public int ContentId { get; private set; }

        public ChangeSkinParameters(AppSkin skin, int contentId)
        {
            Skin = skin;
            ContentId = contentId;
        }
    }
}

using GartaTo.Models;

namespace GartaTo.Commons.UI
{
    /// <summary>
    /// The content to show and the marker it was found on.
    /// </summary>
    public class ShowContentParameters
    {
        public Content ContentToShow { get; private set; }
        public string MarkerId { get; private set; }

        public ShowContentParameters(Content contentToShow, ContentGroup contentGroup, string markerId)
        {
            ContentToShow = contentToShow;
            MarkerId = markerId;
        }
    }
}

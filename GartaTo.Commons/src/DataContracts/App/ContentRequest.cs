using System.Collections.Generic;

namespace GartaTo.DataContracts.App
{
    /// <summary>
    /// A user's favourites and likes to save or remove in one cloud call.
    /// </summary>
    public class ContentRequest
    {
        public int UserId { get; set; }
        public List<BaseContent> FavoriteContents { get; set; } = new List<BaseContent>();
        public List<BaseContent> LikedContents { get; set; } = new List<BaseContent>();

        public ContentRequest(int userId)
        {
            UserId = userId;
        }

        public void AddFavoriteContent(BaseContent content)
        {
            FavoriteContents.Add(content);
        }

        public void AddLikedContent(BaseContent content)
        {
            LikedContents.Add(content);
        }
    }
}

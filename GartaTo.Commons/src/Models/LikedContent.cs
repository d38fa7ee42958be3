namespace GartaTo.Models
{
    /// <summary>
    /// A content the user likes, with the same pending flags as FavoriteContent.
    /// </summary>
    public class LikedContent : Content
    {
        public bool ToUpdate { get; set; }
        public bool ToDelete { get; set; }
    }
}

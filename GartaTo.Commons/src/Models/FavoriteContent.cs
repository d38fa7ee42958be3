namespace GartaTo.Models
{
    /// <summary>
    /// A content the user keeps. ToUpdate and ToDelete mark a save or a removal the cloud has
    /// not received yet.
    /// </summary>
    public class FavoriteContent : Content
    {
        public bool ToUpdate { get; set; }
        public bool ToDelete { get; set; }
    }
}

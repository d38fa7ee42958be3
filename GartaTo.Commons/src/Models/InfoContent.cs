/*
 * The full content a marker links to, kept as a sqlite-net row; its slide-show list is stored
 * through a newline-joined text column, and it can be cut down to the smaller FavoriteContent and
 * GeoContent rows.
 */
using Newtonsoft.Json;
using SQLite;

namespace GartaTo.Models
{
    /// <summary>
    /// The content a marker links to: texts, images, contacts, attachment and price. Price 0
    /// means no price.
    /// </summary>
    public class InfoContent : GeoContent
    {
        public int AuthorId { get; set; }
        public string ImageUrl { get; set; }
        /// <summary>
        /// sqlite-net cannot store an array as a column, so this array is skipped and saved through
        /// SlideShowImagesText instead.
        /// </summary>
        [Ignore]
        public string[] SlideShowImages { get; set; }
        /// <summary>
        /// SlideShowImages as stored: one address a line.
        /// </summary>
        [JsonIgnore]
        public string SlideShowImagesText
        {
            // Example: {"a", "b"} is stored as "a\nb" and read back as the same two entries.
            get { return SlideShowImages == null ? null : string.Join("\n", SlideShowImages); }
            // Null or empty text gives a null array, not an empty one, so an empty array that is
            // stored comes back as null.
            set { SlideShowImages = string.IsNullOrEmpty(value) ? null : value.Split('\n'); }
        }
        public string YoutubeVideoUrl { get; set; }
        public string YoutubeVideoName { get; set; }
        public string WebViewUrl { get; set; }
        public string Email { get; set; }
        public string AddressName { get; set; }
        public string PhoneNumber { get; set; }
        public string AttachmentUrl { get; set; }
        public string AttachmentName { get; set; }
        public string AttachmentDescription { get; set; }
        public string ECommerceUrl { get; set; }
        public double Price { get; set; }

        /// <summary>
        /// Copies only the Content fields; ToUpdate and ToDelete stay false, so the caller sets any
        /// pending flag.
        /// </summary>
        public FavoriteContent CopyToFavoriteContent()
        {
            return new FavoriteContent { Id = Id, ContentType = ContentType, ContentView = ContentView, Title = Title, Description = Description, GroupId = GroupId, SkinId = SkinId };
        }

        /// <summary>
        /// Keeps the Content fields and the coordinates; author, media, contacts, attachment and
        /// price are not copied.
        /// </summary>
        public GeoContent CopyToGeoContent()
        {
            return new GeoContent { Id = Id, ContentType = ContentType, ContentView = ContentView, Title = Title, Description = Description, GroupId = GroupId, SkinId = SkinId, Latitude = Latitude, Longitude = Longitude };
        }
    }
}

/*
 * A review row for one content; ContentId is indexed so one content's reviews are found without a
 * full scan.
 */
using SQLite;

namespace GartaTo.Models
{
    public class ContentReview
    {
        [PrimaryKey]
        public int Id { get; set; }
        [Indexed]
        public int ContentId { get; set; }
        public string Author { get; set; }
        public int Rating { get; set; }
        public string Text { get; set; }
    }
}

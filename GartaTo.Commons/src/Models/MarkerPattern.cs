using System.Collections.Generic;
using SQLite;

namespace GartaTo.Models
{
    /// <summary>
    /// A logo pattern printed on a marker; when found it brings its own brand, content and skin.
    /// </summary>
    public class MarkerPattern
    {
        [PrimaryKey]
        public int Id { get; set; }
        [Indexed]
        public int MarkerId { get; set; }
        public int PatternCode { get; set; }
        public int BrandId { get; set; }
        public int LinkedContentId { get; set; }
        public int SkinId { get; set; }

        public AppSkin FindSkin(List<AppSkin> skins)
        {
            return skins.Find(skin => skin.Id == SkinId);
        }
    }
}

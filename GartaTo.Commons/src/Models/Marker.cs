using System;
using System.Collections.Generic;
using SQLite;

namespace GartaTo.Models
{
    /// <summary>
    /// A marker as the app knows it: Id is the service's, CrsId the recognition engine's.
    /// </summary>
    public class Marker
    {
        [PrimaryKey]
        public int Id { get; set; }
        [Indexed]
        public string CrsId { get; set; }
        public DateTime UpdateDate { get; set; }
        public DateTime LastAccessDate { get; set; }
        public int MarkerBrandId { get; set; }
        public int LinkedContentId { get; set; }
        public int SkinId { get; set; }

        public AppSkin FindSkin(List<AppSkin> skins)
        {
            return skins.Find(skin => skin.Id == SkinId);
        }
    }
}

using System.Collections.Generic;
using SQLite;

namespace GartaTo.Models
{
    /// <summary>
    /// Base of every content the app shows. ContentType holds a ContentType value, ContentView
    /// the layout code the content is shown with, SkinId the AppSkin that goes with it.
    /// </summary>
    public class Content
    {
        [PrimaryKey]
        public int Id { get; set; }
        public int ContentType { get; set; }
        public int ContentView { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public int GroupId { get; set; }
        public int SkinId { get; set; }

        /// <summary>
        /// The skin whose Id is SkinId, or null when there is none among the given skins.
        /// </summary>
        public AppSkin FindSkin(List<AppSkin> skins)
        {
            return skins.Find(skin => skin.Id == SkinId);
        }
    }
}

namespace GartaTo.Models
{
    /// <summary>
    /// A contact row: texts and the drawable id of its icon.
    /// </summary>
    public class Contatto
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public int Icon { get; set; }
    }
}

/*
 * A brand row keyed by a caller-set Id, with its name and logo address.
 */
using SQLite;

namespace GartaTo.Models
{
    public class Brand
    {
        [PrimaryKey]
        public int Id { get; set; }
        public string Name { get; set; }
        public string LogoUrl { get; set; }
    }
}

/*
 * A named group row kept by sqlite-net and keyed by a caller-set Id.
 */
using SQLite;

namespace GartaTo.Models
{
    public class ContentGroup
    {
        [PrimaryKey]
        public int Id { get; set; }
        public string Name { get; set; }
    }
}

using SQLite;

namespace GartaTo.Models
{
    /// <summary>
    /// The logged user; Id is the one the service gave at authentication.
    /// </summary>
    public class User
    {
        [PrimaryKey]
        public int Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// A social account the user signed in with; Id is the provider's account id.
        /// </summary>
        public class Account
        {
            [PrimaryKey]
            public string Id { get; set; }
            public AccountProviderType ProviderType { get; set; }
            public string Token { get; set; }
        }
    }
}

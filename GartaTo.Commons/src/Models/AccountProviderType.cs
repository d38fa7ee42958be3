/*
 * Values number by position (Facebook 0, Google 1, Twitter 2), so reordering them renumbers them.
 */
namespace GartaTo.Models
{
    public enum AccountProviderType
    {
        Facebook,
        Google,
        Twitter
    }
}

/*
 * Lets shared logic ask the platform whether internet is available.
 */
namespace GartaTo.Commons.Logic
{
    public interface IConnectionListener
    {
        bool IsInternetConnectionAvailable();
    }
}

/*
 * Client contexts an operation can come from, numbered from one, with no member for zero.
 */
namespace DraneTix.WebService.Models
{
    public enum OperationContextType
    {
        UnKnown = 1,
        WebApplication = 2,
        AndroidApp = 3,
        iOSApp = 4,
        WindowsPhoneApp = 5
    }
}

/*
 * Carries the user's id inside the Data of the authenticate reply.
 */
namespace GartaTo.DataContracts.App
{
    public class AuthenticationResponse
    {
        public int UserId { get; set; }
    }
}

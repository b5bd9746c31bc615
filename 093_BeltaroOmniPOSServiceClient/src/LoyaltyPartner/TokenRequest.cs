/*
 * Holds the three fields of a token request: grant type, user name and password.
 */
namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
    public class TokenRequest
    {
        public string grant_type { get; set; }
        public string username { get; set; }
        public string password { get; set; }
    }
}

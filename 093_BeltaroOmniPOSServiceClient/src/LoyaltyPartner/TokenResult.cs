/*
 * Holds a token reply: access_token, token_type and expires_in, the user name and e-mail, and the
 * issue and expiry times as non-nullable DateTimes.
 */
using System;

namespace Beltaro.OmniPOS.ServiceClient.LoyaltyPartner
{
    public class TokenResult
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        public int expires_in { get; set; }
        public string username { get; set; }
        public string UserEmail { get; set; }
        public DateTime IssuedDateTime { get; set; }
        public DateTime ExpiresDateTime { get; set; }
    }
}

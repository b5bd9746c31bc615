using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Beltaro.MIDe.Client.Core.Common.Models
{
    /// <summary>
    /// Replies of the central authentication: services/GetPublicKey gives publicKey (the name Comunicacao.GetPublicKey requires); auth/authentication
    /// gives AuthenticateJsonResult, the {Key, Value} pairs 1 to 4 (company, token, user, access group)
    /// that StringExtension.GetHeaders turns into request headers.
    /// </summary>
    public class HeaderAuthentication
    {
        [JsonPropertyName("publicKey")]
        public string PublicKey { get; set; }

        public List<KeyValuePair<int, string>> AuthenticateJsonResult { get; set; }
    }
}

/*
 * Relative paths with no leading slash, so combining one with a base URI that ends in / keeps the
 * base's own path.
 */
namespace Beltaro.MIDe.Client.Core.Common.Models
{
    public static class ConstsApi
    {
        public const string ApiAuthentication = "auth/authentication";
        public const string ApiAutorizacaoNfce = "api/NFCWebApi/EnviaNFCeJsonCompactado";
        public const string ApiPublicKey = "services/GetPublicKey";
    }
}

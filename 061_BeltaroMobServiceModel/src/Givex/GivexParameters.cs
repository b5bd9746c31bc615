/*
 * Settings for the Givex integration: company id, credentials, a timeout, language and channel
 * codes, and endpoint URLs.
 */
namespace Beltaro.MobService.Model.Givex
{
    public class GivexParameters
    {
        public string CompanyId { get; set; }

        /// <summary>
        /// Most endpoint URLs come in numbered pairs ending in 1 and 2, and nothing in this class
        /// picks between them.
        /// </summary>
        public string UrlToken1 { get; set; }

        public string UrlToken2 { get; set; }

        public string Key { get; set; }

        public string Secret { get; set; }

        /// <summary>
        /// Timeout is an int whose unit this class does not fix.
        /// </summary>
        public int Timeout { get; set; }

        public string LoyaltId { get; set; }

        public string LoyaltSecret { get; set; }

        /// <summary>
        /// Key, Secret, LoyaltId and LoyaltSecret each have a Particip counterpart.
        /// </summary>
        public string KeyParticip { get; set; }

        public string SecretParticip { get; set; }

        public string LoyaltIdParticip { get; set; }

        public string LoyaltSecretParticip { get; set; }

        public string LanguageCode { get; set; }

        public string UrlAtuCliente { get; set; }

        public string UrlCadCliente { get; set; }

        public string Channel { get; set; }

        public string UrlConDesconto1 { get; set; }

        public string UrlConDesconto2 { get; set; }

        public string UrlObtDesconto1 { get; set; }

        public string UrlObtDesconto2 { get; set; }

        public string UrlCanDesconto1 { get; set; }

        public string UrlCanDesconto2 { get; set; }

        public string UrlEmisIxrano1 { get; set; }

        public string UrlEmisIxrano2 { get; set; }

        public string UrlCancIxrano1 { get; set; }

        public string UrlCancIxrano2 { get; set; }

        public string UrlParticipante1 { get; set; }

        public string UrlParticipante2 { get; set; }

        /// <summary>
        /// TokenExpires is an int, while GetToken.expires_in arrives as a string.
        /// </summary>
        public int TokenExpires { get; set; }

        /// <summary>
        /// ClientId and ClientSecret are held apart from Key and Secret.
        /// </summary>
        public string ClientId { get; set; }

        public string ClientSecret { get; set; }
    }
}

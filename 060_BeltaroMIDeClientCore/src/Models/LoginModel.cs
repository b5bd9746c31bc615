/*
 * A plain data holder for a client login: application id, CNPJ, user credentials, authentication
 * flag, connection URL, public key, a background services token, and optional proxy settings.
 */
namespace Beltaro.MIDe.Client.Core.Models
{
    public class LoginModel
    {
        public string ApplicationId { get; set; } 
        public string BackgroundServicesCommunicationToken { get; set; }
        public string CNPJ { get; set; }
        public bool IsAuthenticated { get; set; }
        public string Password { get; set; }
        public bool ProxyEnabled { get; set; }
        public string ProxyPassword { get; set; }
        /// <summary>
        /// Nullable, so an unset proxy port stays null rather than 0.
        /// </summary>
        public int? ProxyPort { get; set; }
        public string ProxyServer { get; set; }
        public string ProxyUser { get; set; }
        public string ProxyUserDomain { get; set; }
        public string PublicKey { get; set; }
        public string UrlConnection { get; set; }
        public string UserName { get; set; }
    }
}

/*
 * Carries the credentials, proxy settings, cached public key and encrypted payload that
 * Comunicacao reads. A non-blank PublicKey or AuthenticationPayload is reused instead of
 * downloading the key or encrypting again.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.Tools;
using Beltaro.Tools;

namespace Beltaro.MIDe.Client.Core.BLL.Infrastructure
{
    public class Dados_Autenticacao
    {
        public string Application { get; set; }
        public string AuthenticationPayload { get; set; }
        public string Password { get; set; }
        public string ProxyDominioUsuario { get; set; }
        public int? ProxyPorta { get; set; }
        public string ProxySenhaUsuario { get; set; }
        public string ProxyServidor { get; set; }
        public string ProxyUsuario { get; set; }
        /// <summary>
        /// When false, ConfiguraProxy returns null and ignores the other proxy fields.
        /// </summary>
        public bool ProxyUtiliza { get; set; }
        public string PublicKey { get; set; }
        public string UserName { get; set; }
    }
}

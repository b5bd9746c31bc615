/*
 * Holds login credentials, proxy settings, an application value and URL lists as plain settable
 * properties, with no logic or validation. Its proxy fields mirror the ones
 * Comunicacao.ConfiguraProxy reads from Dados_Autenticacao.
 */
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.BLL.Infrastructure
{
    public class DadosAutorizacao
    {
        public string application { get; set; }
        public bool bAutenticou { get; set; }
        public string password { get; set; }
        public string proxyDominioUsuario { get; set; }
        public int? proxyPorta { get; set; }
        public string proxySenhaUsuario { get; set; }
        public string proxyServidor { get; set; }
        public string proxyUsuario { get; set; }
        public bool proxyUtiliza { get; set; }
        public string sURL_Utilizada { get; set; }
        public List<string> url { get; set; }
        public List<int> URL_Autenticada { get; set; }
        public string userName { get; set; }

    }
}

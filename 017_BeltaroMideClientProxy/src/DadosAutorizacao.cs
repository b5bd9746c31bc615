/*
 * Mutable property bag with no behaviour, holding credentials, an application string, a list of
 * URL strings, a list of integers, two status flags and proxy settings, all settable by any
 * caller.
 */
using System;
using System.Collections.Generic;
using Beltaro.Mid_e.Client.Proxy;

namespace Beltaro.Mid_e.Client.Proxy
{
    public class DadosAutorizacao
    {
        public string userName { get; set; }

        public string password { get; set; }

        public string application { get; set; }

        public List<String> url { get; set; }

        public List<Int32> URL_Autenticada { get; set; }

        public string sURL_Utilizada { get; set; }

        public bool bAutenticou { get; set; }

        public bool proxyUtiliza { get; set; }

        /// <summary>
        /// Nullable, so an unset port stays null rather than zero.
        /// </summary>
        public int? proxyPorta { get; set; }

        public string proxyServidor { get; set; }

        public string proxyDominioUsuario { get; set; }

        public string proxyUsuario { get; set; }

        public string proxySenhaUsuario { get; set; }   
    }
}

using System;
using System.Collections.Generic;

namespace Beltaro.AppConfigManager.BV.Domains
{
    ///<summary>
    /// The configuration manager's domains (Domains.cs) by name, for its page's lists.
    ///</summary>
    public class DomainHelper
    {
        /// <summary>
        /// Takes a comma-separated list of domain names and returns one "name#key#display" entry per value; unknown
        /// names and empty entries add nothing.
        /// </summary>
        public static String[] GetDomainsInfo(string domainNames)
        {
            List<string> domainInfos = new List<string>();
            foreach (string name in domainNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                foreach (KeyValuePair<string, string> kvPair in GetDomainValues(name))
                    domainInfos.Add(name + "#" + kvPair.Key + "#" + kvPair.Value.Replace("\"", "").Replace("'", ""));
            return domainInfos.ToArray();
        }

        /// <summary>Unknown names give a new empty dictionary, never null.</summary>
        public static Dictionary<string, string> GetDomainValues(String domainName)
        {
            switch (domainName)
            {
                case "PDV": return PDV.GetValues();
                case "LANRANIX": return LANRANIX.GetValues();
                case "Comunicacao": return Comunicacao.GetValues();
                case "PesquisaDiretorio": return PesquisaDiretorio.GetValues();
                case "LX_STATUS_ATENDIMENTO": return LX_STATUS_ATENDIMENTO.GetValues();
                case "LX_TIPO_ATENDIMENTO": return LX_TIPO_ATENDIMENTO.GetValues();
                default: return new Dictionary<string, string>();
            }
        }
    }
}

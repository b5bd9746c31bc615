/*
 * Maps fixed domain names to tables of code-to-label pairs and serves them in two shapes: as flat
 * "name#code#label" strings for a comma-separated list of names, or as a dictionary keyed by
 * domain name. Every lookup goes through GetDomainValues, which knows only LX_STATUS_ATENDIMENTO
 * and LX_TIPO_ATENDIMENTO and answers anything else with an empty dictionary. Each domain class
 * builds its code-to-label dictionary once in a static field and returns that same instance
 * afterwards. GetNames builds a fresh code-to-identifier dictionary on every call, and static
 * DomainKeyPair properties expose the same codes and labels one by one.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Beltaro.POSConector.BM;
using Beltaro.Data;

namespace Beltaro.POSClienteVarejo.BV.Domains
{
    ///<summary>
    ///Permite acesso aos Domains
    ///</summary>
    public class DomainHelper
    {
        /// <summary>
        /// Names are not trimmed, so "LX_STATUS_ATENDIMENTO, LX_TIPO_ATENDIMENTO" passes "
        /// LX_TIPO_ATENDIMENTO" with a leading space, which matches nothing and adds no entries.
        /// Empty pieces such as the gap in "A,,B" are dropped by the split, and an unknown or empty
        /// input gives an empty array rather than null.
        /// </summary>
        public static String[] GetDomainsInfo(string domainNames)
        {
            List<string> domainInfos = new List<string>();
            string[] domains = domainNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string name in domains)
            {
                Dictionary<string, string> dominioValores = GetDomainValues(name);
                if (dominioValores.Count > 0)
                {
                    foreach (KeyValuePair<string, string> kvPair in dominioValores)
                    {
                        // Quotes are stripped from the label only, not from the name or code; for
                        // example LX_TIPO_ATENDIMENTO code 3 becomes "LX_TIPO_ATENDIMENTO#3#Venda
                        // Nota Manual".
                        domainInfos.Add(name + "#" + kvPair.Key + "#" + kvPair.Value.Replace("\"", "").Replace("'", ""));
                    }
                }

            }
            return domainInfos.ToArray();
        }
        /// <summary>
        /// Only these two domains are collected, and each is added only if its table is non-empty.
        /// The inner dictionaries are the cached instances from GetValues, so a caller that edits
        /// them changes what every later call sees.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> GetAllDomainsInfo()
        {
            Dictionary<string, Dictionary<string, string>> dominios = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> dominioValores = GetDomainValues("LX_STATUS_ATENDIMENTO");
            if (dominioValores.Count > 0)
            {
                dominios.Add("LX_STATUS_ATENDIMENTO", dominioValores);
            }
            dominioValores = GetDomainValues("LX_TIPO_ATENDIMENTO");
            if (dominioValores.Count > 0)
            {
                dominios.Add("LX_TIPO_ATENDIMENTO", dominioValores);
            }
            return dominios;
        }
        /// <summary>
        /// The match is exact and case-sensitive, so "lx_tipo_atendimento" falls to the default. A
        /// new domain needs a case here and, to appear in GetAllDomainsInfo, a block there too.
        /// </summary>
        public static Dictionary<string, string> GetDomainValues(String domainName)
        {
            switch (domainName)
            {
                case "LX_STATUS_ATENDIMENTO": return LX_STATUS_ATENDIMENTO.GetValues();
                case "LX_TIPO_ATENDIMENTO": return LX_TIPO_ATENDIMENTO.GetValues();
                default: return new Dictionary<string, string>();
            }
        }
    }
    public class LX_STATUS_ATENDIMENTO
    {
        /// <summary>
        /// Each code and label here is repeated in GetValues, GetNames and the FunctionalPoint
        /// strings below, so a change to one must be made in all four places.
        /// </summary>
        private static DomainKeyPair _AtendimentoConcluido = new DomainKeyPair { Value = "3", DisplayName = "Atendimento Concluido" };
        private static DomainKeyPair _AtendimentoEmAndamento = new DomainKeyPair { Value = "1", DisplayName = "Atendimento em Andamento" };
        private static DomainKeyPair _AtendimentoSuspenso = new DomainKeyPair { Value = "2", DisplayName = "Atendimento Suspenso" };
        private static DomainKeyPair _Indefinido = new DomainKeyPair { Value = "0", DisplayName = "Indefinido" };

        /// <summary>
        /// Filled on the first GetValues call and returned as the same object from then on; nothing
        /// here clears it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> domainValues;

        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            if ((domainValues == null))
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("3", "Atendimento Concluido");
                domainValues.Add("1", "Atendimento em Andamento");
                domainValues.Add("2", "Atendimento Suspenso");
                domainValues.Add("0", "Indefinido");
            }
            return domainValues;
        }

        /// <summary>
        /// Same codes as GetValues, but the values are identifiers without spaces, e.g. "3" maps to
        /// "AtendimentoConcluido". A new dictionary is built per call, so callers may change it
        /// freely.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            System.Collections.Generic.Dictionary<string, string> domainValues = new System.Collections.Generic.Dictionary<string, string>();
            domainValues.Add("3", "AtendimentoConcluido");
            domainValues.Add("1", "AtendimentoEmAndamento");
            domainValues.Add("2", "AtendimentoSuspenso");
            domainValues.Add("0", "Indefinido");
            return domainValues;
        }

        [FunctionalPoint("Value[3];DisplayName[Atendimento Concluido]")]
        public static DomainKeyPair AtendimentoConcluido
        {
            get { return _AtendimentoConcluido; }
        }
        [FunctionalPoint("Value[1];DisplayName[Atendimento em Andamento]")]
        public static DomainKeyPair AtendimentoEmAndamento
        {
            get { return _AtendimentoEmAndamento; }
        }
        [FunctionalPoint("Value[2];DisplayName[Atendimento Suspenso]")]
        public static DomainKeyPair AtendimentoSuspenso
        {
            get { return _AtendimentoSuspenso; }
        }
        [FunctionalPoint("Value[0];DisplayName[Indefinido]")]
        public static DomainKeyPair Indefinido
        {
            get { return _Indefinido; }
        }
    }
    public class LX_TIPO_ATENDIMENTO
    {
        /// <summary>
        /// The same repetition applies here: codes 0 to 3 appear again in GetValues, GetNames and
        /// the attribute strings.
        /// </summary>
        private static DomainKeyPair _Devolucao = new DomainKeyPair { Value = "2", DisplayName = "Devolucao" };
        private static DomainKeyPair _Indefinido = new DomainKeyPair { Value = "0", DisplayName = "Indefinido" };
        private static DomainKeyPair _Venda = new DomainKeyPair { Value = "1", DisplayName = "Venda" };
        private static DomainKeyPair _VendaNFManual = new DomainKeyPair { Value = "3", DisplayName = "Venda Nota Manual" };

        private static System.Collections.Generic.Dictionary<string, string> domainValues;

        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            if ((domainValues == null))
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("2", "Devolucao");
                domainValues.Add("0", "Indefinido");
                domainValues.Add("1", "Venda");
                domainValues.Add("3", "Venda Nota Manual");
            }
            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            System.Collections.Generic.Dictionary<string, string> domainValues = new System.Collections.Generic.Dictionary<string, string>();
            domainValues.Add("2", "Devolucao");
            domainValues.Add("0", "Indefinido");
            domainValues.Add("1", "Venda");
            // Only code 3 differs from GetValues: "VendaNFManual" here versus "Venda Nota Manual"
            // there.
            domainValues.Add("3", "VendaNFManual");
            return domainValues;
        }

        [FunctionalPoint("Value[2];DisplayName[Devolucao]")]
        public static DomainKeyPair Devolucao
        {
            get { return _Devolucao; }
        }
        [FunctionalPoint("Value[0];DisplayName[Indefinido]")]
        public static DomainKeyPair Indefinido
        {
            get { return _Indefinido; }
        }
        [FunctionalPoint("Value[1];DisplayName[Venda]")]
        public static DomainKeyPair Venda
        {
            get { return _Venda; }
        }
        [FunctionalPoint("Value[3];DisplayName[Venda Nota Manual]")]
        public static DomainKeyPair VendaNFManual
        {
            get { return _VendaNFManual; }
        }
    }
}

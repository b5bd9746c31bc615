/*
 * Maps lookup-domain names to code/label dictionaries and flattens them into strings for callers.
 * DomainHelper.GetDomainValues is the single dispatch point. GetDomainsInfo and GetAllDomainsInfo
 * both go through it, so a new domain must be added to its switch before either will return it.
 * LX_STATUS_ATENDIMENTO supplies the status codes 0–3 in three forms: a cached code-to-label
 * dictionary, a fresh code-to-identifier dictionary, and one static DomainKeyPair per code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Beltaro.POSConector.BM.Domains;

namespace Beltaro.AppLojaSetup.BV.Domains
{
    public class DomainHelper
    {
        /// <summary>
        /// Splits the comma list, looks up each name and emits one "domain#code#label" string per
        /// entry. Names with no values contribute nothing, so an unknown name is silently dropped.
        /// A null argument throws when Split is called on it.
        /// </summary>
        public static string[] GetDomainsInfo(string domainNames)
        {
            List<string> domainValues = new List<string>();
            string[] domains;
            // RemoveEmptyEntries drops blanks but does not trim. For "LX_STATUS_ATENDIMENTO,,X",
            // the split gives two names, and "X" yields nothing. A name written as "
            // LX_TIPO_ATENDIMENTO" keeps its space and matches no case.
            domains = domainNames.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            foreach (string domainName in domains)
            {
                Dictionary<string,string> domValues = GetDomainValues(domainName);
                if (domValues.Count > 0)
                {
                    foreach (KeyValuePair<string,string> namevalue in domValues)
                    {
                        // Both double and single quotes are stripped from the label only, so the
                        // result can be embedded in quoted text. '#' is not escaped, so a label
                        // containing it would add an extra field. Example: key "3" gives
                        // "LX_STATUS_ATENDIMENTO#3#Atendimento Concluido".
                        domainValues.Add(domainName + "#" + namevalue.Key + "#" + (namevalue.Value.Replace("\"","").Replace("'","")));
                    }
                }
            }

            return domainValues.ToArray();
        }

        /// <summary>
        /// Builds a map from each of the two domain names to its values. The keys are literal
        /// strings that must match the switch in GetDomainValues. A domain whose dictionary is
        /// empty is left out rather than stored empty.
        /// </summary>
        public static Dictionary<string,Dictionary<string,string>> GetAllDomainsInfo()
        {
            Dictionary<string,Dictionary<string,string>> result = new Dictionary<string,Dictionary<string,string>>(); 
                Dictionary<string,string> domValues = GetDomainValues("LX_STATUS_ATENDIMENTO");
                if (domValues.Count > 0)
                {
                    result.Add("LX_STATUS_ATENDIMENTO", domValues);
                }

                domValues = GetDomainValues("LX_TIPO_ATENDIMENTO");
                if (domValues.Count > 0)
                {
                    result.Add("LX_TIPO_ATENDIMENTO", domValues);
                }

            return result;
        }

        /// <summary>
        /// Unknown names fall to the default case and get a new empty dictionary, never null.
        /// Callers therefore test Count instead of checking for null.
        /// </summary>
        public static Dictionary<string,string> GetDomainValues(string domainName)
        {
            Dictionary<string, string> result;
            switch (domainName)
            {
                case "LX_STATUS_ATENDIMENTO":
                result = LX_STATUS_ATENDIMENTO.GetValues(); break;

                case "LX_TIPO_ATENDIMENTO":
                result = LX_TIPO_ATENDIMENTO.GetValues(); break;

            default:
                result = new Dictionary<string,string>(); break;
            }
            return result;
        }
    }

    public class LX_STATUS_ATENDIMENTO
    {
        /// <summary>
        /// Cache that GetValues fills on its first call. Every later call returns this same
        /// instance, so a caller that edits the returned dictionary changes what all later callers
        /// see.
        /// </summary>
        static Dictionary<string,string> domainValues;
        public static Dictionary<string,string> GetValues()
        {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string,string>();
                domainValues.Add("3","Atendimento Concluido");
                domainValues.Add("1","Atendimento em Andamento");
                domainValues.Add("2","Atendimento Suspenso");
                domainValues.Add("0","Indefinido");
            }
            return domainValues;
        }

        /// <summary>
        /// Returns the same codes as GetValues, but with space-free identifier names. A new
        /// dictionary is built on each call and nothing is cached.
        /// </summary>
        public static Dictionary<string,string> GetNames()
        {
            Dictionary<string,string> domainValues = new Dictionary<string,string>();
            domainValues.Add("3","AtendimentoConcluido");
            domainValues.Add("1","AtendimentoEmAndamento");
            domainValues.Add("2","AtendimentoSuspenso");
            domainValues.Add("0","Indefinido");
            return domainValues;
        }
        
        /// <summary>
        /// Each static pair repeats one entry of GetValues, and its attribute text repeats it
        /// again. A change to a code or label has to be made in all three places to stay
        /// consistent.
        /// </summary>
        private static DomainKeyPair _AtendimentoConcluido = new DomainKeyPair(){Value="3",DisplayName="Atendimento Concluido"};
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Atendimento Concluido]")]
        public static Beltaro.Tools.DomainKeyPair AtendimentoConcluido{ get {
	        return _AtendimentoConcluido;
	        }
        }

        private static DomainKeyPair _AtendimentoEmAndamento = new DomainKeyPair(){Value="1",DisplayName="Atendimento em Andamento"};
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Atendimento em Andamento]")]
        public static Beltaro.Tools.DomainKeyPair AtendimentoEmAndamento{ get {
	        return _AtendimentoEmAndamento;
	        }
        }

        private static DomainKeyPair _AtendimentoSuspenso = new DomainKeyPair(){Value="2",DisplayName="Atendimento Suspenso"};
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Atendimento Suspenso]")]
        public static Beltaro.Tools.DomainKeyPair AtendimentoSuspenso{ get {
	        return _AtendimentoSuspenso;
	        }
        }

        private static DomainKeyPair _Indefinido = new DomainKeyPair(){Value="0",DisplayName="Indefinido"};
        [Beltaro.Tools.FunctionalPoint("Value[0];DisplayName[Indefinido]")]
        public static Beltaro.Tools.DomainKeyPair Indefinido{ get {
	        return _Indefinido;
	        }
        }

    }
}

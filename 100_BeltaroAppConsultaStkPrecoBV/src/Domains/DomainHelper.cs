/*
 * Maps fixed code/label domains to dictionaries and flattens them for lookup. GetDomainValues is
 * the single dispatch point that turns a domain name into that domain's GetValues result, and both
 * GetDomainsInfo and GetAllDomainsInfo build on it. FiltroVariacoes and LX_STATUS_ATENDIMENTO
 * build their code-to-label dictionary on first use and hand back that same instance afterwards,
 * so the helpers pass around the cached dictionaries. Each also exposes its entries as static
 * DomainKeyPair properties and as a separate code-to-identifier map, and these forms must be
 * edited together.
 */
using Beltaro.Tools;
using Beltaro.POSConector.BM.Domains;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.AppConsultaStkPreco.BV.Domains
{
	public class DomainHelper
	{
		/// <summary>
		/// Splits a comma-separated list and emits one "domain#code#label" string per entry, with
		/// double and single quotes removed from the label. For "FiltroVariacoes" the result is
		/// "FiltroVariacoes#1#Cor" and "FiltroVariacoes#2#Tamanho". Empty items are dropped, but
		/// names aren't trimmed, so " FiltroVariacoes" matches no domain and adds nothing. A null
		/// argument throws at Split.
		/// </summary>
		public static string[] GetDomainsInfo(string domainNames)
		{
			List<string> infos = new List<string>();
			string[] domains = domainNames.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			foreach (string dominio in domains)
			{
				Dictionary<string, string> KeyPairs = GetDomainValues(dominio);
				if (KeyPairs.Count > 0)
				{
					foreach (KeyValuePair<string, string> keypair in KeyPairs)
					{
						infos.Add(dominio + "#" +  keypair.Key + "#" + keypair.Value.Replace("\"", "").Replace("'", ""));
					}
				}
			}
			return infos.ToArray();
		}

        /// <summary>
        /// Collects the three known domains under their own names and leaves out any whose
        /// dictionary is empty. The inner dictionaries are the same instances GetDomainValues
        /// returns, not copies.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> GetAllDomainsInfo()
        {
            Dictionary<string, Dictionary<string, string>> allDomainsInfo = new Dictionary<string, Dictionary<string, string>>();

                    Dictionary<string, string> KeyPairs = GetDomainValues("FiltroVariacoes");
                    if (KeyPairs.Count > 0)
                    {
                        allDomainsInfo.Add("FiltroVariacoes", KeyPairs); 
                    }

                    KeyPairs = GetDomainValues("LX_STATUS_ATENDIMENTO");
                    if (KeyPairs.Count > 0)
                    {
                        allDomainsInfo.Add("LX_STATUS_ATENDIMENTO", KeyPairs); 
                    }

                    KeyPairs = GetDomainValues("LX_TIPO_ATENDIMENTO");
                    if (KeyPairs.Count > 0)
                    {
                        allDomainsInfo.Add("LX_TIPO_ATENDIMENTO", KeyPairs); 
                    }

                    return allDomainsInfo;
        }

		/// <summary>
		/// An unknown name gets a fresh empty dictionary rather than null, so callers can test
		/// Count without a null check.
		/// </summary>
		public static Dictionary<string, string> GetDomainValues(string domainName)
		{
			switch (domainName)
			{
				case "FiltroVariacoes": return FiltroVariacoes.GetValues(); 
				case "LX_STATUS_ATENDIMENTO": return LX_STATUS_ATENDIMENTO.GetValues(); 
				case "LX_TIPO_ATENDIMENTO": return LX_TIPO_ATENDIMENTO.GetValues(); 
			}			
            return new Dictionary<string, string>();
		}
    }
    public class FiltroVariacoes
    {
        /// <summary>
        /// Null until the first GetValues call.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        private static DomainKeyPair _Cor = new DomainKeyPair { Value = "1", DisplayName = "Cor" };
        private static DomainKeyPair _Tamanho = new DomainKeyPair { Value = "2", DisplayName = "Tamanho" };

        public static Dictionary<string, string> GetValues()
        {
            // Built on the first call and reused after that. Because the returned dictionary is
            // shared, a caller that adds or removes entries changes what every later caller sees.
            if (domainValues == null)
            { 
                domainValues = new Dictionary<string, string>();
                
                domainValues.Add("1", "Cor");
                
                domainValues.Add("2", "Tamanho");
            }
            return domainValues;
        }
        
        public static Dictionary<string, string> GetNames()
        {
            // Unlike GetValues, this builds a new dictionary on every call, so callers may change
            // it freely.
            var names = new Dictionary<string, string>();
            names.Add("1", "Cor");
            names.Add("2", "Tamanho");
            return names;
        }
               
		[FunctionalPoint("Value[1];DisplayName[Cor]")]
        public static DomainKeyPair Cor 
        {
			get { return _Cor; }
        }

		[FunctionalPoint("Value[2];DisplayName[Tamanho]")]
        public static DomainKeyPair Tamanho 
        {
			get { return _Tamanho; }
        }	
	}
    public class LX_STATUS_ATENDIMENTO
    {
        private static Dictionary<string, string> domainValues;

        private static DomainKeyPair _AtendimentoConcluido = new DomainKeyPair { Value = "3", DisplayName = "Atendimento Concluido" };
        private static DomainKeyPair _AtendimentoEmAndamento = new DomainKeyPair { Value = "1", DisplayName = "Atendimento em Andamento" };
        private static DomainKeyPair _AtendimentoSuspenso = new DomainKeyPair { Value = "2", DisplayName = "Atendimento Suspenso" };
        private static DomainKeyPair _Indefinido = new DomainKeyPair { Value = "0", DisplayName = "Indefinido" };

        public static Dictionary<string, string> GetValues()
        {
            if (domainValues == null)
            { 
                domainValues = new Dictionary<string, string>();
                
                domainValues.Add("3", "Atendimento Concluido");
                
                domainValues.Add("1", "Atendimento em Andamento");
                
                domainValues.Add("2", "Atendimento Suspenso");
                
                domainValues.Add("0", "Indefinido");
            }
            return domainValues;
        }
        
        /// <summary>
        /// Maps each code to the property name without spaces, e.g. "3" to "AtendimentoConcluido",
        /// whereas GetValues maps "3" to the spaced display text "Atendimento Concluido".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var names = new Dictionary<string, string>();
            names.Add("3", "AtendimentoConcluido");
            names.Add("1", "AtendimentoEmAndamento");
            names.Add("2", "AtendimentoSuspenso");
            names.Add("0", "Indefinido");
            return names;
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
}

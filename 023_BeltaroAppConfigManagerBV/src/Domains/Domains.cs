using System.Collections.Generic;
using Beltaro.Tools;

#pragma warning disable 1591

namespace Beltaro.AppConfigManager.BV.Domains
{
    /* <summary>
     * PDV
     * </summary>
     */
    public class PDV
    {
        
        /// <summary>
        /// Filled on the first GetValues call and then reused. Every caller receives this same
        /// instance, so an entry a caller adds or removes is seen by all later callers.
        /// </summary>
        static Dictionary<string, string> domainValues;
        
        /* <summary>
         * Returns a dictionary with all the available constants.
         * The key being the value, and the value being the name of the constant
         * </summary>
         */
        public static Dictionary<string, string> GetValues()
        {
            // Lazy fill. Once set, the field is never reset, so the three entries below are built
            // only once per application domain.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Keys must stay unique, because Dictionary.Add throws ArgumentException on a
                // duplicate key. Each key must match the Value of the matching DomainKeyPair field
                // and its FunctionalPoint string.
                domainValues.Add("1", "Beltaro OmniPOS");
                domainValues.Add("2", "Beltaro POS");
                domainValues.Add("3", "Beltaro Fendatra");
            }
            
            return domainValues;
        }
        
        /* <summary>
         * Returns a dictionary with all the available constants.
         * The key being the value, and the value being the unique code name of the constant
         * </summary>
         */
        public static Dictionary<string, string> GetNames()
        {
            // Unlike GetValues, this builds a new dictionary on every call, so callers may change
            // the result without affecting anyone else.
            Dictionary<string, string> result = new Dictionary<string, string>();
            // Code names must equal the static property names below (for example "1" maps to
            // "BeltaroOmniPOS"), so a renamed property needs the same change here.
            result.Add("1", "BeltaroOmniPOS");
            result.Add("2", "PriviNia");
            result.Add("3", "BeltaroFendatra");
            return result;
        }
        
        /* <summary>
         * Beltaro OmniPOS
         * </summary>
         */
        [FunctionalPoint("Value[1];DisplayName[Beltaro OmniPOS]")]
        public static DomainKeyPair BeltaroOmniPOS
        {
            get { return _BeltaroOmniPOS; }
        }
        
        /* <summary>
         * Beltaro POS
         * </summary>
         */
        [FunctionalPoint("Value[2];DisplayName[Beltaro POS]")]
        public static DomainKeyPair PriviNia
        {
            get { return _PriviNia; }
        }
        
        /* <summary>
         * Beltaro Fendatra
         * </summary>
         */
        [FunctionalPoint("Value[3];DisplayName[Beltaro Fendatra]")]
        public static DomainKeyPair BeltaroFendatra
        {
            get { return _BeltaroFendatra; }
        }
        
        /// <summary>
        /// Static field initializers run in textual order before first use of the class, so the
        /// properties above never return null even though these fields are declared after them.
        /// </summary>
        static DomainKeyPair _BeltaroOmniPOS = new DomainKeyPair {
            Value = "1",
            DisplayName = "Beltaro OmniPOS"
        };
        
        static DomainKeyPair _PriviNia = new DomainKeyPair {
            Value = "2",
            DisplayName = "Beltaro POS"
        };
        
        static DomainKeyPair _BeltaroFendatra = new DomainKeyPair {
            Value = "3",
            DisplayName = "Beltaro Fendatra"
        };
    }
    
    /* <summary>
     * LANRANIX
     * </summary>
     */
    public class LANRANIX
    {
        
        /// <summary>
        /// Shared cache, as in PDV: the same instance is returned to every caller.
        /// </summary>
        static Dictionary<string, string> domainValues;
        
        /* <summary>
         * Returns a dictionary with all the available constants.
         * The key being the value, and the value being the name of the constant
         * </summary>
         */
        public static Dictionary<string, string> GetValues()
        {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // The key is the host environment identifier, and the text in parentheses tells
                // the simulated host from production. A new host needs matching entries in
                // GetValues, GetNames, a property and its FunctionalPoint value.
                domainValues.Add("host-clisitef-6.0", "Lanranix 6 (Simulado)");
                domainValues.Add("host-clisitef-6.0-Prod", "Lanranix 6 (Produção)");
            }
            
            return domainValues;
        }
        
        /* <summary>
         * Returns a dictionary with all the available constants.
         * The key being the value, and the value being the unique code name of the constant
         * </summary>
         */
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            // Code names drop the dots and dashes of the key: "host-clisitef-6.0" becomes
            // "hostclisitef6", which is also the property name.
            result.Add("host-clisitef-6.0", "hostclisitef6");
            result.Add("host-clisitef-6.0-Prod", "hostclisitef6Prod");
            return result;
        }
        
        /* <summary>
         * Lanranix 6 (Simulado)
         * </summary>
         */
        [FunctionalPoint("Value[host-clisitef-6.0];DisplayName[Lanranix 6 (Simulado)]")]
        public static DomainKeyPair hostclisitef6
        {
            get { return _hostclisitef6; }
        }
        
        /* <summary>
         * Lanranix 6 (Produção)
         * </summary>
         */
        [FunctionalPoint("Value[host-clisitef-6.0-Prod];DisplayName[Lanranix 6 (Produção)]")]
        public static DomainKeyPair hostclisitef6Prod
        {
            get { return _hostclisitef6Prod; }
        }
        
        static DomainKeyPair _hostclisitef6 = new DomainKeyPair {
            Value = "host-clisitef-6.0",
            DisplayName = "Lanranix 6 (Simulado)"
        };
        
        static DomainKeyPair _hostclisitef6Prod = new DomainKeyPair {
            Value = "host-clisitef-6.0-Prod",
            DisplayName = "Lanranix 6 (Produção)"
        };
    }
    
    /* <summary>
     * Comunicação
     * </summary>
     */
    public class Comunicacao
    {
        
        /// <summary>
        /// Shared cache, as in PDV.
        /// </summary>
        static Dictionary<string, string> domainValues;
        
        /* <summary>
         * Returns a dictionary with all the available constants.
         * The key being the value, and the value being the name of the constant
         * </summary>
         */
        public static Dictionary<string, string> GetValues()
        {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Stored values are the lowercase text "false" and "true", and the default string
                // comparer is case-sensitive. bool.ToString() yields "True" or "False", so it will
                // not match these keys unless it is lowercased first.
                domainValues.Add("false", "HTTP");
                domainValues.Add("true", "HTTPs");
            }
            
            return domainValues;
        }
        
        /* <summary>
         * Returns a dictionary with all the available constants.
         * The key being the value, and the value being the unique code name of the constant
         * </summary>
         */
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            // The code names "http" and "https" match the lowercase property names below.
            result.Add("false", "http");
            result.Add("true", "https");
            return result;
        }
        
        /* <summary>
         * HTTP
         * </summary>
         */
        [FunctionalPoint("Value[false];DisplayName[HTTP]")]
        public static DomainKeyPair http
        {
            get { return _http; }
        }
        
        /* <summary>
         * HTTPs
         * </summary>
         */
        [FunctionalPoint("Value[true];DisplayName[HTTPs]")]
        public static DomainKeyPair https
        {
            get { return _https; }
        }
        
        /// <summary>
        /// Value "false" means plain HTTP. The stored value is the flag text, not the scheme name.
        /// </summary>
        static DomainKeyPair _http = new DomainKeyPair {
            Value = "false",
            DisplayName = "HTTP"
        };
        
        static DomainKeyPair _https = new DomainKeyPair {
            Value = "true",
            DisplayName = "HTTPs"
        };
    }
    
    /* <summary>
     * PesquisaDiretorio
     * </summary>
     */
    public class PesquisaDiretorio
    {
        
        /// <summary>
        /// Shared cache, as in PDV.
        /// </summary>
        static Dictionary<string, string> domainValues;
        
        /* <summary>
         * Returns a dictionary with all the available constants.
         * The key being the value, and the value being the name of the constant
         * </summary>
         */
        public static Dictionary<string, string> GetValues()
        {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Same lowercase "true"/"false" rule as for the HTTP choice: a lookup with "True"
                // from bool.ToString() finds no entry.
                domainValues.Add("true", "Sim");
                domainValues.Add("false", "Não");
            }
            
            return domainValues;
        }
        
        /* <summary>
         * Returns a dictionary with all the available constants.
         * The key being the value, and the value being the unique code name of the constant
         * </summary>
         */
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            result.Add("true", "sim");
            // The code name "nao" has no accent, so it matches the property name; only the display
            // name carries "Não".
            result.Add("false", "nao");
            return result;
        }
        
        /* <summary>
         * Sim
         * </summary>
         */
        [FunctionalPoint("Value[true];DisplayName[Sim]")]
        public static DomainKeyPair sim
        {
            get { return _sim; }
        }
        
        /* <summary>
         * Não
         * </summary>
         */
        [FunctionalPoint("Value[false];DisplayName[Não]")]
        public static DomainKeyPair nao
        {
            get { return _nao; }
        }
        
        static DomainKeyPair _sim = new DomainKeyPair {
            Value = "true",
            DisplayName = "Sim"
        };
        
        static DomainKeyPair _nao = new DomainKeyPair {
            Value = "false",
            DisplayName = "Não"
        };
    }
    
    /* <summary>
     * LX_STATUS_ATENDIMENTO
     * </summary>
     */
    public class LX_STATUS_ATENDIMENTO
    {
        
        /// <summary>
        /// Shared cache, as in PDV.
        /// </summary>
        static Dictionary<string, string> domainValues;
        
        /* <summary>
         * Returns a dictionary with all the available constants.
         * The key being the value, and the value being the name of the constant
         * </summary>
         */
        public static Dictionary<string, string> GetValues()
        {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Entries are added in the order 3, 1, 2, 0, not in numeric order. Code that needs
                // numeric order must sort by key.
                domainValues.Add("3", "Atendimento Concluido");
                domainValues.Add("1", "Atendimento em Andamento");
                domainValues.Add("2", "Atendimento Suspenso");
                // "0" is the undefined status, so a stored value of zero maps to an entry here
                // rather than missing.
                domainValues.Add("0", "Indefinido");
            }
            
            return domainValues;
        }
        
        /* <summary>
         * Returns a dictionary with all the available constants.
         * The key being the value, and the value being the unique code name of the constant
         * </summary>
         */
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            // Keys and their order must stay in step with GetValues. A key present in only one of
            // the two methods leaves a value with a display name but no code name, or the reverse.
            result.Add("3", "AtendimentoConcluido");
            result.Add("1", "AtendimentoEmAndamento");
            result.Add("2", "AtendimentoSuspenso");
            result.Add("0", "Indefinido");
            return result;
        }
        
        /* <summary>
         * Atendimento Concluido
         * </summary>
         */
        [FunctionalPoint("Value[3];DisplayName[Atendimento Concluido]")]
        public static DomainKeyPair AtendimentoConcluido
        {
            get { return _AtendimentoConcluido; }
        }

        /* <summary>
         * Atendimento em Andamento
         * </summary>
         */
        [FunctionalPoint("Value[1];DisplayName[Atendimento em Andamento]")]
        public static DomainKeyPair AtendimentoEmAndamento
        {
            get { return _AtendimentoEmAndamento; }
        }

        /* <summary>
         * Atendimento Suspenso
         * </summary>
         */
        [FunctionalPoint("Value[2];DisplayName[Atendimento Suspenso]")]
        public static DomainKeyPair AtendimentoSuspenso
        {
            get { return _AtendimentoSuspenso; }
        }

        /* <summary>
         * Indefinido
         * </summary>
         */
        [FunctionalPoint("Value[0];DisplayName[Indefinido]")]
        public static DomainKeyPair Indefinido
        {
            get { return _Indefinido; }
        }
        
        /// <summary>
        /// Value "3" must stay equal to the key used in GetValues, GetNames and the FunctionalPoint
        /// attribute on AtendimentoConcluido.
        /// </summary>
        static DomainKeyPair _AtendimentoConcluido = new DomainKeyPair {
            Value = "3",
            DisplayName = "Atendimento Concluido"
        };
        
        static DomainKeyPair _AtendimentoEmAndamento = new DomainKeyPair {
            Value = "1",
            DisplayName = "Atendimento em Andamento"
        };
        
        static DomainKeyPair _AtendimentoSuspenso = new DomainKeyPair {
            Value = "2",
            DisplayName = "Atendimento Suspenso"
        };
        
        static DomainKeyPair _Indefinido = new DomainKeyPair {
            Value = "0",
            DisplayName = "Indefinido"
        };
    }
    
    /* <summary>
     * LX_TIPO_ATENDIMENTO
     * </summary>
     */
    public class LX_TIPO_ATENDIMENTO
    {
        
        /// <summary>
        /// Shared cache, as in PDV.
        /// </summary>
        static Dictionary<string, string> domainValues;
        
        /* <summary>
         * Returns a dictionary with all the available constants.
         * The key being the value, and the value being the name of the constant
         * </summary>
         */
        public static Dictionary<string, string> GetValues()
        {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Entries are added in the order 2, 0, 1, 3, not in numeric order. "0" is the
                // undefined type.
                domainValues.Add("2", "Devolucao");
                domainValues.Add("0", "Indefinido");
                domainValues.Add("1", "Venda");
                domainValues.Add("3", "Venda Nota Manual");
            }
            
            return domainValues;
        }
        
        /* <summary>
         * Returns a dictionary with all the available constants.
         * The key being the value, and the value being the unique code name of the constant
         * </summary>
         */
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            result.Add("2", "Devolucao");
            result.Add("0", "Indefinido");
            result.Add("1", "Venda");
            // The code name "VendaNFManual" differs from the display name "Venda Nota Manual" and
            // must match the property name below, not the display text.
            result.Add("3", "VendaNFManual");
            return result;
        }
        
        /* <summary>
         * Devolucao
         * </summary>
         */
        [FunctionalPoint("Value[2];DisplayName[Devolucao]")]
        public static DomainKeyPair Devolucao
        {
            get { return _Devolucao; }
        }

        /* <summary>
         * Indefinido
         * </summary>
         */
        [FunctionalPoint("Value[0];DisplayName[Indefinido]")]
        public static DomainKeyPair Indefinido
        {
            get { return _Indefinido; }
        }

        /* <summary>
         * Venda
         * </summary>
         */
        [FunctionalPoint("Value[1];DisplayName[Venda]")]
        public static DomainKeyPair Venda
        {
            get { return _Venda; }
        }

        /* <summary>
         * Venda Nota Manual
         * </summary>
         */
        [FunctionalPoint("Value[3];DisplayName[Venda Nota Manual]")]
        public static DomainKeyPair VendaNFManual
        {
            get { return _VendaNFManual; }
        }
        
        /// <summary>
        /// DisplayName here and in the FunctionalPoint attribute must match the GetValues text for
        /// "2", because the same pair is listed in three places.
        /// </summary>
        static DomainKeyPair _Devolucao = new DomainKeyPair {
            Value = "2",
            DisplayName = "Devolucao"
        };
        
        static DomainKeyPair _Indefinido = new DomainKeyPair {
            Value = "0",
            DisplayName = "Indefinido"
        };
        
        static DomainKeyPair _Venda = new DomainKeyPair {
            Value = "1",
            DisplayName = "Venda"
        };
        
        static DomainKeyPair _VendaNFManual = new DomainKeyPair {
            Value = "3",
            DisplayName = "Venda Nota Manual"
        };
    }
}

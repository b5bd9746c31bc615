/*
 * Code table for URL processing kinds, codes "0", "1", "2", "4", "8", "16" and "32". It has
 * dictionaries of code to text and code to property name and one static DomainKeyPair per code,
 * and the attributes repeat each pair. These codes are not consecutive, so a loop from 0 up to the
 * count of entries would miss most of them.
 */
namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    public class dmvProcessamento_URL {
        /// <summary>
        /// Apart from "0", every code is a power of two, so each sets a different single bit. The
        /// keys hold only these single codes. If callers add codes together, for example 1 + 2 = 3,
        /// then "3" is not a key and GetValues()["3"] throws. "0" is its own entry (Acesso Total),
        /// not the absence of a code.
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("0", "Acesso Total");
            values.Add("1", "Autorização Online");
            values.Add("2", "Autorização Contingência");
            values.Add("4", "Guarda CFe");
            values.Add("8", "Diversos");
            values.Add("16", "Consulta");
            values.Add("32", "URL Consulta Limpeza de PDE");
            return values;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            Names.Add("0", "ACESSO_TOTAL");
            Names.Add("1", "AUTORIZACAO_ONLINE");
            Names.Add("2", "AUTORIZACAO_CONTINGENCIA");
            Names.Add("4", "GUARDA_CFE");
            Names.Add("8", "DIVERSOS");
            Names.Add("16", "CONSULTA");
            // The name "LIMPEZA_PDE" is shorter than its text "URL Consulta Limpeza de PDE". It
            // must match the property name, not the text.
            Names.Add("32", "LIMPEZA_PDE");
            return Names;
        }
        
        [FunctionalPoint("Value[0];DisplayName[Acesso Total]")]
        public static DomainKeyPair ACESSO_TOTAL {
            get { return _ACESSO_TOTAL; }
        }
        [FunctionalPoint("Value[1];DisplayName[Autorização Online]")]
        public static DomainKeyPair AUTORIZACAO_ONLINE {
            get { return _AUTORIZACAO_ONLINE; }
        }
        [FunctionalPoint("Value[2];DisplayName[Autorização Contingência]")]
        public static DomainKeyPair AUTORIZACAO_CONTINGENCIA {
            get { return _AUTORIZACAO_CONTINGENCIA; }
        }
        [FunctionalPoint("Value[4];DisplayName[Guarda CFe]")]
        public static DomainKeyPair GUARDA_CFE {
            get { return _GUARDA_CFE; }
        }
        [FunctionalPoint("Value[8];DisplayName[Diversos]")]
        public static DomainKeyPair DIVERSOS {
            get { return _DIVERSOS; }
        }
        [FunctionalPoint("Value[16];DisplayName[Consulta]")]
        public static DomainKeyPair CONSULTA {
            get { return _CONSULTA; }
        }
        [FunctionalPoint("Value[32];DisplayName[URL Consulta Limpeza de PDE]")]
        public static DomainKeyPair LIMPEZA_PDE {
            get { return _LIMPEZA_PDE; }
        }
        
        /// <summary>
        /// Value "0" here must match the "0" key in both dictionaries and the Value[0] text of the
        /// attribute.
        /// </summary>
        private static DomainKeyPair _ACESSO_TOTAL = new DomainKeyPair
        {
            Value = "0",
            DisplayName = "Acesso Total"
        };
        private static DomainKeyPair _AUTORIZACAO_ONLINE = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Autorização Online"
        };
        private static DomainKeyPair _AUTORIZACAO_CONTINGENCIA = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Autorização Contingência"
        };
        private static DomainKeyPair _GUARDA_CFE = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "Guarda CFe"
        };
        private static DomainKeyPair _DIVERSOS = new DomainKeyPair
        {
            Value = "8",
            DisplayName = "Diversos"
        };
        private static DomainKeyPair _CONSULTA = new DomainKeyPair
        {
            Value = "16",
            DisplayName = "Consulta"
        };
        /// <summary>
        /// "32" is the highest code. A new one following the same powers-of-two pattern would be
        /// "64" and has to be added in all four places.
        /// </summary>
        private static DomainKeyPair _LIMPEZA_PDE = new DomainKeyPair
{
            Value = "32",
            DisplayName = "URL Consulta Limpeza de PDE"
        };
    }
}

/*
 * Code table for the grouping of average times, codes "1" to "3". It has the code-to-text and
 * code-to-name dictionaries, one static DomainKeyPair per code, and the attributes that repeat the
 * pairs.
 */
namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    public class dmvLxTipoTempoMedio {
        /// <summary>
        /// The name and the text for "2" are both "UF", which differ only in case. The other two
        /// codes differ in case as well ("GERAL" against "Geral").
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "Geral");
            values.Add("2", "UF");
            values.Add("3", "Servidor");
            return values;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            Names.Add("1", "GERAL");
            Names.Add("2", "UF");
            Names.Add("3", "SERVIDOR");
            return Names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Geral]")]
        public static DomainKeyPair GERAL {
            get { return _GERAL; }
        }
        [FunctionalPoint("Value[2];DisplayName[UF]")]
        public static DomainKeyPair UF {
            get { return _UF; }
        }
        [FunctionalPoint("Value[3];DisplayName[Servidor]")]
        public static DomainKeyPair SERVIDOR {
            get { return _SERVIDOR; }
        }
        
        /// <summary>
        /// Each Value must match its key in both dictionaries and in the attribute above the
        /// property.
        /// </summary>
        private static DomainKeyPair _GERAL = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Geral"
        };
        private static DomainKeyPair _UF = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "UF"
        };
        private static DomainKeyPair _SERVIDOR = new DomainKeyPair
{
            Value = "3",
            DisplayName = "Servidor"
        };
    }
}

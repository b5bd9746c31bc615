/*
 * Code table for parameter scope, codes "1" to "3". It has two dictionaries keyed by code, one
 * static DomainKeyPair per code, and the attribute strings that repeat each pair.
 */
namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    public class dmvLxTipoParametro {
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "Client");
            values.Add("2", "Central");
            values.Add("3", "Client/Central");
            return values;
        }
        /// <summary>
        /// "3" is named CLIENTE_CENTRAL, while its text is "Client/Central". Name and text differ
        /// in spelling, so match on the code rather than deriving one string from the other.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            Names.Add("1", "CLIENT");
            Names.Add("2", "CENTRAL");
            Names.Add("3", "CLIENTE_CENTRAL");
            return Names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Client]")]
        public static DomainKeyPair CLIENT {
            get { return _CLIENT; }
        }
        [FunctionalPoint("Value[2];DisplayName[Central]")]
        public static DomainKeyPair CENTRAL {
            get { return _CENTRAL; }
        }
        [FunctionalPoint("Value[3];DisplayName[Client/Central]")]
        public static DomainKeyPair CLIENTE_CENTRAL {
            get { return _CLIENTE_CENTRAL; }
        }
        
        private static DomainKeyPair _CLIENT = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Client"
        };
        private static DomainKeyPair _CENTRAL = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Central"
        };
        /// <summary>
        /// The text keeps the slash and the English spelling while the property name does not,
        /// which shows both are written by hand.
        /// </summary>
        private static DomainKeyPair _CLIENTE_CENTRAL = new DomainKeyPair
{
            Value = "3",
            DisplayName = "Client/Central"
        };
    }
}

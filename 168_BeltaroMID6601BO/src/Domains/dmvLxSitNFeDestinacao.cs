/*
 * Code table for NF-e situations, codes "1" to "3". GetValues gives code to display text, GetNames
 * gives code to property name, and each property returns its DomainKeyPair from a static field.
 * The attribute strings repeat the same pairs.
 */
namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    public class dmvLxSitNFeDestinacao {
        /// <summary>
        /// Only "1", "2" and "3" exist, so "0" or any other string is absent. TryGetValue returns
        /// false for such a key, while the indexer throws.
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "Uso autorizado no momento da consulta");
            values.Add("2", "Uso denegado");
            values.Add("3", "NF-e Cancelada");
            return values;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            Names.Add("1", "AUTORIZADA");
            Names.Add("2", "DENEGADA");
            Names.Add("3", "CANCELADA");
            return Names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Uso autorizado no momento da consulta]")]
        public static DomainKeyPair AUTORIZADA {
            get { return _AUTORIZADA; }
        }
        [FunctionalPoint("Value[2];DisplayName[Uso denegado]")]
        public static DomainKeyPair DENEGADA {
            get { return _DENEGADA; }
        }
        [FunctionalPoint("Value[3];DisplayName[NF-e Cancelada]")]
        public static DomainKeyPair CANCELADA {
            get { return _CANCELADA; }
        }
        
        /// <summary>
        /// This code must also appear in both dictionaries and in the FunctionalPoint string of the
        /// property above.
        /// </summary>
        private static DomainKeyPair _AUTORIZADA = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Uso autorizado no momento da consulta"
        };
        private static DomainKeyPair _DENEGADA = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Uso denegado"
        };
        private static DomainKeyPair _CANCELADA = new DomainKeyPair
{
            Value = "3",
            DisplayName = "NF-e Cancelada"
        };
    }
}

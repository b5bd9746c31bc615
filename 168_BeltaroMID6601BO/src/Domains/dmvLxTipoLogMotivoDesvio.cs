/*
 * Code table for deviation reasons, codes "1" and "2". It has dictionaries of code to text and
 * code to property name, one static DomainKeyPair per code, and the pairs repeated in the
 * attributes.
 */
namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    public class dmvLxTipoLogMotivoDesvio {
        /// <summary>
        /// Only two keys exist, so any other code string is absent. Each call builds a new
        /// dictionary.
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "Tempo máximo excedido");
            values.Add("2", "Consumo Indevido");
            return values;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            Names.Add("1", "TEMPO_MAXIMO_EXCEDIDO");
            Names.Add("2", "CONSUMO_INDEVIDO");
            return Names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Tempo máximo excedido]")]
        public static DomainKeyPair TEMPO_MAXIMO_EXCEDIDO {
            get { return _TEMPO_MAXIMO_EXCEDIDO; }
        }
        [FunctionalPoint("Value[2];DisplayName[Consumo Indevido]")]
        public static DomainKeyPair CONSUMO_INDEVIDO {
            get { return _CONSUMO_INDEVIDO; }
        }
        
        /// <summary>
        /// Value and DisplayName repeat the "1" entry of both dictionaries and the attribute.
        /// </summary>
        private static DomainKeyPair _TEMPO_MAXIMO_EXCEDIDO = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Tempo máximo excedido"
        };
        private static DomainKeyPair _CONSUMO_INDEVIDO = new DomainKeyPair
{
            Value = "2",
            DisplayName = "Consumo Indevido"
        };
    }
}

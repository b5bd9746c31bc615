/*
 * Code table for client occurrences, codes "1" to "3". It is built as two dictionaries keyed by
 * code plus one static DomainKeyPair per code, and the code and text are repeated in each
 * FunctionalPoint string.
 */
namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    public class dmvOcorrenciasClient {
        /// <summary>
        /// Each call returns a new dictionary. The key must be the exact code string, so "2"
        /// returns "Contingência SAP", while a lookup by text or by property name finds nothing.
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "Processo Incompleto SAP");
            values.Add("2", "Contingência SAP");
            values.Add("3", "Erro de Acesso");
            return values;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            Names.Add("1", "PROCESSO_INCOMPLETO_SAP");
            Names.Add("2", "CONTINGENCIA_SAP");
            Names.Add("3", "ERRO_ACESSO");
            return Names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Processo Incompleto SAP]")]
        public static DomainKeyPair PROCESSO_INCOMPLETO_SAP {
            get { return _PROCESSO_INCOMPLETO_SAP; }
        }
        [FunctionalPoint("Value[2];DisplayName[Contingência SAP]")]
        public static DomainKeyPair CONTINGENCIA_SAP {
            get { return _CONTINGENCIA_SAP; }
        }
        [FunctionalPoint("Value[3];DisplayName[Erro de Acesso]")]
        public static DomainKeyPair ERRO_ACESSO {
            get { return _ERRO_ACESSO; }
        }
        
        /// <summary>
        /// Value and DisplayName must stay equal to the "1" entry in both dictionaries and in the
        /// attribute.
        /// </summary>
        private static DomainKeyPair _PROCESSO_INCOMPLETO_SAP = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Processo Incompleto SAP"
        };
        private static DomainKeyPair _CONTINGENCIA_SAP = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Contingência SAP"
        };
        private static DomainKeyPair _ERRO_ACESSO = new DomainKeyPair
{
            Value = "3",
            DisplayName = "Erro de Acesso"
        };
    }
}

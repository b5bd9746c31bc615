/*
 * Code table for the status of incomplete processes, codes "1" to "5". It uses the shared layout
 * of code-to-text and code-to-name dictionaries plus one static DomainKeyPair per code, and the
 * attributes repeat each pair.
 */
namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    public class dmvLxStatusProcessoIncompleto {
        /// <summary>
        /// Here "3" is a processing failure and "4" is finished, while dmvLxStatusProcesso uses "3"
        /// for finished. A stored "3" therefore means failure in this table and finished in that
        /// one. "5" (Não Reprocessar) is a separate code, not a flavor of "4".
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "Aguardando Processamento");
            values.Add("2", "Processando");
            values.Add("3", "Falha de Processamento");
            values.Add("4", "Finalizado");
            values.Add("5", "Não Reprocessar");
            return values;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            // The names repeat the property names. "FINALIZADO" appears under "4" here and under
            // "3" in the other status tables.
            Names.Add("1", "AGUARDANDO_PROCESSAMENTO");
            Names.Add("2", "PROCESSANDO");
            Names.Add("3", "FALHA_PROCESSAMENTO");
            Names.Add("4", "FINALIZADO");
            Names.Add("5", "NAO_REPROCESSAR");
            return Names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Aguardando Processamento]")]
        public static DomainKeyPair AGUARDANDO_PROCESSAMENTO {
            get { return _AGUARDANDO_PROCESSAMENTO; }
        }
        [FunctionalPoint("Value[2];DisplayName[Processando]")]
        public static DomainKeyPair PROCESSANDO {
            get { return _PROCESSANDO; }
        }
        [FunctionalPoint("Value[3];DisplayName[Falha de Processamento]")]
        public static DomainKeyPair FALHA_PROCESSAMENTO {
            get { return _FALHA_PROCESSAMENTO; }
        }
        [FunctionalPoint("Value[4];DisplayName[Finalizado]")]
        public static DomainKeyPair FINALIZADO {
            get { return _FINALIZADO; }
        }
        [FunctionalPoint("Value[5];DisplayName[Não Reprocessar]")]
        public static DomainKeyPair NAO_REPROCESSAR {
            get { return _NAO_REPROCESSAR; }
        }
        
        private static DomainKeyPair _AGUARDANDO_PROCESSAMENTO = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Aguardando Processamento"
        };
        private static DomainKeyPair _PROCESSANDO = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Processando"
        };
        private static DomainKeyPair _FALHA_PROCESSAMENTO = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Falha de Processamento"
        };
        private static DomainKeyPair _FINALIZADO = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "Finalizado"
        };
        /// <summary>
        /// This is the last code of the table. A new status would follow it as "6" and has to be
        /// added to both dictionaries, a property and an attribute.
        /// </summary>
        private static DomainKeyPair _NAO_REPROCESSAR = new DomainKeyPair
{
            Value = "5",
            DisplayName = "Não Reprocessar"
        };
    }
}

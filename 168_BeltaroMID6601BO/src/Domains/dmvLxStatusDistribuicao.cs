/*
 * Code table for distribution status, codes "1" to "3". It pairs dictionaries of code to display
 * text and code to property name with one static DomainKeyPair per code, and the attributes
 * restate each pair.
 */
namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    public class dmvLxStatusDistribuicao {
        /// <summary>
        /// The texts read as waiting, processing and finished. Nothing here limits which code may
        /// follow which. FINALIZADO is "3" here but "4" in dmvLxStatusProcessoIncompleto, so
        /// compare a code only against the class it was stored from.
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "Aguardando Processamento");
            values.Add("2", "Processando");
            values.Add("3", "Finalizado");
            return values;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            Names.Add("1", "AGUARDANDO_PROCESSAMENTO");
            Names.Add("2", "PROCESSANDO");
            Names.Add("3", "FINALIZADO");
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
        [FunctionalPoint("Value[3];DisplayName[Finalizado]")]
        public static DomainKeyPair FINALIZADO {
            get { return _FINALIZADO; }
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
        /// <summary>
        /// The "3" here must stay in step with the FINALIZADO entry of both dictionaries and its
        /// attribute.
        /// </summary>
        private static DomainKeyPair _FINALIZADO = new DomainKeyPair
{
            Value = "3",
            DisplayName = "Finalizado"
        };
    }
}

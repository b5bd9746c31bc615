/*
 * Code table for process status, codes "1" to "4", kept as two dictionaries keyed by code plus one
 * static DomainKeyPair per code. Each FunctionalPoint string repeats the pair, and the code does
 * not check the copies against each other.
 */
namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    public class dmvLxStatusProcesso {
        /// <summary>
        /// "4" (Erro) is the only error code in this table. FINALIZADO is "3" here, the same as in
        /// dmvLxStatusDistribuicao, but the two are separate tables. Equal numbers across classes
        /// only line up where the code shows it.
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "Pendente");
            values.Add("2", "Gerando");
            values.Add("3", "Finalizado");
            values.Add("4", "Erro");
            return values;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            Names.Add("1", "PENDENTE");
            Names.Add("2", "GERANDO");
            Names.Add("3", "FINALIZADO");
            Names.Add("4", "ERRO");
            return Names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Pendente]")]
        public static DomainKeyPair PENDENTE {
            get { return _PENDENTE; }
        }
        [FunctionalPoint("Value[2];DisplayName[Gerando]")]
        public static DomainKeyPair GERANDO {
            get { return _GERANDO; }
        }
        [FunctionalPoint("Value[3];DisplayName[Finalizado]")]
        public static DomainKeyPair FINALIZADO {
            get { return _FINALIZADO; }
        }
        [FunctionalPoint("Value[4];DisplayName[Erro]")]
        public static DomainKeyPair ERRO {
            get { return _ERRO; }
        }
        
        /// <summary>
        /// Each field's Value must match its key in both dictionaries and in the attribute.
        /// </summary>
        private static DomainKeyPair _PENDENTE = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Pendente"
        };
        private static DomainKeyPair _GERANDO = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Gerando"
        };
        private static DomainKeyPair _FINALIZADO = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Finalizado"
        };
        private static DomainKeyPair _ERRO = new DomainKeyPair
{
            Value = "4",
            DisplayName = "Erro"
        };
    }
}

/*
 * Code table for the recipient confirmation status, codes "0" to "4". It has the same layout as
 * the other domain classes: two dictionary builders keyed by code, one static DomainKeyPair per
 * code, and the code and text repeated in each FunctionalPoint string.
 */
namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    public class dmvLxSitConfDestinacao {
        /// <summary>
        /// This table starts at "0", so zero is a real entry ("Sem Manifestação do Destinatário")
        /// and can't stand for "no status". Each call returns a fresh dictionary, and a missing key
        /// makes the indexer throw KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("0", "Sem Manifestação do Destinatário");
            values.Add("1", "Confirmada Operação");
            values.Add("2", "Desconhecida");
            values.Add("3", "Operação não Realizada");
            values.Add("4", "Ciência");
            return values;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            // The names repeat the property names exactly as spelled, so "0" gives
            // "SEM_MANFESTACAO". If either the property or this string is renamed, the other must
            // change with it.
            Names.Add("0", "SEM_MANFESTACAO");
            Names.Add("1", "CONFIRMADA_OPERACAO");
            Names.Add("2", "DESCONHECIDA");
            Names.Add("3", "OPERACAO_NAO_REALIZADA");
            Names.Add("4", "CIENCIA");
            return Names;
        }
        
        [FunctionalPoint("Value[0];DisplayName[Sem Manifestação do Destinatário]")]
        public static DomainKeyPair SEM_MANFESTACAO {
            get { return _SEM_MANFESTACAO; }
        }
        [FunctionalPoint("Value[1];DisplayName[Confirmada Operação]")]
        public static DomainKeyPair CONFIRMADA_OPERACAO {
            get { return _CONFIRMADA_OPERACAO; }
        }
        [FunctionalPoint("Value[2];DisplayName[Desconhecida]")]
        public static DomainKeyPair DESCONHECIDA {
            get { return _DESCONHECIDA; }
        }
        [FunctionalPoint("Value[3];DisplayName[Operação não Realizada]")]
        public static DomainKeyPair OPERACAO_NAO_REALIZADA {
            get { return _OPERACAO_NAO_REALIZADA; }
        }
        [FunctionalPoint("Value[4];DisplayName[Ciência]")]
        public static DomainKeyPair CIENCIA {
            get { return _CIENCIA; }
        }
        
        /// <summary>
        /// These values repeat the "0" entry of both dictionaries and the attribute on
        /// SEM_MANFESTACAO. All of them have to change together.
        /// </summary>
        private static DomainKeyPair _SEM_MANFESTACAO = new DomainKeyPair
        {
            Value = "0",
            DisplayName = "Sem Manifestação do Destinatário"
        };
        private static DomainKeyPair _CONFIRMADA_OPERACAO = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Confirmada Operação"
        };
        private static DomainKeyPair _DESCONHECIDA = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Desconhecida"
        };
        private static DomainKeyPair _OPERACAO_NAO_REALIZADA = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Operação não Realizada"
        };
        private static DomainKeyPair _CIENCIA = new DomainKeyPair
{
            Value = "4",
            DisplayName = "Ciência"
        };
    }
}

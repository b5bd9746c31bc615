/*
 * Keeps one fixed table of origin codes, "1" to "7", in four places that must agree. GetValues
 * maps each code to its display text. GetNames maps each code to the name of the matching static
 * property. Each property returns a DomainKeyPair held in a static field, and its FunctionalPoint
 * attribute repeats the same code and text as one string. Nothing in the code checks that the four
 * copies match, so any new or changed origin has to be edited in all of them.
 */
namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    public class dmvLxOrigem {
        /// <summary>
        /// Builds a new dictionary on every call, so a caller can change its copy without touching
        /// the table. Keys are strings: "6" finds "MIDe Transações Online", but "06" or " 6" finds
        /// nothing, and the indexer then throws KeyNotFoundException. Add throws ArgumentException
        /// on a repeated key, so a duplicated code would make every call fail.
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "PDV");
            values.Add("2", "MIDe Processo Incompleto");
            values.Add("3", "MIDe Correção Notas");
            values.Add("4", "MIDe Agendamento de Cancelamento");
            values.Add("5", "MIDe Limpeza");
            values.Add("6", "MIDe Transações Online");
            values.Add("7", "MIDe Client");
            return values;
        }
        /// <summary>
        /// Each string equals the name of the property for that code; for example "6" gives
        /// "MIDE_ONLINE". Renaming a property means renaming its string here as well.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            Names.Add("1", "PDV");
            Names.Add("2", "MIDE_PROCESSO_INCOMPLETO");
            Names.Add("3", "MIDE_CORRECAO_NOTAS");
            Names.Add("4", "MIDE_AGENDAMENTO_CANCELAMENTO");
            Names.Add("5", "MIDE_LIMPEZA");
            Names.Add("6", "MIDE_ONLINE");
            Names.Add("7", "MIDE_CLIENT");
            return Names;
        }
        
        /// <summary>
        /// The getter reads a static field that is declared further down. C# runs the static field
        /// initializers before any of these fields is first read, so the getter sees the built pair
        /// even though it comes first in the file.
        /// </summary>
        [FunctionalPoint("Value[1];DisplayName[PDV]")]
        public static DomainKeyPair PDV {
            get { return _PDV; }
        }
        [FunctionalPoint("Value[2];DisplayName[MIDe Processo Incompleto]")]
        public static DomainKeyPair MIDE_PROCESSO_INCOMPLETO {
            get { return _MIDE_PROCESSO_INCOMPLETO; }
        }
        [FunctionalPoint("Value[3];DisplayName[MIDe Correção Notas]")]
        public static DomainKeyPair MIDE_CORRECAO_NOTAS {
            get { return _MIDE_CORRECAO_NOTAS; }
        }
        [FunctionalPoint("Value[4];DisplayName[MIDe Agendamento de Cancelamento]")]
        public static DomainKeyPair MIDE_AGENDAMENTO_CANCELAMENTO {
            get { return _MIDE_AGENDAMENTO_CANCELAMENTO; }
        }
        [FunctionalPoint("Value[5];DisplayName[MIDe Limpeza]")]
        public static DomainKeyPair MIDE_LIMPEZA {
            get { return _MIDE_LIMPEZA; }
        }
        [FunctionalPoint("Value[6];DisplayName[MIDe Transações Online]")]
        public static DomainKeyPair MIDE_ONLINE {
            get { return _MIDE_ONLINE; }
        }
        [FunctionalPoint("Value[7];DisplayName[MIDe Client]")]
        public static DomainKeyPair MIDE_CLIENT {
            get { return _MIDE_CLIENT; }
        }
        
        /// <summary>
        /// Value must equal the dictionary key and the Value[...] text in the attribute, and
        /// DisplayName must equal the GetValues text for that code.
        /// </summary>
        private static DomainKeyPair _PDV = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "PDV"
        };
        private static DomainKeyPair _MIDE_PROCESSO_INCOMPLETO = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "MIDe Processo Incompleto"
        };
        private static DomainKeyPair _MIDE_CORRECAO_NOTAS = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "MIDe Correção Notas"
        };
        private static DomainKeyPair _MIDE_AGENDAMENTO_CANCELAMENTO = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "MIDe Agendamento de Cancelamento"
        };
        private static DomainKeyPair _MIDE_LIMPEZA = new DomainKeyPair
        {
            Value = "5",
            DisplayName = "MIDe Limpeza"
        };
        private static DomainKeyPair _MIDE_ONLINE = new DomainKeyPair
        {
            Value = "6",
            DisplayName = "MIDe Transações Online"
        };
        private static DomainKeyPair _MIDE_CLIENT = new DomainKeyPair
{
            Value = "7",
            DisplayName = "MIDe Client"
        };
    }
}

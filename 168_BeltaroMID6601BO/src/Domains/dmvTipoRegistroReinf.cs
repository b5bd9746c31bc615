/*
 * Code table for Reinf record types, with fourteen four-digit codes from "1000" to "9000".
 * GetValues maps each code to a long description, and GetNames maps it to the camel-case property
 * name. Each property returns a DomainKeyPair built once in a static field. The FunctionalPoint
 * attribute on each property restates the code and description. Nothing links the copies, so a
 * change to any code or text has to be made in both dictionaries, the field and the attribute.
 */
namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    public class dmvTipoRegistroReinf {
        /// <summary>
        /// The codes leave gaps (1000, 1070, 2010 ...), so they can't be produced by counting.
        /// Dictionary enumeration order is not guaranteed, so a caller that needs them in order
        /// should sort the keys. Sorting them as strings matches numeric order only because every
        /// key has four digits: "1070" comes before "2010", but a five-digit "10000" would sort
        /// before "2010".
        /// </summary>
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1000", "Evento de informações do Contribuinte");
            values.Add("1070", "Tabela de Processos Administrativos/Judiciais");
            values.Add("2010", "Retenção Contribuição Previdenciária - Serviços Tomados");
            values.Add("2020", "Retenção Contribuição Previdenciária - Serviços Prestados");
            values.Add("2030", "Recursos Recebidos por Associação Desportiva");
            values.Add("2040", "Recursos Repassados para Associação Desportiva");
            values.Add("2050", "Comercialização da Produção por Produtor Rural PJ/Agroindústria");
            values.Add("2060", "Contribuição Previdenciária sobre a Receita Bruta - CPRB");
            values.Add("2070", "Retenções na Fonte - IR, CSLL, Cofins, PIS/PASEP");
            // "2098" and "2099" are separate keys with opposite texts (reopening and closing). A
            // lookup must use the exact code, because the neighbouring value means the opposite.
            values.Add("2098", "Reabertura dos Eventos Periódicos");
            values.Add("2099", "Fechamento dos Eventos Periódicos");
            values.Add("3010", "Receita de Espetáculo Desportivo");
            values.Add("5001", "Informações das bases e dos tributos consolidados por contribuinte");
            values.Add("9000", "Exclusão de Eventos");
            return values;
        }
        /// <summary>
        /// Unlike the other domain tables, the names here are camel case and start with "evt". Each
        /// one equals its property name, for example "2070" gives "evtPgtosDivs". Names and
        /// descriptions are both written by hand, and neither is derived from the other.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            Names.Add("1000", "evtInfoContri");
            Names.Add("1070", "evtTabProcesso");
            Names.Add("2010", "evtServTom");
            Names.Add("2020", "evtServPrest");
            Names.Add("2030", "evtAssocDespRec");
            Names.Add("2040", "evtAssocDespRep");
            Names.Add("2050", "evtComProd");
            Names.Add("2060", "evtCPRB");
            Names.Add("2070", "evtPgtosDivs");
            Names.Add("2098", "evtReabreEvPer");
            Names.Add("2099", "evtFechaEvPer");
            Names.Add("3010", "evtEspDesportivo");
            Names.Add("5001", "evtTotal");
            Names.Add("9000", "evtExclusao");
            return Names;
        }
        
        /// <summary>
        /// The code and text inside the attribute string have to match the field below character
        /// for character. The attribute is a plain string, so a mismatch will not stop the build.
        /// </summary>
        [FunctionalPoint("Value[1000];DisplayName[Evento de informações do Contribuinte]")]
        public static DomainKeyPair evtInfoContri {
            get { return _evtInfoContri; }
        }
        [FunctionalPoint("Value[1070];DisplayName[Tabela de Processos Administrativos/Judiciais]")]
        public static DomainKeyPair evtTabProcesso {
            get { return _evtTabProcesso; }
        }
        [FunctionalPoint("Value[2010];DisplayName[Retenção Contribuição Previdenciária - Serviços Tomados]")]
        public static DomainKeyPair evtServTom {
            get { return _evtServTom; }
        }
        [FunctionalPoint("Value[2020];DisplayName[Retenção Contribuição Previdenciária - Serviços Prestados]")]
        public static DomainKeyPair evtServPrest {
            get { return _evtServPrest; }
        }
        [FunctionalPoint("Value[2030];DisplayName[Recursos Recebidos por Associação Desportiva]")]
        public static DomainKeyPair evtAssocDespRec {
            get { return _evtAssocDespRec; }
        }
        [FunctionalPoint("Value[2040];DisplayName[Recursos Repassados para Associação Desportiva]")]
        public static DomainKeyPair evtAssocDespRep {
            get { return _evtAssocDespRep; }
        }
        [FunctionalPoint("Value[2050];DisplayName[Comercialização da Produção por Produtor Rural PJ/Agroindústria]")]
        public static DomainKeyPair evtComProd {
            get { return _evtComProd; }
        }
        [FunctionalPoint("Value[2060];DisplayName[Contribuição Previdenciária sobre a Receita Bruta - CPRB]")]
        public static DomainKeyPair evtCPRB {
            get { return _evtCPRB; }
        }
        [FunctionalPoint("Value[2070];DisplayName[Retenções na Fonte - IR, CSLL, Cofins, PIS/PASEP]")]
        public static DomainKeyPair evtPgtosDivs {
            get { return _evtPgtosDivs; }
        }
        [FunctionalPoint("Value[2098];DisplayName[Reabertura dos Eventos Periódicos]")]
        public static DomainKeyPair evtReabreEvPer {
            get { return _evtReabreEvPer; }
        }
        [FunctionalPoint("Value[2099];DisplayName[Fechamento dos Eventos Periódicos]")]
        public static DomainKeyPair evtFechaEvPer {
            get { return _evtFechaEvPer; }
        }
        [FunctionalPoint("Value[3010];DisplayName[Receita de Espetáculo Desportivo]")]
        public static DomainKeyPair evtEspDesportivo {
            get { return _evtEspDesportivo; }
        }
        [FunctionalPoint("Value[5001];DisplayName[Informações das bases e dos tributos consolidados por contribuinte]")]
        public static DomainKeyPair evtTotal {
            get { return _evtTotal; }
        }
        [FunctionalPoint("Value[9000];DisplayName[Exclusão de Eventos]")]
        public static DomainKeyPair evtExclusao {
            get { return _evtExclusao; }
        }
        
        /// <summary>
        /// Every field here pairs one key from GetValues with the same text. The property above
        /// returns this field, so editing the text here without editing GetValues gives two
        /// different descriptions for the same code.
        /// </summary>
        private static DomainKeyPair _evtInfoContri = new DomainKeyPair
        {
            Value = "1000",
            DisplayName = "Evento de informações do Contribuinte"
        };
        private static DomainKeyPair _evtTabProcesso = new DomainKeyPair
        {
            Value = "1070",
            DisplayName = "Tabela de Processos Administrativos/Judiciais"
        };
        private static DomainKeyPair _evtServTom = new DomainKeyPair
        {
            Value = "2010",
            DisplayName = "Retenção Contribuição Previdenciária - Serviços Tomados"
        };
        private static DomainKeyPair _evtServPrest = new DomainKeyPair
        {
            Value = "2020",
            DisplayName = "Retenção Contribuição Previdenciária - Serviços Prestados"
        };
        private static DomainKeyPair _evtAssocDespRec = new DomainKeyPair
        {
            Value = "2030",
            DisplayName = "Recursos Recebidos por Associação Desportiva"
        };
        private static DomainKeyPair _evtAssocDespRep = new DomainKeyPair
        {
            Value = "2040",
            DisplayName = "Recursos Repassados para Associação Desportiva"
        };
        private static DomainKeyPair _evtComProd = new DomainKeyPair
        {
            Value = "2050",
            DisplayName = "Comercialização da Produção por Produtor Rural PJ/Agroindústria"
        };
        private static DomainKeyPair _evtCPRB = new DomainKeyPair
        {
            Value = "2060",
            DisplayName = "Contribuição Previdenciária sobre a Receita Bruta - CPRB"
        };
        private static DomainKeyPair _evtPgtosDivs = new DomainKeyPair
        {
            Value = "2070",
            DisplayName = "Retenções na Fonte - IR, CSLL, Cofins, PIS/PASEP"
        };
        private static DomainKeyPair _evtReabreEvPer = new DomainKeyPair
        {
            Value = "2098",
            DisplayName = "Reabertura dos Eventos Periódicos"
        };
        private static DomainKeyPair _evtFechaEvPer = new DomainKeyPair
        {
            Value = "2099",
            DisplayName = "Fechamento dos Eventos Periódicos"
        };
        private static DomainKeyPair _evtEspDesportivo = new DomainKeyPair
        {
            Value = "3010",
            DisplayName = "Receita de Espetáculo Desportivo"
        };
        /// <summary>
        /// "5001" is the only code in the 5000s. Its text is the longest in the table, so any
        /// column width set for these descriptions has to allow for it.
        /// </summary>
        private static DomainKeyPair _evtTotal = new DomainKeyPair
        {
            Value = "5001",
            DisplayName = "Informações das bases e dos tributos consolidados por contribuinte"
        };
        /// <summary>
        /// "9000" is the highest code and the last entry, and its Value must match the "9000" keys
        /// in both dictionaries and in the attribute above evtExclusao.
        /// </summary>
        private static DomainKeyPair _evtExclusao = new DomainKeyPair
{
            Value = "9000",
            DisplayName = "Exclusão de Eventos"
        };
    }
}

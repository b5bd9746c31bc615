namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    /// <summary>
    /// Service groups (LX_GRUPO_SERVICO of MID_SERVICO_TIPO, MID_SERVICO and MID_OPERACAO_LIMITE). Authorization 1 and
    /// contingency 2 are the codes the monitoring SQL of DashBoardRules and MidNotaLoteRules filters on (authorization
    /// with service type 1, reception; contingency with type 4, offline sending); the other groups follow in the order
    /// the rules name them.
    /// </summary>
    public class dmvLxGrupoServico {
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "Autorização");
            values.Add("2", "Contingência");
            values.Add("3", "Consulta");
            values.Add("4", "Evento");
            values.Add("5", "Inutilização");
            values.Add("6", "Consulta Cadastral");
            values.Add("7", "Consulta Destinação");
            values.Add("8", "Argentina Autenticação");
            values.Add("9", "Argentina Serviços");
            return values;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            Names.Add("1", "AUTORIZACAO");
            Names.Add("2", "CONTINGENCIA");
            Names.Add("3", "CONSULTA");
            Names.Add("4", "EVENTO");
            Names.Add("5", "INUTILIZACAO");
            Names.Add("6", "CONSULTA_CADASTRAL");
            Names.Add("7", "CONSULTA_DESTINACAO");
            Names.Add("8", "ARG_AUTENTICACAO");
            Names.Add("9", "ARG_SERVICOS");
            return Names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Autorização]")]
        public static DomainKeyPair AUTORIZACAO {
            get { return _AUTORIZACAO; }
        }
        [FunctionalPoint("Value[2];DisplayName[Contingência]")]
        public static DomainKeyPair CONTINGENCIA {
            get { return _CONTINGENCIA; }
        }
        [FunctionalPoint("Value[3];DisplayName[Consulta]")]
        public static DomainKeyPair CONSULTA {
            get { return _CONSULTA; }
        }
        [FunctionalPoint("Value[4];DisplayName[Evento]")]
        public static DomainKeyPair EVENTO {
            get { return _EVENTO; }
        }
        [FunctionalPoint("Value[5];DisplayName[Inutilização]")]
        public static DomainKeyPair INUTILIZACAO {
            get { return _INUTILIZACAO; }
        }
        [FunctionalPoint("Value[6];DisplayName[Consulta Cadastral]")]
        public static DomainKeyPair CONSULTA_CADASTRAL {
            get { return _CONSULTA_CADASTRAL; }
        }
        [FunctionalPoint("Value[7];DisplayName[Consulta Destinação]")]
        public static DomainKeyPair CONSULTA_DESTINACAO {
            get { return _CONSULTA_DESTINACAO; }
        }
        [FunctionalPoint("Value[8];DisplayName[Argentina Autenticação]")]
        public static DomainKeyPair ARG_AUTENTICACAO {
            get { return _ARG_AUTENTICACAO; }
        }
        [FunctionalPoint("Value[9];DisplayName[Argentina Serviços]")]
        public static DomainKeyPair ARG_SERVICOS {
            get { return _ARG_SERVICOS; }
        }
        
        private static DomainKeyPair _AUTORIZACAO = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Autorização"
        };
        private static DomainKeyPair _CONTINGENCIA = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Contingência"
        };
        private static DomainKeyPair _CONSULTA = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Consulta"
        };
        private static DomainKeyPair _EVENTO = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "Evento"
        };
        private static DomainKeyPair _INUTILIZACAO = new DomainKeyPair
        {
            Value = "5",
            DisplayName = "Inutilização"
        };
        private static DomainKeyPair _CONSULTA_CADASTRAL = new DomainKeyPair
        {
            Value = "6",
            DisplayName = "Consulta Cadastral"
        };
        private static DomainKeyPair _CONSULTA_DESTINACAO = new DomainKeyPair
        {
            Value = "7",
            DisplayName = "Consulta Destinação"
        };
        private static DomainKeyPair _ARG_AUTENTICACAO = new DomainKeyPair
        {
            Value = "8",
            DisplayName = "Argentina Autenticação"
        };
        private static DomainKeyPair _ARG_SERVICOS = new DomainKeyPair
        {
            Value = "9",
            DisplayName = "Argentina Serviços"
        };
    }
}

namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    /// <summary>
    /// Server types (LX_TIPO_SERVIDOR of MID_SERVIDOR), with the codes MidServidorRules.ServidorTipo gives
    /// them and its queries filter on: 1 repository, 2 processes, 3 IIS, 4 e-mail.
    /// </summary>
    public class dmvLxTipoServidor {
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "Repositório");
            values.Add("2", "Processos");
            values.Add("3", "IIS");
            values.Add("4", "E-mail");
            return values;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            Names.Add("1", "REPOSITORIO");
            Names.Add("2", "PROCESSOS");
            Names.Add("3", "IIS");
            Names.Add("4", "EMAIL");
            return Names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Repositório]")]
        public static DomainKeyPair REPOSITORIO {
            get { return _REPOSITORIO; }
        }
        [FunctionalPoint("Value[2];DisplayName[Processos]")]
        public static DomainKeyPair PROCESSOS {
            get { return _PROCESSOS; }
        }
        [FunctionalPoint("Value[3];DisplayName[IIS]")]
        public static DomainKeyPair IIS {
            get { return _IIS; }
        }
        [FunctionalPoint("Value[4];DisplayName[E-mail]")]
        public static DomainKeyPair EMAIL {
            get { return _EMAIL; }
        }
        
        private static DomainKeyPair _REPOSITORIO = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Repositório"
        };
        private static DomainKeyPair _PROCESSOS = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Processos"
        };
        private static DomainKeyPair _IIS = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "IIS"
        };
        private static DomainKeyPair _EMAIL = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "E-mail"
        };
    }
}

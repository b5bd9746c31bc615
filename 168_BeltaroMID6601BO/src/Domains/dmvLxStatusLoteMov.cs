namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    /// <summary>
    /// States of a batch's exchange with the SEFAZ (LX_STATUS_LOTE_MOV of MID_NOTA_LOTE_MOV): waiting, tried, the
    /// answer received, failed; numbered in the order of sending, as the e-mail states of the same names
    /// (dmvLxStatusEmail). 048's operations name them; written from those callers, in the shape of dmvLxStatusEmail.
    /// </summary>
    public class dmvLxStatusLoteMov {
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "Aguardando Envio");
            values.Add("2", "Tentativa de Envio");
            values.Add("3", "Envio Confirmado");
            values.Add("4", "Erro no Envio");
            return values;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            Names.Add("1", "AGUARDANDO_ENVIO");
            Names.Add("2", "TENTATIVA_ENVIO");
            Names.Add("3", "ENVIO_CONFIRMADO");
            Names.Add("4", "ERRO_ENVIO");
            return Names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Aguardando Envio]")]
        public static DomainKeyPair AGUARDANDO_ENVIO {
            get { return _AGUARDANDO_ENVIO; }
        }
        [FunctionalPoint("Value[2];DisplayName[Tentativa de Envio]")]
        public static DomainKeyPair TENTATIVA_ENVIO {
            get { return _TENTATIVA_ENVIO; }
        }
        [FunctionalPoint("Value[3];DisplayName[Envio Confirmado]")]
        public static DomainKeyPair ENVIO_CONFIRMADO {
            get { return _ENVIO_CONFIRMADO; }
        }
        [FunctionalPoint("Value[4];DisplayName[Erro no Envio]")]
        public static DomainKeyPair ERRO_ENVIO {
            get { return _ERRO_ENVIO; }
        }
        
        private static DomainKeyPair _AGUARDANDO_ENVIO = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Aguardando Envio"
        };
        private static DomainKeyPair _TENTATIVA_ENVIO = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Tentativa de Envio"
        };
        private static DomainKeyPair _ENVIO_CONFIRMADO = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Envio Confirmado"
        };
        private static DomainKeyPair _ERRO_ENVIO = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "Erro no Envio"
        };
    }
}

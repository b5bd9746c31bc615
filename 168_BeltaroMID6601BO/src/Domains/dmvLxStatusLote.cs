namespace Beltaro.MID6601.BO.Domains {
    using System.Collections.Generic;
    using Beltaro.Tools;
    /// <summary>
    /// Batch states (LX_STATUS_LOTE of MID_NOTA_LOTE). 1 waiting is what the monitoring SQL counts as pending, 1, 2 and 7
    /// are what the contingency monitoring counts as not yet done, and 3 is the state a received distribution batch is
    /// stored in (MidNotaLoteMovRules); the others follow in the order the rules name them.
    /// </summary>
    public class dmvLxStatusLote {
        public static Dictionary<string, string> GetValues() {
            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("1", "Aguardando Processamento");
            values.Add("2", "Em Processamento");
            values.Add("3", "Processo Finalizado");
            values.Add("4", "Erro no Processo");
            values.Add("5", "Lote Cancelado");
            values.Add("6", "Lote Cancelado pelo Sistema");
            values.Add("7", "Selecionado pela Thread");
            return values;
        }
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> Names = new Dictionary<string, string>();
            Names.Add("1", "AGUARDANDO_PROCESSAMENTO");
            Names.Add("2", "EM_PROCESSAMENTO");
            Names.Add("3", "PROCESSO_FINALIZADO");
            Names.Add("4", "ERRO_PROCESSO");
            Names.Add("5", "LOTE_CANCELADO");
            Names.Add("6", "LOTE_CANCELADO_SISTEMA");
            Names.Add("7", "SELECIONADO_THREAD");
            return Names;
        }
        
        [FunctionalPoint("Value[1];DisplayName[Aguardando Processamento]")]
        public static DomainKeyPair AGUARDANDO_PROCESSAMENTO {
            get { return _AGUARDANDO_PROCESSAMENTO; }
        }
        [FunctionalPoint("Value[2];DisplayName[Em Processamento]")]
        public static DomainKeyPair EM_PROCESSAMENTO {
            get { return _EM_PROCESSAMENTO; }
        }
        [FunctionalPoint("Value[3];DisplayName[Processo Finalizado]")]
        public static DomainKeyPair PROCESSO_FINALIZADO {
            get { return _PROCESSO_FINALIZADO; }
        }
        [FunctionalPoint("Value[4];DisplayName[Erro no Processo]")]
        public static DomainKeyPair ERRO_PROCESSO {
            get { return _ERRO_PROCESSO; }
        }
        [FunctionalPoint("Value[5];DisplayName[Lote Cancelado]")]
        public static DomainKeyPair LOTE_CANCELADO {
            get { return _LOTE_CANCELADO; }
        }
        [FunctionalPoint("Value[6];DisplayName[Lote Cancelado pelo Sistema]")]
        public static DomainKeyPair LOTE_CANCELADO_SISTEMA {
            get { return _LOTE_CANCELADO_SISTEMA; }
        }
        [FunctionalPoint("Value[7];DisplayName[Selecionado pela Thread]")]
        public static DomainKeyPair SELECIONADO_THREAD {
            get { return _SELECIONADO_THREAD; }
        }
        
        private static DomainKeyPair _AGUARDANDO_PROCESSAMENTO = new DomainKeyPair
        {
            Value = "1",
            DisplayName = "Aguardando Processamento"
        };
        private static DomainKeyPair _EM_PROCESSAMENTO = new DomainKeyPair
        {
            Value = "2",
            DisplayName = "Em Processamento"
        };
        private static DomainKeyPair _PROCESSO_FINALIZADO = new DomainKeyPair
        {
            Value = "3",
            DisplayName = "Processo Finalizado"
        };
        private static DomainKeyPair _ERRO_PROCESSO = new DomainKeyPair
        {
            Value = "4",
            DisplayName = "Erro no Processo"
        };
        private static DomainKeyPair _LOTE_CANCELADO = new DomainKeyPair
        {
            Value = "5",
            DisplayName = "Lote Cancelado"
        };
        private static DomainKeyPair _LOTE_CANCELADO_SISTEMA = new DomainKeyPair
        {
            Value = "6",
            DisplayName = "Lote Cancelado pelo Sistema"
        };
        private static DomainKeyPair _SELECIONADO_THREAD = new DomainKeyPair
        {
            Value = "7",
            DisplayName = "Selecionado pela Thread"
        };
    }
}

namespace Beltaro.UpdateVersion.Tools
{
    /// <summary>
    /// Codes shared by the updater's parts. Several names stand for one code: the parts were
    /// written at different times and each kept its own word (Pendente, Agendado and
    /// AguardandoInstalacao are all "not started", 0). The numbers are the ones the SQLite
    /// records, the progress file, the alert (1 running, 2 success, 4 error) and the
    /// TIPO_HISTORICO rows use.
    /// </summary>
    public static class UpdateVersionEnum
    {
        public enum NomeTecnico
        {
            NaoDefinido = 0,
            UpdateVersion = 1, UPDATEVERSION = 1, EXE_UPDATEVERSION = 1,
            OmniPOSClient = 2, POS = 2, PDV = 2, POS_CONFIG = 2, EXE_BELTARO_OMNI_POS = 2,
            ManagerPOSClient = 3,
            PosServicesServer = 4, POSSERVICE = 4, POS_SERVICE = 4, EXE_BELTARO_OMNI_POS_SERVICE = 4,
            MidClient = 5, MIDE = 5, MIDE_CLIENT = 5, EXE_BELTARO_OMNI_POS_MIDE = 5,
            MideWindows = 6,
            MicroterminalServices = 7, MICROTERMINAL = 7, MICROTERMINAL_SERVICE = 7, EXE_MICROTERMINAL = 7,
            MobServicesServer = 8, EXE_MOBSERVICE_SERVICE = 8,
            ManagerPOSServicesServer = 9, EXE_MANAGERPOS_SERVICE = 9
        }

        public enum StatusDownload
        {
            Pendente = 0, Agendado = 0,
            NaoBaixado = 1, Concluido = 1,
            Baixando = 2, EmExecucao = 2, Executando = 2,
            Baixado = 3, Sucesso = 3,
            Calculando = 4,
            Finalizado = 5, Descompactado = 5,
            NecessitaAtencao = 6
        }

        public enum StatusInstalacao
        {
            Pendente = 0, Agendado = 0, AguardandoInstalacao = 0,
            EmProcessamento = 1, Executando = 1, Instalando = 1,
            Sucesso = 2, Concluido = 2, FinalizadoSucesso = 2,
            Cancelado = 3,
            Erro = 4, FalhaInstalacao = 4,
            Manual = 5,
            NecessitaAtencao = 6
        }

        /// <summary>LX_STATUS_AGENDAMENTO of a schedule on the server (1 scheduled, 3 cancelled).</summary>
        public enum StatusAgendamentoLoja
        {
            Cancelado = 3
        }

        /// <summary>ID_TIPO_HISTORICO rows seeded by TbTipoHistorico.</summary>
        public enum TipoMensagem
        {
            HistoricoFalhaAplicacaoNovaversaoErroExcedeuTentativaMsg1 = 1,
            InstalacaoSucesso = 4,
            Modificado = 5,
            AgendamentoAlterado = 7,
            ErroAgendamento = 9,
            AgendamentoInserido = 10,
            HistoricoFalhaAplicacaoNovaversaoMsg6 = 11,
            HistoricoSucessoAplicacaoNovaversaoMsg5 = 12
        }

        public enum EventoMensagem
        {
            Mensagem = 6,
            Download = 8
        }

        /// <summary>ID_VERSAO_ITEM_TIPO of a version item (the alert: 1 install, 4 uninstall, 5 script).</summary>
        public enum TipoVersaoItem
        {
            Desinstalar = 4,
            Script = 5
        }

        public enum TipoItem
        {
            UnistallApplication = 4,
            ScriptDatabase = 5
        }

        /// <summary>Step state kept in the progress file; also the alert's image index.</summary>
        public enum ProcessoExecucao
        {
            Executando = 1,
            Sucesso = 2,
            Erro = 3
        }

        public static string GetNomeTecnico(NomeTecnico nomeTecnico)
        {
            switch (nomeTecnico)
            {
                case NomeTecnico.UpdateVersion: return "Beltaro.UpdateVersion";
                case NomeTecnico.OmniPOSClient: return "Beltaro.OmniPOS";
                case NomeTecnico.ManagerPOSClient: return "Beltaro.ManagerPOS";
                case NomeTecnico.PosServicesServer: return "Beltaro.OmniPOS.Services";
                case NomeTecnico.MidClient: return "Beltaro.Mid-e.Client";
                case NomeTecnico.MideWindows: return "Beltaro.Mid-e.Windows";
                case NomeTecnico.MicroterminalServices: return "Beltaro.OmniPOS.Microterminal";
                case NomeTecnico.MobServicesServer: return "Beltaro.MobService";
                case NomeTecnico.ManagerPOSServicesServer: return "Beltaro.ManagerPOS.Service";
                default: return string.Empty;
            }
        }

        public static string GetStatusDownload(StatusDownload statusDownload)
        {
            switch (statusDownload)
            {
                case StatusDownload.Pendente: return "Agendado";
                case StatusDownload.NaoBaixado: return "Não Baixado";
                case StatusDownload.Baixando: return "Baixando";
                case StatusDownload.Baixado: return "Baixado";
                case StatusDownload.Calculando: return "Calculando";
                case StatusDownload.Finalizado: return "Finalizado";
                case StatusDownload.NecessitaAtencao: return "Necessita Atenção";
                default: return ((int)statusDownload).ToString();
            }
        }

        public static string GetStatusInstalacao(StatusInstalacao statusInstalacao)
        {
            switch (statusInstalacao)
            {
                case StatusInstalacao.Pendente: return "Agendado";
                case StatusInstalacao.Executando: return "Em Execução";
                case StatusInstalacao.Sucesso: return "Sucesso";
                case StatusInstalacao.Cancelado: return "Cancelado";
                case StatusInstalacao.Erro: return "Erro";
                case StatusInstalacao.Manual: return "Instalação Manual";
                case StatusInstalacao.NecessitaAtencao: return "Necessita Atenção";
                default: return ((int)statusInstalacao).ToString();
            }
        }
    }
}

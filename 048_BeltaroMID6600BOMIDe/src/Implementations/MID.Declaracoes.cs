using System.Threading;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.TCS0101.BO;
using Beltaro.TCS0101.BO.Classes;
using System;
using Beltaro.MID6601.BO.Classes.Util;
using Beltaro.MID6601.BO.MidCorrecaoEmailRules;
using Beltaro.MID6601.BO.MidNotaContadorRules;
using Beltaro.MID6601.BO.MidSatLimpezaLogRules;
using Beltaro.MID6601.BO.MidNotaLimpezaRules;
using Beltaro.MID6601.BO.MidNotaFtpRules;
using Beltaro.MID6601.BO.MidNotaLinkRules;
using Beltaro.MID6601.BO.MidNotaRecuperaIDRules;
using Beltaro.MID6601.BO.MidNotaLoteMovEmailRules;
using Beltaro.MID6601.BO.MidNotaMovimentoEmailRules;
using Beltaro.MID6601.BO.MidNotaAuxEmissaoRules;
using Beltaro.MID6601.BO.MidNotaLogRules;
using Beltaro.MID6601.BO.MidNotaRules;
using Beltaro.MID6601.BO.MidSatLogRules;
using Beltaro.MID6601.BO.MidSatRules;
using Beltaro.MID6601.BO.MidEvtCarregamentoRules;
using Beltaro.MID6601.BO.MidFormaEnvioSFTPRules;
using Beltaro.MID6601.BO.MidPfjRules;
using Beltaro.MID6601.BO.MidEvtDesembarqueRules;
using Beltaro.MID6601.BO.MidOrigemCertRules;
using Beltaro.MID6601.BO.MidSatCupomFiscalApagado;
using Beltaro.MID6601.BO.MidCertificado;
using Beltaro.MID6601.BO.MidEvtIntegracaoDesembarque;
using Beltaro.Nfe.Comunicacao.WebService;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools.Mail;
using Beltaro.Nfe.DanfeGenerator;
using System.Data.Entity;
using System.Security.Cryptography.X509Certificates;
using System.Data.SqlClient;
using Beltaro.Tools.Db;
using Beltaro.Nfe.Servico.NFeInutilizacao;
using Beltaro.Nfe.Servico.NFeRecepcaoEven;
using Beltaro.Nfe.Servico.NFeRetAutorizacao;
using Beltaro.MID6601.BO.MidNotaMonitorContingenciaRules;
using Beltaro.MID6601.BO.MidQSDemonstrativoEscaneamentoRules;
using Beltaro.MID6600.BO.MIDe.Roteador;
using Beltaro.MID6601.BO.MidCertificadoPDV;
using System.Net;
using System.Text;
using System.Web;
using Beltaro.MID6601.BO.Classes.MidSatRules;
using Beltaro.Nfe.Servico.NFeStatusServico;
using Beltaro.Tools.Criptografia;
using Beltaro.Nfe.Servico.NFeAutorizacao;
using Beltaro.MID6600.BO.Centralizacao.Implementations;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID
    {
        private static object lockDestinacao = new object();
        /// <summary>
        /// Starting these dates at yesterday makes each daily task count as not yet done today, so
        /// it can run on the first pass after startup.
        /// </summary>
        private static DateTime dtUltimaCorrecaoEmail = DateTime.Today.AddDays(-1);
        private static DateTime dtUltimaLimpezaXMLFTP = DateTime.Today.AddDays(-1);
        private static DateTime dtUltimaLimpezaXMLLink = DateTime.Today.AddDays(-1);
        private static DateTime dtRecuperacaoID = DateTime.Today.AddDays(-1);
        private static DateTime dtRecuperacaoID_PDE = DateTime.Today.AddDays(-1);
        private static string sHostName = System.Net.Dns.GetHostName().ToUpper();

        /// <summary>
        /// Each flag and start-time pair records whether a job is running and when it began. The
        /// MinValue start time means it has not started since the process loaded.
        /// </summary>
        private static bool CORRECAO_NOTAS_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_CORRECAO = DateTime.MinValue;
        private static bool TERCEIROS_CONTINGENCIA_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_TERCEIROS_CONTINGENCIA = DateTime.MinValue;
        private static bool LOG_PROCESSO_SERVIDOR_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_LOG_PROCESSO_SERVIDOR = DateTime.MinValue;
        private static bool LOG_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_LOG = DateTime.MinValue;
        private static bool EMAIL_AVISOS_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_EMAIL_AVISOS = DateTime.MinValue;
        private static bool DOWNLOAD_NOTA_XML_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_DOWNLOAD_NOTA_XML = DateTime.MinValue;
        private static bool PROCESSA_ALERTA_NOTAS_REJEITADAS_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_PROCESSA_ALERTA_NOTAS_REJEITADAS = DateTime.MinValue;
        private static bool ATUALIZA_STATUS_CFE_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_ATUALIZA_STATUS_CFE = DateTime.MinValue;
        private static bool ATUALIZA_TEMPO_MEDIO_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_TEMPO_MEDIO = DateTime.MinValue;

        private static object lockAgendamentoCancelamentos = new object();
        private static bool AGENDAMENTO_CANCELAMENTO_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_AGENDAMENTO_CANCELAMENTO = DateTime.MinValue;
        private static string AGENDAMENTO_CANCELAMENTO_SITUACAO = "";

        private static bool SINCRONIZAR_NOTAS_CENTRALIZAR_DADOS = false;
        private static DateTime HORA_INICIAL_SINCRONIZAR_NOTAS_CENTRALIZAR_DADOS = DateTime.MinValue;

        //*** Testa a Contingencia dos XMLs ***
        private static object lockThread_Contingencia = new object();
        private static List<clsThread_Contingencia_NFCe> lstThread_Contingencia_NFCe = new List<clsThread_Contingencia_NFCe>();
        /// <summary>
        /// Keyed by state code, these entries record per state whether a contingency worker is
        /// active.
        /// </summary>
        private static Dictionary<short, bool> dicUF_Thread_Contingencia_NFCe = new Dictionary<short, bool>();

        //*** Testa os Lotes/Notas pendentes de Limpeza ***
        private static object lockThread_Limpeza = new object();

        /// <summary>
        /// Null here is a separate state from false, so readers of these fields must handle three
        /// cases.
        /// </summary>
        private static bool? TRANSFORMA_LOTES_EM_PROCESSAMENTO = null;
        private static string TRANSFORMA_LOTES_SITUACAO = null;
        private static DateTime? HORA_INICIAL_TRANSFORMA_LOTES = null;
        private static bool? SOMENTE_LOTES_TRANSFORMA_LOTES = null;

        /// <summary>
        /// These three dictionaries are keyed by the same state code: a running flag, a start time
        /// and a progress text. They are read together, so an entry added to one should be added to
        /// the other two.
        /// </summary>
        private static Dictionary<short, bool> dicUF_Thread_Limpeza_NFCe = new Dictionary<short, bool>();
        private static Dictionary<short, DateTime> dicUF_Thread_Limpeza_NFCe_Horario = new Dictionary<short, DateTime>();
        private static Dictionary<short, System.Text.StringBuilder> dicUF_Thread_Limpeza_NFCe_Situacao = new Dictionary<short, System.Text.StringBuilder>();

        private static Dictionary<short, bool> dicUF_Thread_Limpeza_NFe = new Dictionary<short, bool>();
        private static Dictionary<short, DateTime> dicUF_Thread_Limpeza_NFe_Horario = new Dictionary<short, DateTime>();
        private static Dictionary<short, System.Text.StringBuilder> dicUF_Thread_Limpeza_NFe_Situacao = new Dictionary<short, System.Text.StringBuilder>();

        //*** Testa os Lotes/Notas PDE pendentes de Limpeza ***
        private static object lockThread_LimpezaPDE = new object();

        private static bool? TRANSFORMA_LOTES_EM_PROCESSAMENTOPDE = null;
        private static string TRANSFORMA_LOTES_SITUACAOPDE = null;
        private static DateTime? HORA_INICIAL_TRANSFORMA_LOTESPDE = null;

        /// <summary>
        /// These dictionaries repeat the per-state cleanup tracking above for the PDE path, and
        /// they are kept separate from it.
        /// </summary>
        private static Dictionary<short, bool> dicUF_Thread_Limpeza_NFCePDE = new Dictionary<short, bool>();
        private static Dictionary<short, DateTime> dicUF_Thread_Limpeza_NFCe_HorarioPDE = new Dictionary<short, DateTime>();
        private static Dictionary<short, System.Text.StringBuilder> dicUF_Thread_Limpeza_NFCe_SituacaoPDE = new Dictionary<short, System.Text.StringBuilder>();

        private static Dictionary<short, bool> dicUF_Thread_Limpeza_NFePDE = new Dictionary<short, bool>();
        private static Dictionary<short, DateTime> dicUF_Thread_Limpeza_NFe_HorarioPDE = new Dictionary<short, DateTime>();
        private static Dictionary<short, System.Text.StringBuilder> dicUF_Thread_Limpeza_NFe_SituacaoPDE = new Dictionary<short, System.Text.StringBuilder>();

        //*** Testa o Reprocessamento da Falha na Limpeza ***
        private static DateTime dtReprocessar_Falha_Limpeza = DateTime.Today.AddDays(-1);
        private static DateTime dtReprocessar_Falha_Limpeza_PDE = DateTime.Today.AddDays(-1);

        /// <summary>
        /// Any code added here needs a matching entry at the same index in iRetornos_Tratados.
        /// </summary>
        private static string[] sRetornos_Tratados = { "M0002", "M0004", "M0005", "M0007", "M0010", "M0011", "M0012", "M0016", "M0036", "M0037", "M0038", "M0049", "M0052" };
        /// <summary>
        /// This array runs parallel to sRetornos_Tratados: each position maps the code at the same
        /// index, so "M0004" maps to 102 and "M0052" maps to 106. Both arrays must keep the same
        /// length and order.
        /// </summary>
        private static int[] iRetornos_Tratados = { 101, 102, 102, 103, 104, 104, 104, 105, 106, 106, 106, 107, 106 };

        /// <summary>
        /// Representa os dados de uma nota em processamento que não foi finalizado por queda de internet ou
        /// algum outro problema.
        /// </summary>
        private class Nota_ProcessoIncompleto
        {
            public int IdNota { get; set; }
            public int IdCadastro { get; set; }
        }

        /// <summary>
        /// Representa os dados do retorno da nota do Sefaz para cancelamento, exclusão e inutilização.
        /// </summary>
        public class Dados_Limpeza
        {
            public int IdNotaLote;
            public string XmlRetorno;
        }

        /// <summary>
        /// This worker holds one pending note id at a time. A caller sets iIdNota and
        /// IdCadastroEmissor, and the loop picks them up on its next poll.
        /// </summary>
        public class clsThread_Contingencia_NFCe
        {
            /// <summary>
            /// Representa o id da nota de contingência que será reprocessada.
            /// </summary>
            public int iIdNota;

            public string sCodigo_UF = "";

            public int IdCadastroEmissor;

            public string sNome_Arquivo_Log = "";
            private MID midContingencia;
            private List<Nota> NotaList;
            private ProcessoNotas processoNotas = new ProcessoNotas();
            private string _sDiretorio = "";

            public clsThread_Contingencia_NFCe(string sDiretorio, string _sCodigo_UF)
            {
                _sDiretorio = sDiretorio;
                sCodigo_UF = _sCodigo_UF;
            }

            /// <summary>
            /// Thread de contingencia das notas, cada uf possui seu proprio thread
            /// </summary>
            public void Execute_Thread()
            {
                // Each worker builds its own MID instance pointed at its own directory, so logs
                // and contingency work from different workers do not share a folder.
                midContingencia = new MID();
                midContingencia.sDiretorio_Thread = _sDiretorio;

                while (true)
                {
                    try
                    {
                        // Zero means no note is queued. The worker polls once a second until a
                        // caller sets iIdNota, so a note id of zero can never be processed.
                        if (iIdNota == 0)
                        {
                            System.Threading.Thread.Sleep(1000);
                            continue;
                        }
                        Funcoes.GravaLog(
                            midContingencia.sThread,
                            "Beltaro.MID6600.BO.MIDe.Implementations.MID.Execute_Thread",
                            "Processando ID",
                            iIdNota.ToString(),
                            sNome_Arquivo_Log,
                            _sDiretorio);


                        processoNotas.IdCadastroEmissor = IdCadastroEmissor;
                        processoNotas.Id = iIdNota;

                        // A new list is built on every pass, so notes from an earlier pass are
                        // never resent. The ProcessoNotas object is reused and overwritten
                        // instead.
                        NotaList = new List<Nota>();
                        NotaList.Add(new Nota { IdNota = iIdNota });

                        processoNotas.NotaList = NotaList;

                        // A single-note list is sent, so every queued id makes one offline
                        // contingency send. Any exception here is caught below and the id is still
                        // cleared.
                        midContingencia.EnviaLoteParaContingenciaOFFLine(processoNotas);
                    }
                    catch (Exception ex)
                    {
                        // The message compared here is the text of a thread abort. Only that case
                        // ends the loop; any other exception is logged and the worker keeps
                        // polling.
                        if (ex.Message.Contains("O thread estava sendo anulado.") == true)
                        {
                            break;
                        }

                        Funcoes.GravaLog_Erro(
                            midContingencia.sThread,
                            "Beltaro.MID6600.BO.MIDe.Implementations.MID.Execute_Thread",
                            "Erro",
                            ex.ToString(),
                            true,
                            sNome_Arquivo_Log,
                            _sDiretorio);

                    }
                    System.Threading.Thread.Sleep(1000);
                    // Clearing the id only after the pause marks the worker idle again. A new id
                    // written by another thread during the send or the pause is overwritten here
                    // and never processed.
                    iIdNota = 0;
                }
            }


        }
    }
}

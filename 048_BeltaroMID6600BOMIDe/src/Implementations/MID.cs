/*
 * Declares the shared state of the MID class, which MEF exports as InterfaceMID under the
 * RepositoryName "MID", plus one helper that picks the host name. Most fields are static, so every
 * MID instance in the process shares the same locks, flags, start times and timestamps. The
 * instance fields hold values for one object: working lists, counters, status codes and helper
 * objects. The helper runs once, from the static initializer of sHostName.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.MidNotaEntradaDS;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;
using Beltaro.MID6601.BO.MidDownloadDS;
using Beltaro.MID6601.BO.MidPfjDS;

using Beltaro.MID6601.BO.MidProcessoServidorDS;
using Beltaro.MID6601.BO.MidAtualizaStatusCFeDS;

using Beltaro.MID6601.BO.VisoesNFCeDS;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System.Security.Cryptography;

using Beltaro.MID6600.BO.DadosPdvDS;

using Beltaro.MID6601.BO.Classes.ExportaXml;
using System.ComponentModel.Composition;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    [ExportMetadata("RepositoryName", "MID")]
    [Export(typeof(InterfaceMID))]
    public partial class MID : Beltaro.MID6600.BO.DadosPdvDS.InterfaceMID
    {
        /// <summary>
        /// Static, so one lock object serves every MID instance.
        /// </summary>
        private static object lockDestinacao = new object(); 

        private Email _email;

        /// <summary>
        /// The five timestamps below start at DateTime.MinValue and are shared by all instances.
        /// </summary>
        private static DateTime dtUltimaCorrecaoEmail = DateTime.MinValue;

        private static DateTime dtUltimaLimpezaXMLFTP = DateTime.MinValue;

        private static DateTime dtUltimaLimpezaXMLLink = DateTime.MinValue;

        private static DateTime dtRecuperacaoID = DateTime.MinValue;

        private static DateTime dtRecuperacaoID_PDE = DateTime.MinValue;

        private ProcessosCorrecao _processoscorrecao_Aux;

        /// <summary>
        /// Runs once, when the type is first initialised, so a change to the setting takes effect
        /// only after a restart.
        /// </summary>
        private static string sHostName = RetornarNomeHostName(ReadAppSettings.GetKey("sHostName"));

        /// <summary>
        /// The name this server logs under: the one the sHostName setting gives, else the
        /// machine's name in upper case (as NF and NFC log it).
        /// </summary>
        private static string RetornarNomeHostName(string sHostNameConfigurado)
        {
            // IsNullOrWhiteSpace treats null, empty and blank settings alike. For example, "
            // srv01 " returns "srv01" with its case kept, while a blank setting on machine "srv-a"
            // returns "SRV-A".
            if (!string.IsNullOrWhiteSpace(sHostNameConfigurado))
                return sHostNameConfigurado.Trim();
            return System.Net.Dns.GetHostName().ToUpper();
        }
        /// <summary>
        /// Each flag is paired with a start time declared just after it. The start times are never
        /// assigned here, so they hold default(DateTime), which equals DateTime.MinValue.
        /// </summary>
        private static bool CORRECAO_NOTAS_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_CORRECAO;

        private static bool TERCEIROS_CONTINGENCIA_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_TERCEIROS_CONTINGENCIA;

        private static bool LOG_PROCESSO_SERVIDOR_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_LOG_PROCESSO_SERVIDOR;
        private static bool LOG_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_LOG;

        private static bool EMAIL_AVISOS_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_EMAIL_AVISOS;

        private static bool DOWNLOAD_NOTA_XML_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_DOWNLOAD_NOTA_XML;

        private static bool PROCESSA_ALERTA_NOTAS_REJEITADAS_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_PROCESSA_ALERTA_NOTAS_REJEITADAS;

        private static bool ATUALIZA_STATUS_CFE_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_ATUALIZA_STATUS_CFE;

        private static bool ATUALIZA_TEMPO_MEDIO_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_TEMPO_MEDIO;

        /// <summary>
        /// This job gets its own lock and a situation string next to its flag and start time. The
        /// string is null until something assigns it.
        /// </summary>
        private readonly static object lockAgendamentoCancelamentos = new object(); 
        private static bool AGENDAMENTO_CANCELAMENTO_EM_PROCESSAMENTO = false;
        private static DateTime HORA_INICIAL_AGENDAMENTO_CANCELAMENTO;
        private static string AGENDAMENTO_CANCELAMENTO_SITUACAO;


        private static bool SINCRONIZAR_NOTAS_CENTRALIZAR_DADOS = false;
        private static DateTime HORA_INICIAL_SINCRONIZAR_NOTAS_CENTRALIZAR_DADOS;

        private static readonly object lockThread_Contingencia = new object();
        /// <summary>
        /// One static list for the whole process. List&lt;T&gt; is not thread-safe for concurrent
        /// changes, and lockThread_Contingencia is the lock declared beside it.
        /// </summary>
        private static List<clsThread_Contingencia_NFCe> lstThread_Contingencia_NFCe = new List<clsThread_Contingencia_NFCe>();


        private readonly static object lockThread_Limpeza = new object();

        /// <summary>
        /// Per-product arrays, indexed by IdProduto; null until the first cleanup run creates them
        /// (99 slots each).
        /// </summary>
        private static bool[] TRANSFORMA_LOTES_EM_PROCESSAMENTO = null;
        /// <summary>
        /// Because these start as null, indexing any of them before they are created throws
        /// NullReferenceException.
        /// </summary>
        private static StringBuilder[] TRANSFORMA_LOTES_SITUACAO = null;

        private static DateTime[] HORA_INICIAL_TRANSFORMA_LOTES = null;
        private static bool[] SOMENTE_LOTES_TRANSFORMA_LOTES = null;




        /// <summary>
        /// The PDE set has its own lock and only three arrays, with no counterpart of
        /// SOMENTE_LOTES_TRANSFORMA_LOTES.
        /// </summary>
        private readonly static object lockThread_LimpezaPDE = new object();
        private static bool[] TRANSFORMA_LOTES_EM_PROCESSAMENTOPDE = null;
        private static StringBuilder[] TRANSFORMA_LOTES_SITUACAOPDE = null;
        private static DateTime[] HORA_INICIAL_TRANSFORMA_LOTESPDE = null;



        
        /// <summary>
        /// Starts at a fixed early date rather than DateTime.MinValue. The _PDE copy tracks the
        /// same thing separately.
        /// </summary>
        private static DateTime dtReprocessar_Falha_Limpeza = new DateTime(1899, 12, 30);
        private static DateTime dtReprocessar_Falha_Limpeza_PDE = new DateTime(1899, 12, 30);


        /// <summary>
        /// Stays null until it is assigned.
        /// </summary>
        private Beltaro.MID6601.BO.Classes.IntegracaoS3Repository _integracaoS3Repository = null;
       

        /// <summary>
        /// Instance fields start as null, so these lists must be created before they are used.
        /// </summary>
        private List<int> lstIdDetalheContingencia;
        private List<int> lstIdDetalhe_EnviaConsultaLoteContingenciaOFFLine;
        private List<int> lstIdDetalhe_Autorizacao_EnviaConsultaLoteContingenciaOFFLine;
        private Transforma_Lotes_Log transforma_lotes_log;

        private bool bReprocessamento_Falta_Certificado;
        private bool bGravarLog;

        private ProcessosCorrecao processorecuperarNotas;

        /// <summary>
        /// These counters start at zero for each MID instance and are not shared.
        /// </summary>
        private int iQtde_Notas_Limpas = 0;
        private int iQtde_Notas_Processadas = 0;

        private string[] sMensagens_Encerra_Thread;
        private bool bIndica_Banco_PDE;
        private ProcessoNotas processoGeracaoLog_Limpeza;
        private short iEstado_Selecionado_Limpeza;
        private IEnumerable<string> lstErroEmailEsperado;
        /// <summary>
        /// These byte status codes default to 0 until they are assigned.
        /// </summary>
        private byte lxStatusLote_Aguardando_Processamento;
        private byte lxStatusLote_em_Processamento;
        private byte lxStatusLote_em_Processamento_Thread;
        private byte lxStatusNota_Rejeitado;
        private byte lxStatusLote_Processo_Finalizado;
        private int iIDNOTA;
        private bool bAmbienteHomologacao_Correcao_Limpeza;
        private bool bArquivo_Erro;
    }
}

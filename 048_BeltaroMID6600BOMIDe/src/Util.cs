/*
 * Serves the emission service's runtime settings from static fields that every Util instance and
 * thread shares, plus helpers for default schema versions, SEFAZ URLs, a DE x PARA error table and
 * the sign-in used between servers. The settings getters first call Carrega_Codigos with their
 * bPesquisa flag and then return a field. Under one static lock, Carrega_Codigos reads parameter 0
 * through MidParamRules; when its value changes it rebuilds every MidParam setting from defaults,
 * and after that rebuild, or once 300 seconds have passed, it rereads the TCS_PARAMETROS values
 * through TcsParametrosRules. With bPesquisa false nothing is read, so such calls depend on an
 * earlier load. The DE x PARA table has its own lock and its own 300-second cache.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Configuration;
using System.Xml.Linq;

namespace Beltaro.MID6600.BO.MIDe
{
    public partial class Util
    {
        /// <summary>
        /// Representa a UF e CNPJ e o valor do esquema de Xml que deve ser utilizado.        
        /// </summary>
        private class VersaoSchema
        {
            /// <summary>
            /// Product id of the VERSAO_SCHEMA row. A row with no product is stored as 0, so it can
            /// only answer getVersaoSchema calls made with idProduto 0.
            /// </summary>
            public int idProduto { get; set; }
            /// <summary>
            /// UF of the row, stored as empty instead of null by Carrega_Codigos, so Equals can be
            /// called on it and a row without UF never matches a real UF.
            /// </summary>
            public string uf { get; set; }
            /// <summary>
            /// CNPJ of the row, empty when the row has none. An empty CNPJ marks the UF-wide value;
            /// a filled CNPJ overrides it for that emitter in getVersaoSchema whatever UF is
            /// passed.
            /// </summary>
            public string cnpj { get; set; }
            /// <summary>
            /// Version text that getVersaoSchema returns, stored as empty rather than null when the
            /// row had no value.
            /// </summary>
            public string valor { get; set; }
        }

        /// <summary>
        /// Tag of the calling thread written with every error this instance logs; each new instance
        /// computes one through Funcoes, and Inicializa replaces it with the caller's tag.
        /// </summary>
        private string sThread = Funcoes.IntToHex(Funcoes.Seleciona_Numero_Thread());
        /// <summary>
        /// Log file used for this instance's errors, empty until Inicializa sets it;
        /// Erros_Retorno_PDV writes to it when the DE x PARA table cannot be built.
        /// </summary>
        private string sNome_Arquivo_Log = "";

        /// <summary>
        /// Guards xmlDePara and _dtCargaDePara separately from lockCodigos, so a DE x PARA build
        /// never waits for a settings reload and a settings reload never waits for it.
        /// </summary>
        private static readonly object lockDePara = new object();
        /// <summary>
        /// DE x PARA table shared by every instance; null until the first successful build, then
        /// replaced whole by each rebuild instead of being edited in place.
        /// </summary>
        private static XDocument xmlDePara;
        /// <summary>
        /// Time of the last successful DE x PARA build; MinValue together with a null table makes
        /// the first call build it.
        /// </summary>
        private static DateTime _dtCargaDePara = DateTime.MinValue;

        #region Variaveis Privadas
        /// <summary>
        /// Scratch out targets for the TryParse checks in Carrega_Codigos. In most branches only
        /// the success of the parse matters and the text is parsed again for the value; the
        /// TIMEOUT_COMUNICACAO branch stores iRetorno directly.
        /// </summary>
        private bool bRetorno = default(bool);
        private int iRetorno = default(int);
        private double dRetorno = default(double);

        /// <summary>
        /// The one static lock taken by every Carrega_Codigos call, even with bPesquisa false, so
        /// any getter waits while another thread is in the middle of a reload.
        /// </summary>
        private static object lockCodigos = new object();

        /// <summary>
        /// Data da última carga dos códigos. Se passar de 5 minutos, carrega novamente.
        /// </summary>
        private static DateTime _dtCargaCodigos = System.DateTime.Now;
        /// <summary>
        /// Value of parameter 0 at the last full reload. On each searched call Carrega_Codigos
        /// compares it with the current value, and any difference rebuilds every MidParam setting,
        /// so changing parameter 0 works as a reset switch for all of them.
        /// </summary>
        private static string sUltimo_Reset = "";        
        /// <summary>
        /// Read in the five-minute TCS block from SALVA_LOG_XML_DISTRIBUICAO; it is not set back to
        /// false before that read, so it keeps its last value if the parameter disappears or stops
        /// being a bool.
        /// </summary>
        private static bool bSalva_Log_XML_Distribuicao = false;
        /// <summary>
        /// Schema validation flags per product, set from VALIDAR_SCHEMA rows that carry an NF-e or
        /// NFC-e product id; both go back to true at each full reload.
        /// </summary>
        private static bool bValidar_Schema_NFCe = true;
        private static bool bValidar_Schema_NFe = true;
        /// <summary>
        /// Set from COMPARAR_AUTORIZADAS_NFE and COMPARAR_AUTORIZADAS_NFCE in the five-minute read
        /// and reset to true just before it; Comparar_Autorizadas uses the NFC-e flag only for
        /// NFC-e.
        /// </summary>
        private static bool bCompararAutorizadasNFe = true;
        private static bool bCompararAutorizadasNFCe = true;
        private static bool bRetira_Terceiro_Contingencia_por_Autorizacao = false;
        /// <summary>
        /// From SOMENTE_URL_CENTRAL, reset to false before every five-minute read, so a missing
        /// parameter means false.
        /// </summary>
        private static bool bSomenteURLCentral = false;
        private static bool bAutenticacaoCriptografada = false;
        private static bool bTempoMedioAutorizacaoFiltrarPorEmissor = false;
        private static bool bTempoMedioAutorizacaoFiltrarPorUF = false;
        private static bool bTempoMedioAutorizacaoFiltrarPorServidor = false;
        /// <summary>
        /// From EXPORTACAO_IMEDIATA_XML_SAT in the full reload; false when the row is missing or
        /// not a bool.
        /// </summary>
        private static bool bExportacaoImediataXmlSAT = false;
        private static bool bCancelamento_no_Servidor = false;
        /// <summary>
        /// From SIMULAR_COMUNICACAO_SEFAZ, reset to false before each five-minute read.
        /// </summary>
        private static bool bSimulaComunicacaoSEFAZ = false;
        private static bool bIndica_Banco_PDE = false;
        /// <summary>
        /// From TEMPO_NOVA_CONSULTA, reset to 0 before each five-minute read and left at 0 when the
        /// value is not an integer.
        /// </summary>
        private static int iTempoNovaConsulta = 0;
        /// <summary>
        /// Taken only from PRAZO_LIMPEZA_LOGS rows of the central type; rows of other types are
        /// skipped, and 180 is restored at each full reload.
        /// </summary>
        private static int iPrazo_Retencao_Logs_TXT_Central = 180;
        /// <summary>
        /// Batch sizes per product from the TCS parameters named QUANTIDADENOTAS plus the product
        /// name, each reset to 100 before the five-minute read.
        /// </summary>
        private static int iQuantidadeNotasNFe = 100;
        private static int iQuantidadeNotasNFCe = 100;
        private static int iQuantidadeNotasCFe = 100;
        /// <summary>
        /// From QUANTIDADEEMISSORESMANIFESTACAO plus the NFeEntrada product name, reset to 5 before
        /// each five-minute read.
        /// </summary>
        private static int iQuantidadeEmissores = 5;
        /// <summary>
        /// From TEMPO_SERVICO_PARALISADO, reset to 30 before each five-minute read.
        /// </summary>
        private static int iTempoServicoParalisado = 30;
        /// <summary>
        /// From QTDE_REGISTROS_ATUALIZA_STATUS_CFE and QTDE_HORAS_ATUALIZA_STATUS_CFE; neither is
        /// reset at the start of a full reload, so each keeps the last integer read from its row.
        /// </summary>
        private static int iQtdeRegistrosAtualizaStatusCFe = 100;
        private static int iQtdeHorasAtualizaStatusCFe = 24;
        /// <summary>
        /// Average-authorization-time settings from the TEMPO_MEDIO_AUTORIZACAO rows, all set back
        /// to 0 or false at each full reload before the rows are applied.
        /// </summary>
        private static int iTempoMedioAutorizacaoUltimosMinutos = 0;
        private static int iTempoThreadConsultaTempoMedio = 0;
        /// <summary>
        /// Held as double and parsed with Double.TryParse, so a fractional maximum is kept as read
        /// rather than rounded.
        /// </summary>
        private static double iTempoMedioAutorizacaoMaximo = 0;
        private static double iTempoMedioAutorizacaoMaximoClient = 0;
        /// <summary>
        /// From TEMPO_CLIENT_CICLO_THREAD and TEMPO_CLIENT_QTDE_REGISTROS, both 0 after a full
        /// reload without a valid row.
        /// </summary>
        private static int iCicloThreadEnvioTempoMedio = 0;
        private static int iQtdeEnvioTempoMedio = 0;
        /// <summary>
        /// Day limits restored to 30 and 7 at each full reload and then replaced by the
        /// LIMITE_DIAS_REPROCESSAMENTO rows when they hold integers.
        /// </summary>
        private static int iLimiteDiasReprocessamentoRejeitadas = 30;
        private static int iLimiteDiasReprocessamentoDuplicidades = 7;

        /// <summary>
        /// Quantidade de horas que uma nota que foi rejeitada com os códigos cfg. na p_mid_param
        /// CODIGOS_SERVIDOR_NAO_SINCRONIZADO. A rejeição está ligada aos códigos ===> 577/578/579
        /// </summary>
        private static int iQuantidadeHorasReprocessarRejeitadas = 11;
        /// <summary>
        /// Batch size for SincronizarNotas from QUANTIDADE_REGISTROS_SINCRONIZAR_NOTA; 0 after a
        /// full reload when the row is missing.
        /// </summary>
        private static int iQtdeRegistrosSincronizarNotas = 0;
        /// <summary>
        /// Thread counts from QUANTIDADETHREADS plus the product name, reset to 20 before each
        /// five-minute read.
        /// </summary>
        private static int iQuantidadeThreadsNFe = 20;
        private static int iQuantidadeThreadsNFCe = 20;
        /// <summary>
        /// Per-UF settings keyed by the UFs that GeoMunicipioRules.GetUF returns. Each full reload
        /// replaces these dictionaries with new ones seeded with a default for every UF, so a UF
        /// outside that list throws KeyNotFoundException in the getters.
        /// </summary>
        private static Dictionary<string, bool> dicUF_HASHQRCODEUPPER = new Dictionary<string, bool>();
        private static Dictionary<string, bool> dicUF_Permite_Nota_Servico = new Dictionary<string, bool>();
        private static Dictionary<string, bool> dicUF_Permite_Contingencia = new Dictionary<string, bool>();
        private static Dictionary<string, bool> dicUF_Permite_CFe = new Dictionary<string, bool>();
        private static Dictionary<string, bool> dicUF_Utiliza_Integrador = new Dictionary<string, bool>();
        /// <summary>
        /// Emission day limits per UF, 365 by default, one dictionary per product;
        /// Limite_Dias_Emissao_Nota reads the NF-e one for every product except NFC-e.
        /// </summary>
        private static Dictionary<string, int> dicUF_Limite_Dias_Emissao_NFe = new Dictionary<string, int>();
        private static Dictionary<string, int> dicUF_Limite_Dias_Emissao_NFCe = new Dictionary<string, int>();
        /// <summary>
        /// Contingency batch size per UF for the M0020 threads, 1 by default; a row without UF
        /// fills every UF and the UF rows read afterwards override it.
        /// </summary>
        private static Dictionary<string, int> dicUF_QtdNotasContingencia = new Dictionary<string, int>();
        /// <summary>
        /// Null until the first full reload; afterwards a distinct list of the trimmed codes from
        /// STATUS_SEFAZ_CONTINGENCIA_UF.
        /// </summary>
        private static List<string> StatusSefazContingenciaUF;
        /// <summary>
        /// Bottom level of the timeout lookup in TimeoutComunicao, which tries CNPJ, then economic
        /// group, then UF, then this global value; 0 at any level means that level is not set.
        /// </summary>
        private static int iTimeoutComunicacao = 0;
        private static Dictionary<int, int> dicGrupo_Economico_TimeoutComunicacao = new Dictionary<int, int>();
        private static Dictionary<string, int> dicUF_TimeoutComunicacao = new Dictionary<string, int>();
        private static Dictionary<string, int> dicCNPJ_TimeoutComunicacao = new Dictionary<string, int>();
        /// <summary>
        /// Each thread cycle has three levels: this global value, a per-UF dictionary where 0 means
        /// not set, and a list of CNPJ#value strings for single emitters.
        /// </summary>
        private static int iCicloThreadConsultaCNPJ = 10;
        private static List<string> lstCicloThreadConsultaCNPJ = new List<string>();
        private static Dictionary<string, int> dicUF_CicloThreadConsultaCNPJ = new Dictionary<string, int>();
        /// <summary>
        /// Cycle for the incomplete-process thread, resolved by GetCicloThreadProcessoIncompleto
        /// with the same three levels; 10 after a full reload without a global row.
        /// </summary>
        private static int iCicloThreadProcessoIncompleto = 10;
        private static List<string> lstCicloThreadProcessoIncompleto = new List<string>();
        private static Dictionary<string, int> dicUF_CicloThreadProcessoIncompleto = new Dictionary<string, int>();
        /// <summary>
        /// Cycle for the SAT status thread, 720 by default, resolved with the same three levels by
        /// GetCicloThreadAtualizaStatusSAT.
        /// </summary>
        private static int iCicloThreadAtualizaStatusSAT = 720;
        private static List<string> lstCicloThreadAtualizaStatusSAT = new List<string>();
        private static Dictionary<string, int> dicUF_CicloThreadAtualizaStatusSAT = new Dictionary<string, int>();

        /// <summary>
        /// Obtido do parâmetro CODIGOS_INDICAM_PROCESSO_FINAL onde obtem os valores separados por vírgula (,) 
        /// e estes valores devem ser carregados aqui.
        /// Serve para tratar o processo completo para autorização de uso.
        /// </summary>
        private static List<string> CodigosIndicamProcessoFinalizado;

        /// <summary>
        /// Obtido do parâmetro HORA_LIMITE_PROCESSO_INCOMPLETO
        /// </summary>
        private static DateTime horaLimite = DateTime.MinValue;

        /// <summary>
        /// Obtido do parâmetro MENSAGEM_TRATADA onde obtem os valores separados por vírgula (,) 
        /// e estes valores devem ser carregados aqui.
        /// Serve para tratar o que vai salvar na TCS_CONTINGENCIA, quando o timeout ocorre com a SEFAZ.
        /// </summary>
        private static List<string> Mensagens_Tratadas;

        /// <summary>
        /// Obtido do parâmetro MENSAGEM_CONSULTA_M0020 onde obtem uma mensagem que o cliente desenvolveu para o caso da consulta do processo falhar.
        /// </summary>
        private static string sMensagem_Consulta_M0020 = "O processo de autorização não conseguiu obter retorno. Faça uma consulta da nota para decidir a ação a ser tomada.";

        /// <summary>
        /// Obtido do parâmetro REJEICAO_999_AUTOMATICA onde obtem os valores separados por cerquilha (#) 
        /// e estes valores devem ser carregados aqui.
        /// Serve para tratar o que vai tornar automática uma rejeição de código 999.
        /// </summary>
        private static List<string> Rejeicao999Automatica;
        /// <summary>
        /// Raw CARACTERES_INVALIDOS value, returned as stored without splitting; emptied at each
        /// full reload before the rows are applied.
        /// </summary>
        private static string Caracteres_Invalidos_XML = "";
        /// <summary>
        /// Raw ERROS_EMAIL_BLOQUEAR text from the five-minute read, emptied before that read and
        /// returned unparsed.
        /// </summary>
        private static string sErros_Email_Bloquear = "";
        /// <summary>
        /// Duplicity and no-new-batch code lists, kept as comma-wrapped strings: "A,B" is stored as
        /// ",A,B,", so searching for ",code," matches whole entries only.
        /// </summary>
        private static string sCodigosDuplicidadeAutorizacao = "";
        private static string sCodigosDuplicidadeEvento = "";
        private static string sCodigosDuplicidadeInutilizacao = "";
        private static string sCodigosNaoGerarNovoLote = "";
        /// <summary>
        /// Raw NOME_APP_MOBILE_UF value; one string for every UF, since its getter takes no UF, and
        /// it is not emptied at a full reload.
        /// </summary>
        private static string sNomeAppMobileUF = "";

        /// <summary>
        /// codigos que indicam status que estão em contingencia automatica por SEFAZ
        /// </summary>
        private static List<string> CodigosContingenciaAutomatica;

        /// <summary>
        /// Codigos que indicam que o serviço de autorização está paralisado
        /// </summary>
        private static List<string> CodigosServicoParalisado;

        /// <summary>
        /// Código que indica que o servidor não está sincronizado
        /// </summary>
        private static List<string> CodigosServidorNaoSincronizado;
        /// <summary>
        /// Email template path and XML download schedule address and directory, taken verbatim from
        /// their rows and emptied at each full reload before the rows are applied.
        /// </summary>
        private static string sLocalTemplateEmailPadrao = "";
        private static string sEnderecoAgendaDownloadXML = "";
        private static string sDiretorioAgendaDownloadXML = "";

        /// <summary>
        /// Mensagens pesquisadas no retorno do SAT (parâmetro MENSAGEM_PESQUISA_SAT).
        /// </summary>
        private static string[] Mensagens_Busca_SAT;
        /// <summary>
        /// CODIGOS_CONSULTA_ENTRE_SERVIDORES with spaces removed and wrapped in commas, for the
        /// whole-entry test in CodighosPesquisaEntreServidores.
        /// </summary>
        private static string sCodighosPesquisaEntreServidores = "";
        /// <summary>
        /// Both arrays have 99 slots indexed directly by product id, so ids must fall between 0 and
        /// 98. Queue waiting times default to 0 and incomplete-process times to 300.
        /// </summary>
        private static int[] TempoContingenciaAguardaFila;
        private static int[] TempoProcessoIncompleto;

        /// <summary>
        /// Quantidade de minutos que deve passar para que seja feito o reenvio de uma nota.
        /// </summary>
        private static int iReenvio_Apos_Minutos = 60;

        /// <summary>
        /// Quantidade de minutos que aguarda um estado para voltar para o normal caso tenha falha de comunicação.
        /// </summary>
        private static int iAguardar_Estado_Contingencia = 180;

        /// <summary>
        /// Quantidade de minutos que aguarda um revalidar de certificado expirado.
        /// </summary>
        private static int iAguardar_Certificado_Expirado = 720;

        /// <summary>
        /// From VALIDAR_CERTIFICADO, reset to false before each five-minute read.
        /// </summary>
        private static bool bValidar_Certificado = false;
        /// <summary>
        /// From AMBIENTE_HOMOLOGACAO. Only when it is true does the five-minute read fill the three
        /// per-UF test dictionaries below, from the parameters named SIMULAR_FALHA_COMUNICACAO_,
        /// QTDE_NOTAS_AUTORIZADAS_ and FORCAR_TIMEOUT_ followed by the UF.
        /// </summary>
        private static bool bAmbiente_Homologacao = false;
        /// <summary>
        /// Per-UF test settings seeded at each full reload: no simulated failure, a limit of 10
        /// notes and no forced timeout.
        /// </summary>
        private static Dictionary<string, bool> dic_UF_Simular_Falha_Comunicacao = new Dictionary<string, bool>();
        private static Dictionary<string, int> dic_UF_Limite_Notas_Enviadas = new Dictionary<string, int>();
        private static Dictionary<string, int> dic_UF_Forcar_Timeout = new Dictionary<string, int>();
        /// <summary>
        /// Date mask written into SQL text, replaced by the value of its TCS parameter when that
        /// parameter exists.
        /// </summary>
        private static string sFormato_Data_Oracle = "YYYY-MM-DD HH24:MI:SS";

        /// <summary>
        /// Every VERSAO_SCHEMA row in the order the query returned them; getVersaoSchema takes the
        /// first match, so row order decides between duplicates.
        /// </summary>
        private static List<VersaoSchema> listaVersaoSchema = new List<VersaoSchema>();
        #endregion                        

        /// <summary>
        /// Obtém a versão do schema de uma determinada UF.<br />
        /// Utiliza para envio dos XMLs para os serviços da SEFAZ.
        /// </summary>
        /// <param name="idProduto"></param>
        /// <param name="uf">Indica a UF</param>
        /// <param name="cnpj">Indica o CNPJ</param>
        /// <param name="bPesquisa">Obrigar pesquisa</param>
        /// <returns>Versão do schema. Caso não encontrado, devolve Empty</returns>
        public string getVersaoSchema(int idProduto, string uf, string cnpj, bool bPesquisa = true)
        {
            // Stays empty when no rows are loaded, so callers receive an empty string and never
            // null.
            string val = "";
            string valorUf;
            // Loads or refreshes listaVersaoSchema first; with bPesquisa false the list from the
            // last load is used as it is.
            Carrega_Codigos(bPesquisa);

            if (listaVersaoSchema != null && listaVersaoSchema.Any())
            {
                // UF-wide value: the first row of this product and UF that has no CNPJ, or null
                // when there is none.
                valorUf = listaVersaoSchema.Where(t => t.idProduto.Equals(idProduto) && t.uf.Equals(uf) && t.cnpj.Equals("")).Select(t => t.valor).FirstOrDefault();

                // A CNPJ row is found by product and CNPJ alone, so it applies whatever UF is
                // passed. Example: rows (NFe, SP, no CNPJ, 4.00) and (NFe, SP, CNPJ X, 3.10) give
                // 3.10 for CNPJ X and 4.00 for any other CNPJ in SP.
                if (!string.IsNullOrEmpty(cnpj))
                {
                    val = listaVersaoSchema.Where(t => t.idProduto.Equals(idProduto) && t.cnpj.Equals(cnpj)).Select(t => t.valor).FirstOrDefault();
                }

                // Falls back to the UF-wide value when no CNPJ was given, no CNPJ row exists or
                // that row holds an empty value.
                if (string.IsNullOrEmpty(val))
                {
                    val = valorUf ?? "";
                }
            }

            return val;
        }

        public bool Salva_Log_XML_Distribuicao(bool bPesquisa = true)
        {
            // With bPesquisa true this also triggers the reloads described in Carrega_Codigos; the
            // field is read after the lock is released.
            Carrega_Codigos(bPesquisa);

            return bSalva_Log_XML_Distribuicao;
        }

        public List<string> Codigos_Servidor_Nao_Sincronizado(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Returns the shared list object, not a copy, so a change made by one caller is seen
            // by every other caller until the next full reload creates a new list.
            return CodigosServidorNaoSincronizado;
        }

        public List<string> Codigos_Indicam_Processo_Finalizado(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Shared list: the built-in codes are added again at each full reload, and the
            // five-minute read appends codes from CODIGOS_INDICAM_PROCESSO_FINAL that are not
            // present yet, so a code removed from that parameter remains until the next full
            // reload.
            return CodigosIndicamProcessoFinalizado;
        }

        #region Retorna a lista de Status que colocam o sistema em contingência
        /// <summary>
        /// Retorna a lisa de Status que colocam o sistema em contingência
        /// </summary>
        /// <returns>Lista de Strings com os valores</returns>
        public List<string> GetStatusSefazContingenciaUF(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Null if no full reload has happened yet; otherwise the distinct list built from
            // STATUS_SEFAZ_CONTINGENCIA_UF, shared with every caller.
            return StatusSefazContingenciaUF;
        }
        #endregion

        #region Verifica se a mensagem passada como parâmetro pode ser salva como contingência
        /// <summary>
        /// Verifica se a mensagem passada como parâmetro pode ser salva como contingência
        /// </summary>
        /// <param name="sMensagem">Mensagem que será comparada</param>
        /// <returns>True/False indicando se deve ou não salvar a contingência</returns>
        public bool Permite_Salvar_Contingencia_Mensagem(string sMensagem, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // sMensagem must not be null; it is upper-cased once for each entry tested, and an
            // empty list returns false.
            foreach (string msg in Mensagens_Tratadas)
            {
                // Entries were stored trimmed and upper case, so upper-casing the message makes
                // the test ignore case. Example: the entry TIMEOUT matches "Erro de timeout" and
                // returns true at the first hit.
                if (sMensagem.ToUpper().Contains(msg))
                    return true;
            }

            return false;
        }
        #endregion

        #region Retorna a lista de códigos que colocam o sistema em contingência automática por SEFAZ
        /// <summary>
        /// Retorna a lista de códigos que colocam o sistema em contingência automática por SEFAZ
        /// </summary>
        /// <returns>Lista de Strings com os Códigos de Erro</returns>
        public List<string> GetCodigos_Contingencia_Automatica(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Distinct, trimmed codes from CODIGOS_CONTINGENCIA_AUTOMATICA, in the shared list
            // instance.
            return CodigosContingenciaAutomatica;
        }
        #endregion

        #region Retorna a lisa de códigos que indicam serviço paralisado
        /// <summary>
        /// Retorna a lista de códigos que indicam serviço paralisado
        /// </summary>
        /// <returns>Lista de Strings com os valores</returns>
        public List<string> GetCodigos_Servico_Paralisado(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Distinct, trimmed codes from CODIGOS_SERVICO_PARALISADO, in the shared list
            // instance.
            return CodigosServicoParalisado;
        }
        #endregion

        #region Retorna se a mensagem contem código de Rejeição 999 automática
        /// <summary>
        /// Retorna se a mensagem contem código de Rejeição 999 automática
        /// </summary>
        /// <param name="sMensagem">Mensagem</param>
        /// <returns>Boolean</returns>
        public bool Rejeicao_999_Automatica(string sMensagem, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Entries come from REJEICAO_999_AUTOMATICA split on # only, so each may contain
            // commas; after a five-minute read the list holds at least the built-in message.
            foreach (string msg in Rejeicao999Automatica)
            {
                // Both sides are lower-cased, so the match ignores case; any entry found anywhere
                // in the message returns true.
                if (sMensagem.ToLower().Contains(msg.ToLower()))
                {
                    return true;
                }
            }

            return false;
        }
        #endregion

        #region Retorna se a mensagem contem o texto de busca do SAT
        /// <summary>
        /// Retorna se a mensagem contem o texto de busca do SAT da posição informada
        /// </summary>
        /// <param name="sMensagem">Mensagem</param>
        /// <param name="iPosicao">Posição do texto de busca</param>
        /// <returns>Boolean</returns>
        public bool Mensagem_Busca_SAT(string sMensagem, int iPosicao, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            try
            {
                // iPosicao picks one configured search text. A position outside the array, a null
                // message or an unset slot throws inside the try and ends as false; before any
                // MENSAGEM_PESQUISA_SAT row is read, the single slot is unset, so every call
                // returns false.
                if (sMensagem.ToUpper().Contains(Mensagens_Busca_SAT[iPosicao]))
                {
                    return true;
                }
            }
            catch { }

            return false;
        }
        #endregion

        #region Se deve enviar HASHQRCODE em caixa alta
        /// <summary>
        /// Se deve enviar HASHQRCODE em caixa alta
        /// </summary>
        /// <param name="sUF">UF</param>        
        /// <returns>True/False</returns>
        public bool HashQRCodeCaixaAlta(string sUF, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // False unless a HASHQRCODECAIXAALTA row for this UF holds a bool; a UF outside the
            // GetUF list throws KeyNotFoundException.
            return dicUF_HASHQRCODEUPPER[sUF];
        }
        #endregion

        #region Se o estado permite emissão de nota de Serviço
        /// <summary>
        /// Se o estado permite emissão de nota de Serviço
        /// </summary>
        /// <param name="sUF">Sigla da UF</param>        
        /// <returns>True/False</returns>
        public bool UF_Permite_Nota_Servico(string sUF, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // True by default for every UF; an ESTADO_PERMITE_NOTA_SERVICO row with a bool value
            // overrides its UF.
            return dicUF_Permite_Nota_Servico[sUF];
        }
        #endregion

        #region Se o estado permite emissão de Contingência
        /// <summary>
        /// Se o estado permite emissão de Contingência
        /// </summary>
        /// <param name="sUF">Sigla da UF</param>        
        /// <returns>True/False</returns>
        public bool UF_Permite_Contingencia(string sUF, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // True by default for every UF; ESTADO_PERMITE_CONTINGENCIA rows with a bool value
            // override their UF.
            return dicUF_Permite_Contingencia[sUF];
        }
        #endregion

        #region Se o estado permite emissão de CF-e
        /// <summary>
        /// Se o estado permite emissão de CF-e
        /// </summary>
        /// <param name="sUF">Sigla da UF</param>        
        /// <returns>True/False</returns>
        public bool UF_Permite_CFe(string sUF, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // False by default for every UF; ESTADO_PERMITE_CFE rows with a bool value override
            // their UF.
            return dicUF_Permite_CFe[sUF];
        }
        #endregion

        /// <summary>
        /// Verifica se a UF utiliza integrador
        /// </summary>        
        public bool UF_Utiliza_Integrador(string sUF, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // False by default for every UF; ESTADO_UTILIZA_INTEGRADOR_SEFAZ rows with a bool
            // value override their UF.
            return dicUF_Utiliza_Integrador[sUF];
        }

        #region Retorna dias de emissão de nota por UF
        /// <summary>
        /// Retorna o limite de dias de emissão de nota de um estado
        /// </summary>
        /// <param name="sUF">Sigla da UF</param>
        /// <returns>Limeto de Dias</returns>
        public int Limite_Dias_Emissao_Nota(string sUF, int IdProduto, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Product ids are compared with the GetHashCode of the enum member, which for an
            // int-based enum is its numeric value; every product that is not NFC-e, CF-e included,
            // reads the NF-e limit.
            if (IdProduto != TipoProduto.NFCe.GetHashCode())
                return dicUF_Limite_Dias_Emissao_NFe[sUF];
            else
                return dicUF_Limite_Dias_Emissao_NFCe[sUF];
        }
        #endregion

        #region Validar Schema
        public bool Validar_Schema(int IdProduto, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Same product split as Limite_Dias_Emissao_Nota: only NFC-e has its own flag, every
            // other product uses the NF-e one.
            if (IdProduto != TipoProduto.NFCe.GetHashCode())
                return bValidar_Schema_NFe;
            else
                return bValidar_Schema_NFCe;
        }
        #endregion

        #region Carrega os caracteres que não são validos para a comunicação com a SEFAZ
        /// <summary>
        /// Retorna os caracteres que não são validos para a comunicação com a SEFAZ
        /// </summary>
        /// <returns>Caracteres inválidos</returns>
        public string Caracteres_Invalidos(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // The text as configured; callers decide how to read the characters out of it.
            return Caracteres_Invalidos_XML;
        }
        #endregion

        #region Retorna quantidade de horas para reprocessar notas com rejeição dos códigos p_mid_param.CODIGOS_SERVIDOR_NAO_SINCRONIZADO
        /// <summary>
        /// Retorna quantidade de horas para reprocessar notas com rejeição dos 
        /// códigos p_mid_param.CODIGOS_SERVIDOR_NAO_SINCRONIZADO
        /// </summary>        
        public int Quantidade_Horas_Reprocessar_Rejeitadas(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 11 after each full reload unless QUANTIDADES_HORAS_REPROCESSAR_REJEITADAS holds an
            // integer.
            return iQuantidadeHorasReprocessarRejeitadas;
        }
        #endregion

        #region Retorna Quantidade de segundos para aguarda uma contingência na fila
        /// <summary>
        /// Retorna Quantidade de segundos para aguarda uma contingência na fila
        /// </summary>
        /// <param name="IdProduto"></param>
        /// <returns>Número Inteiro Segundos</returns>
        public int Tempo_Contingencia_Aguarda_Fila(int IdProduto, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // IdProduto indexes the 99-slot array directly, so an id below 0 or above 98 throws
            // IndexOutOfRangeException; products without a row get 0.
            return TempoContingenciaAguardaFila[IdProduto];
        }
        #endregion

        #region Retorna quantidade de segundos para processo incompleto
        /// <summary>
        /// Retorna Quantidade de segundos para processo incompleto
        /// </summary>
        /// <param name="IdProduto"></param>
        /// <returns>Número Inteiro Segundos</returns>
        public int Tempo_Aguarda_Processo_Incompleto(int IdProduto, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Same indexing as the queue waiting times; a product without a
            // TEMPO_AGUARDA_PROCESSO_INCOMPLETO row gets 300.
            return TempoProcessoIncompleto[IdProduto];
        }
        #endregion

        #region Se deve retirar o terceiro registro da TCS_CONTINGENCIA apenas quando a nota foi autorizada
        /// <summary>
        /// Se deve retirar o terceiro registro da TCS_CONTINGENCIA apenas quando a nota foi autorizada
        /// </summary>
        /// <returns>True/False</returns>
        public bool Retira_Terceiro_Contingencia_por_Autorizacao(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // From RETIRA_TERCEIRO_CONTINGENCIA_POR_AUTORIZACAO; false after a full reload that
            // finds no bool row.
            return bRetira_Terceiro_Contingencia_por_Autorizacao;
        }
        #endregion

        #region Hora Limite processo incompleto
        /// <summary>
        /// Retorna a hora limite para o processamento da message queue ficar com status processo incompleto
        /// </summary>
        /// <returns>DateTime</returns>
        public DateTime Hora_Limite(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Today's date at the moment of the last five-minute read, with the hour and minute of
            // HORA_LIMITE_PROCESSO_INCOMPLETO; MinValue until that parameter first parses.
            return horaLimite;
        }
        #endregion

        #region Simular comunicação SEFAZ
        /// <summary>
        /// Indica se deve ou não simular a comunicação com a SEFAZ
        /// </summary>
        /// <returns>true/false</returns>
        public bool SimulaComunicacaoSEFAZ(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // False unless SIMULAR_COMUNICACAO_SEFAZ held a bool at the last five-minute read.
            return bSimulaComunicacaoSEFAZ;
        }
        #endregion

        #region Somente URL da Central
        /// <summary>
        /// Se deve utilizar apeans url da central. Por padrão ele utiliza a url do cliente
        /// </summary>
        /// <returns></returns>
        public bool SomenteURLCentral(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // False unless SOMENTE_URL_CENTRAL held a bool at the last five-minute read.
            return bSomenteURLCentral;
        }
        #endregion

        #region Autenticação Criptografada
        /// <summary>
        /// Se a autenticação deve ser criptografada
        /// </summary>
        /// <returns></returns>
        public bool AutenticacaoCriptografada(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // From AUTENTICACAO_CRIPTOGRAFADA, set back to false at each full reload before the
            // rows are applied.
            return bAutenticacaoCriptografada;
        }
        #endregion

        #region Local do Template do Email Padrão da Central
        /// <summary>
        /// Local do Template do Email Padrão da Central
        /// </summary>
        /// <returns></returns>
        public string LocalTemplateEmailPadrao(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Path text exactly as stored in LOCAL_TEMPLATE_EMAIL_PADRAO.
            return sLocalTemplateEmailPadrao;
        }
        #endregion

        #region Endereço da Agenda para Download do XML do TCS_SERVICO
        /// <summary>
        /// Endereço da Agenda para Download do XML do TCS_SERVICO
        /// </summary>
        /// <returns></returns>
        public string EnderecoAgendaDownloadXML(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Address text exactly as stored in ENDERECO_AGENDA_DOWNLOAD_XML.
            return sEnderecoAgendaDownloadXML;
        }
        #endregion

        #region Diretório da Agenda para Download do XML do TCS_SERVICO
        /// <summary>
        /// Diretório da Agenda para Download do XML do TCS_SERVICO
        /// </summary>
        /// <returns></returns>
        public string DiretorioAgendaDownloadXML(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Directory text exactly as stored in DIRETORIO_AGENDA_DOWNLOAD_XML.
            return sDiretorioAgendaDownloadXML;
        }
        #endregion

        #region Retorna Tempo Nova Consulta
        /// <summary>
        /// Retorna o tempo em que deve ser feito uma nova consulta caso a ação escolhida 
        /// tenha sido Consulta
        /// </summary>
        public int TempoNovaConsulta(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 0 unless TEMPO_NOVA_CONSULTA held an integer at the last five-minute read.
            return iTempoNovaConsulta;
        }
        #endregion

        #region Quantidade de notas em contingência M0020
        /// <summary>
        /// Retorna a quantidade de notas em contingência que serão enviadas nas threads M0020
        /// </summary>
        public int QtdNotas_Contingencia_M0020(string sUF, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Per-UF count, 1 when nothing is configured; a UF outside the GetUF list throws
            // KeyNotFoundException.
            return dicUF_QtdNotasContingencia[sUF];
        }
        #endregion

        #region Prazo de retenção dos Logs TXT Central
        /// <summary>
        /// Retorna o Prazo de retenção dos Logs TXT dos terminais
        /// </summary>
        public int PrazoRetencaoLogsTXT_Central(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 180 unless a central-type PRAZO_LIMPEZA_LOGS row holds an integer.
            return iPrazo_Retencao_Logs_TXT_Central;
        }
        #endregion

        #region Erros que não devem ser enviados por e-mail
        /// <summary>
        /// Lista com os erros que não devem ser enviados por e-mail
        /// </summary>
        public string Erros_Email_Bloquear(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // The raw text of ERROS_EMAIL_BLOQUEAR; empty when that parameter is missing.
            return sErros_Email_Bloquear;
        }
        #endregion

        #region Código dos Produtos
        public int QuantidadeNotasProduto(string sProduto, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Compares the product's enum name, not its id; any other name, CFe included, gets the
            // CF-e batch size.
            if (sProduto == TipoProduto.NFCe.ToString())
                return iQuantidadeNotasNFCe;
            else if (sProduto == TipoProduto.NFe.ToString())
                return iQuantidadeNotasNFe;
            else
                return iQuantidadeNotasCFe;
        }
        #endregion

        #region Quantidade de Emissores para Manifestação
        /// <summary>
        /// Quantidade de Emissores para Manifestação
        /// </summary>
        public int QuantidadeEmissores(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 5 unless the manifestation parameter for NFeEntrada held an integer at the last
            // five-minute read.
            return iQuantidadeEmissores;
        }
        #endregion

        #region Código dos Produtos
        public int QuantidadeThreadsProduto(string sProduto, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Only NFCe has its own thread count; NFe and every other name share the NF-e count.
            if (sProduto == TipoProduto.NFCe.ToString())
                return iQuantidadeThreadsNFCe;
            else if (sProduto == TipoProduto.NFe.ToString())
                return iQuantidadeThreadsNFe;
            else
                return iQuantidadeThreadsNFe;
        }
        #endregion

        #region Compara Autorizadas
        public bool Comparar_Autorizadas(int IdProduto, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // As in Validar_Schema, the NF-e flag applies to every product except NFC-e.
            if (IdProduto != TipoProduto.NFCe.GetHashCode())
                return bCompararAutorizadasNFe;
            else
                return bCompararAutorizadasNFCe;
        }
        #endregion

        #region Tempo do Serviço Paralisado
        public int Tempo_Servico_Paralisado(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 30 unless TEMPO_SERVICO_PARALISADO holds an integer at the last five-minute read.
            return iTempoServicoParalisado;
        }
        #endregion

        #region Qtde Atualiza Status CFe
        /// <summary>
        /// Quantidade de Registros para Atualiza Status CFe
        /// </summary>
        public int Qtde_Registros_Atualiza_Status_CFe(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Keeps the last integer read from QTDE_REGISTROS_ATUALIZA_STATUS_CFE, 100 before any.
            return iQtdeRegistrosAtualizaStatusCFe;
        }
        #endregion

        #region Qtde Horas Atualiza Status CFe
        
        /// <summary>
        /// Quantidade de Horas para Atualiza Status CFe
        /// </summary>
        public int Qtde_Horas_Atualiza_Status_CFe(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Keeps the last integer read from QTDE_HORAS_ATUALIZA_STATUS_CFE, 24 before any.
            return iQtdeHorasAtualizaStatusCFe;
        }
        #endregion

        #region Códigos para Duplicidade de Autorização
        public string Codigos_Duplicidade_Autorizacao(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);            

            // Comma-wrapped list such as ",A,B,"; look for ",code," in it so a code does not match
            // part of a longer one.
            return sCodigosDuplicidadeAutorizacao;
        }
        #endregion

        #region Códigos para Duplicidade de Evento
        public string Codigos_Duplicidade_Evento(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);            

            // Same comma-wrapped format, from CODIGOS_DUPLICIDADE_EVENTO.
            return sCodigosDuplicidadeEvento;
        }
        #endregion

        #region Códigos para Duplicidade de Inutilização
        public string Codigos_Duplicidade_Inutilizacao(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);            

            // Same comma-wrapped format, from CODIGOS_DUPLICIDADE_INUTILIZACAO.
            return sCodigosDuplicidadeInutilizacao;
        }
        #endregion

        #region Códigos para Não gerar novo lote
        public string Codigos_Nao_Gerar_Novo_Lote(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);            

            // Same comma-wrapped format, from STATUS_NAO_GERAR_NOVO_LOTE; it is not emptied at a
            // full reload, so it keeps the last value read.
            return sCodigosNaoGerarNovoLote;
        }
        #endregion

        #region Nome da Aplicação Mobile para uma UF específica
        /// <summary>
        /// Devolve o nome da aplicação Mobile que deve ser utilizado para uma UF específica
        /// </summary>
        public string NomeAppMobileUF(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Last NOME_APP_MOBILE_UF value read; the same string whatever UF the caller has in
            // mind.
            return sNomeAppMobileUF;
        }
        #endregion

        #region TimeoutComunicacao
        /// <summary>
        /// Devolve o timeout de comunicação que deve ser utilizado na comunicação com a SEFAZ
        /// </summary>
        /// <param name="sCNPJ">CNPJ do emitente</param>
        /// <param name="iGrupo_Economico">Grupo Econômico do emitente</param>
        /// <param name="sUF">UF do emitente</param>
        public int TimeoutComunicao(string sCNPJ, int iGrupo_Economico, string sUF, bool bPesquisa = true)
        {
            // Resolves from the most specific setting down: CNPJ, economic group, UF, then global.
            // A level is skipped when its key is missing, which throws KeyNotFoundException inside
            // the try, or when its value is 0. Example: no CNPJ row, group 7 set to 40 and the UF
            // set to 20 gives 40.
            Carrega_Codigos(bPesquisa);

            try
            {
                // A null CNPJ also throws inside this try and falls through to the economic group.
                if (dicCNPJ_TimeoutComunicacao[sCNPJ] != 0)
                {
                    return dicCNPJ_TimeoutComunicacao[sCNPJ];
                }
            }
            catch { }

            try
            {
                if (dicGrupo_Economico_TimeoutComunicacao[iGrupo_Economico] != 0)
                {
                    return dicGrupo_Economico_TimeoutComunicacao[iGrupo_Economico];
                }
            }
            catch { }

            try
            {
                // The UF dictionary has an entry of 0 for every GetUF UF, so only a UF row with a
                // non-zero value stops here.
                if (dicUF_TimeoutComunicacao[sUF] != 0)
                {
                    return dicUF_TimeoutComunicacao[sUF];
                }
            }
            catch { }

            // Global TIMEOUT_COMUNICACAO row, one without CNPJ, group or UF; 0 when none was read.
            return iTimeoutComunicacao;
        }
        #endregion

        #region Devolve o Ciclo da Thread para uma UF (Construtora CNPJ)
        /// <summary>
        /// Devolve o ciclo em segundos que as threads devem aguardar antes de uma nova consulta (Construtora CNPJ)
        /// </summary>
        /// <param name="sCNPJ">CNPJ do emitente</param>
        /// <param name="sUF">UF do emitente</param>
        public int GetCicloThreadConsultaCNPJ(string sCNPJ, string sUF, bool bPesquisa = true)
        {
            // Resolution order: a CNPJ#value entry holding sCNPJ, then the UF value when it is not
            // 0, then the global cycle.
            Carrega_Codigos(bPesquisa);

            string[] arrCNPJ;

            if (lstCicloThreadConsultaCNPJ.Count() != 0)
            {
                //- Verificar se existe alguma configuração para à Construtora, caso não exista, obtém por UF - 
                if (!lstCicloThreadConsultaCNPJ.Contains(sCNPJ))
                {
                    // Takes the first entry that holds sCNPJ as a substring and returns the
                    // integer after #. Example: the entry 11111111000111#45 gives 45 for CNPJ
                    // 11111111000111.
                    foreach (string sLinha in lstCicloThreadConsultaCNPJ)
                    {
                        //- Se existir CNPJ verificar se é o da Construtora -
                        if (sLinha.Contains(sCNPJ))
                        {
                            try
                            {
                                arrCNPJ = sLinha.Split('#');
                                return int.Parse(arrCNPJ[1]);
                            }
                            catch
                            {
                                // An entry whose value does not parse stops the search rather than
                                // trying later entries, so the UF and global values decide.
                                break;
                            };
                        }
                    }
                }
            }

            // This lookup has no try, so a UF outside the GetUF list throws KeyNotFoundException
            // to the caller.
            if (dicUF_CicloThreadConsultaCNPJ[sUF] != 0)
            {
                return dicUF_CicloThreadConsultaCNPJ[sUF];
            }

            // Global CICLO_THREAD_CONSULTA_STATUS_CNPJ value, 10 after a full reload without one.
            return iCicloThreadConsultaCNPJ;
        }
        #endregion

        #region Devolve o Ciclo da Thread para uma UF (Env.Proc.Incompleto)
        /// <summary>
        /// Devolve o ciclo em segundos que as threads devem aguardar antes de uma nova consulta (Env. Proc. Incompleto)
        /// </summary>
        /// <param name="sCNPJ">CNPJ do emitente</param>
        /// <param name="sUF">UF do Emitente</param>
        public int GetCicloThreadProcessoIncompleto(string sCNPJ, string sUF, bool bPesquisa = true)
        {
            // Same resolution as GetCicloThreadConsultaCNPJ, over the
            // CICLO_THREAD_ENVIO_PROCESSO_INCOMPLETO settings.
            Carrega_Codigos(bPesquisa);

            string[] arrCNPJ;

            if (lstCicloThreadProcessoIncompleto.Count() != 0)
            {
                //- Verificar se existe alguma configuração para à Construtora, caso não exista, obtém por UF - 
                if (!lstCicloThreadProcessoIncompleto.Contains(sCNPJ))
                {
                    foreach (string sLinha in lstCicloThreadProcessoIncompleto)
                    {
                        //- Se existir CNPJ verificar se é o da Construtora -
                        if (sLinha.Contains(sCNPJ))
                        {
                            try
                            {
                                arrCNPJ = sLinha.Split('#');
                                return int.Parse(arrCNPJ[1]);
                            }
                            catch
                            {
                                break;
                            };
                        }
                    }
                }
            }

            // Throws KeyNotFoundException for a UF outside the GetUF list, as in the consultation
            // cycle.
            if (dicUF_CicloThreadProcessoIncompleto[sUF] != 0)
            {
                return dicUF_CicloThreadProcessoIncompleto[sUF];
            }

            // 10 when no global row exists.
            return iCicloThreadProcessoIncompleto;
        }
        #endregion

        #region Devolve o Ciclo da Thread para uma UF (Atualiza Status SAT)
        /// <summary>
        /// Devolve o ciclo em segundos que as threads devem aguardar antes de uma nova consulta (Env. Atualiza Status SAT)
        /// </summary>
        /// <param name="sCNPJ">CNPJ do emitente</param>
        /// <param name="sUF">UF do Emitente</param>
        public int GetCicloThreadAtualizaStatusSAT(string sCNPJ, string sUF, bool bPesquisa = true)
        {
            // Same resolution as GetCicloThreadConsultaCNPJ, over the
            // CICLO_THREAD_ATUALIZA_STATUS_SAT settings.
            Carrega_Codigos(bPesquisa);

            string[] arrCNPJ;

            if (lstCicloThreadAtualizaStatusSAT.Count() != 0)
            {
                //- Verificar se existe alguma configuração para à Construtora, caso não exista, obtém por UF - 
                if (!lstCicloThreadAtualizaStatusSAT.Contains(sCNPJ))
                {
                    foreach (string sLinha in lstCicloThreadAtualizaStatusSAT)
                    {
                        //- Se existir CNPJ verificar se é o da Construtora -
                        if (sLinha.Contains(sCNPJ))
                        {
                            try
                            {
                                arrCNPJ = sLinha.Split('#');
                                return int.Parse(arrCNPJ[1]);
                            }
                            catch
                            {
                                break;
                            };
                        }
                    }
                }
            }

            if (dicUF_CicloThreadAtualizaStatusSAT[sUF] != 0)
            {
                return dicUF_CicloThreadAtualizaStatusSAT[sUF];
            }

            // 720 when no global row exists.
            return iCicloThreadAtualizaStatusSAT;
        }
        #endregion

        #region Mensagem de Timeout para o processo M0020
        /// <summary>
        /// Retorna a mensagem de timeout que será utilizado no processo M0020 quando o tempo de consulta exceder
        /// </summary>
        /// <returns>string</returns>
        public string GetMensagem_Consulta_M0020(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // The built-in text after each full reload unless a MENSAGEM_CONSULTA_M0020 row
            // replaces it.
            return sMensagem_Consulta_M0020;
        }
        #endregion

        #region Se deve executar a etapa de validação do certificado.
        /// <summary>
        /// Se deve executar a etapa de validação do certificado.
        /// </summary>   
        /// <returns>bool</returns>
        public bool Validar_Certificado(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // False unless VALIDAR_CERTIFICADO held a bool at the last five-minute read.
            return bValidar_Certificado;
        }
        #endregion

        #region Tempo Médio de Autorização Nos Últimos Minutos
        /// <summary>
        /// Quantidade de minutos que será obtida uma amostra do tempo medio das notas
        /// </summary>   
        public int TempoMedioAutorizacaoUltimosMinutos(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 0 after a full reload without a TEMPO_MEDIO_AUTORIZACAO_ULTIMOS_MINUTOS integer.
            return iTempoMedioAutorizacaoUltimosMinutos;
        }
        #endregion

        /// <summary>
        /// Filtra as amostras para o tempomédio por emissor
        /// </summary>   
        public bool TempoMedioAutorizacaoFiltrarPorEmissor(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // False after a full reload without a bool TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_EMISSOR
            // row.
            return bTempoMedioAutorizacaoFiltrarPorEmissor;
        }

        /// <summary>
        /// Filtra as amostras para o tempomédio por UF
        /// </summary>   
        public bool TempoMedioAutorizacaoFiltrarPorUF(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // False after a full reload without a bool TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_UF row.
            return bTempoMedioAutorizacaoFiltrarPorUF;
        }

        /// <summary>
        /// Filtra as amostras para o tempomédio por Servidor
        /// </summary>   
        public bool TempoMedioAutorizacaoFiltrarPorServidor(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // False after a full reload without a bool
            // TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_SERVIDOR row.
            return bTempoMedioAutorizacaoFiltrarPorServidor;
        }
        
        #region Tempo Médio de Autorização Máximo
        /// <summary>
        /// Tempo médio máximo para continuar enviando
        /// </summary>   
        public double TempoMedioAutorizacaoMaximo(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 0 after a full reload without a TEMPO_MEDIO_AUTORIZACAO_MAXIMO number.
            return iTempoMedioAutorizacaoMaximo;
        }
        #endregion

        #region TempoMedioAutorizacaoMaximoClient
        public double TempoMedioAutorizacaoMaximoClient(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 0 after a full reload without a TEMPO_MEDIO_AUTORIZACAO_MAXIMO_CLIENT number.
            return iTempoMedioAutorizacaoMaximoClient;
        }
        #endregion

        #region Tempo da Thread de Consulta de Tempo Médio de Autorização
        /// <summary>
        /// Tempo por ciclo de Consulta de Tempo Médio
        /// </summary>   
        public int TempoThreadConsultaTempoMedio(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 0 after a full reload without a TEMPO_MEDIO_AUTORIZACAO_THREAD integer.
            return iTempoThreadConsultaTempoMedio;
        }
        #endregion

        #region TempoClientCicloThread
        public int CicloThreadEnvioTempoMedio(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 0 after a full reload without a TEMPO_CLIENT_CICLO_THREAD integer.
            return iCicloThreadEnvioTempoMedio;
        }
        #endregion

        #region TempoClientQtdeRegistros
        public int QtdeEnvioTempoMedio(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 0 after a full reload without a TEMPO_CLIENT_QTDE_REGISTROS integer.
            return iQtdeEnvioTempoMedio;
        }
        #endregion

        #region Quantidade de registros para SincronizarNotas
        /// <summary>
        /// Quantidade de registros que serão processados a cada ciclo da thread SincronizarNotas
        /// </summary>   
        public int QtdeRegistrosSincronizarNotas(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 0 after a full reload without a QUANTIDADE_REGISTROS_SINCRONIZAR_NOTA integer.
            return iQtdeRegistrosSincronizarNotas;
        }
        #endregion

        #region Exportação Imediata do Xml do SAT
        /// <summary>
        /// Indica se o xml da SAT deve ser sempre exportado e importado do arquivo local
        /// para obtenção das seguintes informações: CNPJ, UF, e YYYYMM
        /// </summary>   
        public bool ExportacaoImediataXmlSAT(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // False after a full reload without a bool EXPORTACAO_IMEDIATA_XML_SAT row.
            return bExportacaoImediataXmlSAT;
        }
        #endregion

        /// <summary>
        /// Cancelar no servidor
        /// </summary>   
        public bool Cancelamento_no_Servidor(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // False after a full reload without a bool CANCELAMENTO_NO_SERVIDOR row.
            return bCancelamento_no_Servidor;
        }

        #region Quantidade de Dias para Reprocessamento Rejeicoes
        /// <summary>
        /// Quantidade de Dias para Reprocessamento das Rejeições
        /// </summary>   
        public int Limite_Dias_Reprocessamento_Rejeitadas(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 30 after a full reload without a LIMITE_DIAS_REPROCESSAMENTO_REJEITADAS integer.
            return iLimiteDiasReprocessamentoRejeitadas;
        }
        #endregion

        #region Quantidade de Dias para Reprocessamento das Duplicidades
        /// <summary>
        /// Quantidade de Dias para Reprocessamento das Duplicidades
        /// </summary>   
        public int Limite_Dias_Reprocessamento_Duplicidades(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 7 after a full reload without a LIMITE_DIAS_REPROCESSAMENTO_DUPLICIDADES integer.
            return iLimiteDiasReprocessamentoDuplicidades;
        }
        #endregion

        #region Ambiente Homologação
        /// <summary>
        /// Indica se o ambiente do MIDe está em Homologação
        /// </summary>   
        public bool Ambiente_Homologacao(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Set back to false at each full reload and read again by the five-minute block, which
            // always runs right after a full reload.
            return bAmbiente_Homologacao;
        }
        #endregion

        #region Simular_Falha_Comunicacao
        /// <summary>
        /// UF onde o DPEC deve ser testado e a comunicação forçada a falhar
        /// </summary>        
        public bool Simular_Falha_Comunicacao(string sUF, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // False by default; filled from SIMULAR_FALHA_COMUNICACAO_ plus the UF only when
            // homologation was on at the read, and a UF outside GetUF throws.
            return dic_UF_Simular_Falha_Comunicacao[sUF];
        }
        #endregion

        #region Limite Notas Enviadas
        /// <summary>
        /// Validar um limite de notas que o cliente ainda não utilizou no ambiente de homologação
        /// </summary>
        /// <param name="sUF"></param>
        /// <returns></returns>
        public int Limite_Notas_Enviadas(string sUF, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 10 by default; a configured value of 0 or less is also turned into 10.
            return dic_UF_Limite_Notas_Enviadas[sUF];
        }
        #endregion

        #region Forcar timeout SEFAZ
        /// <summary>
        /// UF para forçar timeout com a SEFAZ
        /// </summary>
        /// <param name="sUF">Sigla da UF</param>
        public int Forcar_Timeout(string sUF, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 0 by default; read from FORCAR_TIMEOUT_ plus the UF only in homologation.
            return dic_UF_Forcar_Timeout[sUF];
        }
        #endregion

        #region Verifica se o usuario é parte dos codigos para consulta entre servidores
        /// <summary>
        /// verifica se o sistema esta na tabela de exceções
        /// </summary>
        /// <param name="sCodigo">codigo da coluna</param>
        /// <returns>true : codigo esta na lista / false : nao esta na lista</returns>
        public bool CodighosPesquisaEntreServidores(string sCodigo, bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Matches whole entries only. Example: configured "1, 2" is stored as ",1,2,", so code
            // 2 gives true and code 12 gives false.
            return sCodighosPesquisaEntreServidores.Contains("," + sCodigo + ",");
        }
        #endregion

        #region SQL - Mascara da Data Oracle
        /// <summary>
        /// Define a máscara da Data Oracle
        /// </summary>        
        public string Formato_Data_Oracle(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // The default mask until its TCS parameter is read; later reads replace it only when
            // the parameter exists.
            return sFormato_Data_Oracle;
        }
        #endregion

        #region Indica Banco PDE
        /// <summary>
        /// Indica se utilizado servidor do PDE
        /// </summary>
        /// <returns></returns>
        public bool Indica_Banco_PDE(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // Set only when INDICA_BANCO_PDE holds a bool; it is not reset first, so it keeps its
            // last value otherwise.
            return bIndica_Banco_PDE;
        }
        #endregion

        #region Quantidade de Minutos para reenviar uma nota
        /// <summary>
        /// Quantidade de minutos que deve aguardar para reenviar uma nota que foi rejeitada automática
        /// </summary>        
        public int Reenvio_Apos_Minutos(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 60 at start; the five-minute read replaces it only when REENVIO_APOS_MINUTOS holds
            // an integer and never resets it first.
            return iReenvio_Apos_Minutos;
        }
        #endregion

        #region Aguardar_Estado_Contingencia
        /// <summary>
        /// Quantidade de minutos que aguarda um estado para voltar para o normal caso tenha falha de comunicação.
        /// </summary>        
        public int Aguardar_Estado_Contingencia(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 180 at start; replaced only when AGUARDAR_ESTADO_CONTINGENCIA holds an integer.
            return iAguardar_Estado_Contingencia;
        }
        #endregion

        #region Aguardar_Certificado_Expirado
        /// <summary>
        /// Quantidade de minutos que aguarda um revalidar de certificado expirado.
        /// </summary>        
        public int Aguardar_Certificado_Expirado(bool bPesquisa = true)
        {
            Carrega_Codigos(bPesquisa);

            // 720 at start; replaced only when AGUARDAR_CERTIFICADO_EXPIRADO holds an integer.
            return iAguardar_Certificado_Expirado;
        }
        #endregion

        #region Carrega_Codigos
        /// <summary>
        /// Refreshes the static settings in two tiers under lockCodigos. The full reload rebuilds
        /// every MidParam setting when parameter 0 changes; the TCS_PARAMETROS tier runs after any
        /// full reload or once more than 300 seconds have passed since it last finished. With
        /// bPesquisa false the method only takes and releases the lock.
        /// </summary>
        private void Carrega_Codigos(bool bPesquisa)
        {
            #region Locka a função para evitar recarga entre threads
            // Held for the whole reload, parameter reads included; since the lock object is
            // static, callers on every instance wait until a running reload ends.
            lock (lockCodigos)
            {
                #region Se tem que pesquisar novamente
                // Without a search nothing is read and callers get the values of the last load;
                // before any load some lists are still null and the per-UF dictionaries empty.
                if (bPesquisa)
                {
                    // Filled only by the full reload; the homologation loops of the TCS tier also
                    // use it, so on a TCS-only run it is empty and those loops do nothing.
                    List<string> lstEstados = new List<string>();

                    // MidParamRules stays open for both tiers and is disposed when the reload
                    // ends, also when an exception leaves the method.
                    using (MidParamRules clsMidParamRules = new MidParamRules())
                    {
                        //- Se passou 5 minutos da última carga, recarrega os parâmetros diretos -
                        bool bRecarregaParametros = _dtCargaCodigos.AddSeconds(300) < System.DateTime.Now;
                        // Set only when parameter 0 changed; it alone decides whether the MidParam
                        // settings are rebuilt.
                        bool bRecarrega = false;

                        // Parameter 0 is read on every searched call, even when nothing is
                        // reloaded; FirstOrDefault keeps its first row.
                        var parametroZero = clsMidParamRules.Parametro_Especifico(0, "", 0).FirstOrDefault();
                        string sNovoReset = sUltimo_Reset;

                        // Any change of the value triggers both tiers. sUltimo_Reset is only
                        // updated after the full reload ends, so an exception during it leaves the
                        // old marker and the next searched call retries.
                        if (parametroZero.ValorDefault != sUltimo_Reset)
                        {
                            sNovoReset = parametroZero.ValorDefault;
                            bRecarregaParametros = true;
                            bRecarrega = true;
                        }

                        if (bRecarrega)
                        {
                            // Codes of every MidParam parameter fetched in the single
                            // Lista_Parametros call; a code left out here is never read, even if
                            // the loop below has a branch for it.
                            List<int> lstParams = new List<int>();

                            //- Este parâmetro deve sempre vir primeiro na lista para o sistema considerar
                            lstParams.Add(0);

                            lstParams.Add(Convert.ToInt32(dmvLxParametros.MENSAGEM_TRATADA.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.STATUS_SEFAZ_CONTINGENCIA_UF.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.HASHQRCODECAIXAALTA.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.VALIDAR_SCHEMA.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.ESTADO_PERMITE_NOTA_SERVICO.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.MENSAGEM_PESQUISA_SAT.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.ESTADO_PERMITE_CONTINGENCIA.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.DIAS_EMISSAO_NOTA.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.CARACTERES_INVALIDOS.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.TEMPO_CONTINGENCIA_AGUARDA_FILA.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.RETIRA_TERCEIRO_CONTINGENCIA_POR_AUTORIZACAO.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.TEMPO_AGUARDA_PROCESSO_INCOMPLETO.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.TIMEOUT_COMUNICACAO.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.PRAZO_LIMPEZA_LOGS.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.CODIGOS_CONTINGENCIA_AUTOMATICA.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.CODIGOS_SERVICO_PARALISADO.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.CODIGOS_DUPLICIDADE_AUTORIZACAO.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.CODIGOS_DUPLICIDADE_EVENTO.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.CODIGOS_DUPLICIDADE_INUTILIZACAO.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.STATUS_NAO_GERAR_NOVO_LOTE.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.QUANTIDADE_NOTAS_CONTINGENCIA.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.ESTADO_PERMITE_CFE.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.CICLO_THREAD_CONSULTA_STATUS_CNPJ.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.CICLO_THREAD_ENVIO_PROCESSO_INCOMPLETO.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.CICLO_THREAD_ATUALIZA_STATUS_SAT.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.AUTENTICACAO_CRIPTOGRAFADA.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.NOME_APP_MOBILE_UF.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.MENSAGEM_CONSULTA_M0020.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.LOCAL_TEMPLATE_EMAIL_PADRAO.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.ENDERECO_AGENDA_DOWNLOAD_XML.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.DIRETORIO_AGENDA_DOWNLOAD_XML.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.QTDE_REGISTROS_ATUALIZA_STATUS_CFE.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.QTDE_HORAS_ATUALIZA_STATUS_CFE.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.TEMPO_MEDIO_AUTORIZACAO_ULTIMOS_MINUTOS.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_EMISSOR.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_UF.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_SERVIDOR.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.TEMPO_MEDIO_AUTORIZACAO_MAXIMO.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.TEMPO_MEDIO_AUTORIZACAO_THREAD.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.TEMPO_MEDIO_AUTORIZACAO_MAXIMO_CLIENT.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.TEMPO_CLIENT_CICLO_THREAD.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.TEMPO_CLIENT_QTDE_REGISTROS.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.EXPORTACAO_IMEDIATA_XML_SAT.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.CANCELAMENTO_NO_SERVIDOR.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.LIMITE_DIAS_REPROCESSAMENTO_REJEITADAS.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.LIMITE_DIAS_REPROCESSAMENTO_DUPLICIDADES.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.CODIGOS_SERVIDOR_NAO_SINCRONIZADO.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.QUANTIDADES_HORAS_REPROCESSAR_REJEITADAS.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.ESTADO_UTILIZA_INTEGRADOR_SEFAZ.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.VERSAO_SCHEMA.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.CODIGOS_CONSULTA_ENTRE_SERVIDORES.Value));
                            lstParams.Add(Convert.ToInt32(dmvLxParametros.QUANTIDADE_REGISTROS_SINCRONIZAR_NOTA.Value));

                            // Settings are set back to defaults here before the rows are applied,
                            // so for each value reset here a deleted row stops having effect at
                            // the next full reload.
                            iTimeoutComunicacao = 0;
                            dicGrupo_Economico_TimeoutComunicacao = new Dictionary<int, int>();
                            dicCNPJ_TimeoutComunicacao = new Dictionary<string, int>();
                            dicUF_TimeoutComunicacao = new Dictionary<string, int>();

                            // New 99-slot arrays indexed directly by product id.
                            TempoContingenciaAguardaFila = new int[99];
                            TempoProcessoIncompleto = new int[99];
                            Mensagens_Tratadas = new List<string>();
                            StatusSefazContingenciaUF = new List<string>();
                            CodigosContingenciaAutomatica = new List<string>();
                            CodigosServicoParalisado = new List<string>();
                            CodigosServidorNaoSincronizado = new List<string>();

                            //- Incluir códigos que indicam que uma nota foi rejeitada e deve ser reprocessada -
                            CodigosServidorNaoSincronizado.Add("577");
                            // Built-in codes come first and configured codes are appended in the
                            // loop, then made distinct.
                            CodigosServidorNaoSincronizado.Add("578");
                            CodigosServidorNaoSincronizado.Add("579");

                            // Recreated with its built-in codes at each full reload; the
                            // five-minute tier appends the configured codes afterwards.
                            CodigosIndicamProcessoFinalizado = new List<string>();
                            CodigosIndicamProcessoFinalizado.Add("203");
                            CodigosIndicamProcessoFinalizado.Add("205");
                            CodigosIndicamProcessoFinalizado.Add("240");
                            CodigosIndicamProcessoFinalizado.Add("301");
                            CodigosIndicamProcessoFinalizado.Add("501");
                            CodigosIndicamProcessoFinalizado.Add("770");

                            // One unset slot until a MENSAGEM_PESQUISA_SAT row is read, which
                            // makes Mensagem_Busca_SAT return false for position 0.
                            Mensagens_Busca_SAT = new string[1];
                            iPrazo_Retencao_Logs_TXT_Central = 180;
                            bValidar_Schema_NFe = true;
                            bValidar_Schema_NFCe = true;
                            bRetira_Terceiro_Contingencia_por_Autorizacao = false;
                            bAutenticacaoCriptografada = false;
                            bExportacaoImediataXmlSAT = false;
                            bCancelamento_no_Servidor = false;
                            Caracteres_Invalidos_XML = "";
                            sCodigosDuplicidadeAutorizacao = "";
                            sCodigosDuplicidadeEvento = "";
                            sCodigosDuplicidadeInutilizacao = "";
                            sLocalTemplateEmailPadrao = "";
                            sEnderecoAgendaDownloadXML = "";
                            sDiretorioAgendaDownloadXML = "";
                            sCodighosPesquisaEntreServidores = "";
                            iTempoMedioAutorizacaoUltimosMinutos = 0;
                            bTempoMedioAutorizacaoFiltrarPorEmissor = false;
                            bTempoMedioAutorizacaoFiltrarPorUF = false;
                            bTempoMedioAutorizacaoFiltrarPorServidor = false;
                            iTempoMedioAutorizacaoMaximo = 0;
                            iTempoMedioAutorizacaoMaximoClient = 0;
                            iTempoThreadConsultaTempoMedio = 0;
                            iCicloThreadEnvioTempoMedio = 0;
                            iQtdeEnvioTempoMedio = 0;
                            iQtdeRegistrosSincronizarNotas = 0;
                            iLimiteDiasReprocessamentoRejeitadas = 30;
                            iLimiteDiasReprocessamentoDuplicidades = 7;
                            iQuantidadeHorasReprocessarRejeitadas = 11;

                            // Every product slot gets 300 for incomplete processes; the queue
                            // waiting array keeps 0.
                            for (int iCount = 0; iCount < 99; iCount++)
                            {
                                TempoProcessoIncompleto[iCount] = 300;
                            }

                            iCicloThreadConsultaCNPJ = 10;
                            lstCicloThreadConsultaCNPJ = new List<string>();
                            dicUF_CicloThreadConsultaCNPJ = new Dictionary<string, int>();
                            iCicloThreadProcessoIncompleto = 10;
                            lstCicloThreadProcessoIncompleto = new List<string>();
                            dicUF_CicloThreadProcessoIncompleto = new Dictionary<string, int>();
                            iCicloThreadAtualizaStatusSAT = 720;
                            lstCicloThreadAtualizaStatusSAT = new List<string>();
                            dicUF_CicloThreadAtualizaStatusSAT = new Dictionary<string, int>();
                            // A new list each time, so getVersaoSchema never mixes rows from an
                            // earlier load.
                            listaVersaoSchema = new List<VersaoSchema>();
                            sMensagem_Consulta_M0020 = "O processo de autorização não conseguiu obter retorno. Faça uma consulta da nota para decidir a ação a ser tomada.";
                            // One query for all codes in lstParams; rows are applied in the order
                            // Lista_Parametros returns, which decides the winner wherever a later
                            // row overwrites an earlier one.
                            List<MID6601.BO.MidParamDS.MidParam> lstTodosParamBase = clsMidParamRules.Lista_Parametros(lstParams, "", 0);
                            // Separators for list values: comma, semicolon and #.
                            char[] delimiterChars = { ',', ';', '#' };

                            // Reset here and read again by the TCS tier, which always runs after a
                            // full reload.
                            bAmbiente_Homologacao = false;

                            using (GeoMunicipioRules clsGeoMunicipio = new GeoMunicipioRules())
                            {
                                // The UF list that keys every per-UF dictionary; each dictionary
                                // is recreated below with one default entry per UF.
                                lstEstados = clsGeoMunicipio.GetUF();
                                dicUF_HASHQRCODEUPPER = new Dictionary<string, bool>();
                                dicUF_Permite_Nota_Servico = new Dictionary<string, bool>();
                                dicUF_Permite_Contingencia = new Dictionary<string, bool>();
                                dicUF_Permite_CFe = new Dictionary<string, bool>();
                                dicUF_Limite_Dias_Emissao_NFe = new Dictionary<string, int>();
                                dicUF_Limite_Dias_Emissao_NFCe = new Dictionary<string, int>();
                                dicUF_QtdNotasContingencia = new Dictionary<string, int>();
                                dic_UF_Simular_Falha_Comunicacao = new Dictionary<string, bool>();
                                dic_UF_Limite_Notas_Enviadas = new Dictionary<string, int>();
                                dic_UF_Forcar_Timeout = new Dictionary<string, int>();
                                dicUF_Utiliza_Integrador = new Dictionary<string, bool>();

                                foreach (string sEstado in lstEstados)
                                {
                                    // Defaults per UF: no upper-case hash, service notes and
                                    // contingency allowed, no CF-e, 365 days, one contingency
                                    // note, cycles and timeout not set, no simulated failure, a
                                    // limit of 10, no forced timeout and no integrator.
                                    dicUF_HASHQRCODEUPPER.Add(sEstado, false);
                                    dicUF_Permite_Nota_Servico.Add(sEstado, true);
                                    dicUF_Permite_Contingencia.Add(sEstado, true);
                                    dicUF_Permite_CFe.Add(sEstado, false);
                                    dicUF_Limite_Dias_Emissao_NFe.Add(sEstado, 365);
                                    dicUF_Limite_Dias_Emissao_NFCe.Add(sEstado, 365);
                                    dicUF_QtdNotasContingencia.Add(sEstado, 1);
                                    dicUF_CicloThreadConsultaCNPJ.Add(sEstado, 0);
                                    dicUF_CicloThreadProcessoIncompleto.Add(sEstado, 0);
                                    dicUF_CicloThreadAtualizaStatusSAT.Add(sEstado, 0);
                                    dicUF_TimeoutComunicacao.Add(sEstado, 0);
                                    dic_UF_Simular_Falha_Comunicacao.Add(sEstado, false);
                                    dic_UF_Limite_Notas_Enviadas.Add(sEstado, 10);
                                    dic_UF_Forcar_Timeout.Add(sEstado, 0);
                                    dicUF_Utiliza_Integrador.Add(sEstado, false);
                                }
                            }

                            foreach (MID6601.BO.MidParamDS.MidParam clsParametro in lstTodosParamBase)
                            {
                                // Every row is split as a list whatever its code: the value is
                                // wrapped in commas and split on comma, semicolon and # with empty
                                // parts dropped. Example: "A;B#C" gives A, B and C, and a null
                                // value gives no parts.
                                var codigosServidorStrings = ("," + clsParametro.ValorDefault + ",").Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);

                                // The row of parameter 0 updates the reset marker to the value
                                // returned in this same load.
                                if (clsParametro.CodigoParametro == 0)
                                    sNovoReset = clsParametro.ValorDefault;

                                //- MENSAGEM_TRATADA -
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.MENSAGEM_TRATADA.Value))
                                {
                                    // Stored trimmed and upper case for the case-insensitive test
                                    // in Permite_Salvar_Contingencia_Mensagem; a message
                                    // containing a comma, semicolon or # is split into pieces.
                                    foreach (string stMensagem in codigosServidorStrings)
                                        Mensagens_Tratadas.Add(stMensagem.Trim().ToUpper());
                                }

                                //- MENSAGEM_PESQUISA_SAT -
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.MENSAGEM_PESQUISA_SAT.Value))
                                {
                                    // Sized to this row's parts; a second row with the same code
                                    // replaces the whole array, so positions refer to the last row
                                    // read.
                                    Mensagens_Busca_SAT = new string[codigosServidorStrings.Count()];

                                    int iCount = 0;
                                    foreach (string stMensagem in codigosServidorStrings)
                                    {
                                        Mensagens_Busca_SAT[iCount] = stMensagem.Trim().ToUpper();
                                        iCount++;
                                    }
                                }

                                //- STATUS_SEFAZ_CONTINGENCIA_UF -
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.STATUS_SEFAZ_CONTINGENCIA_UF.Value))
                                {
                                    // Trimmed codes are appended and then made distinct, so a code
                                    // repeated across several rows appears once.
                                    foreach (string stMensagem in codigosServidorStrings)
                                    {
                                        if (stMensagem != "")
                                        {
                                            StatusSefazContingenciaUF.Add(stMensagem.Trim());
                                        }
                                    }

                                    StatusSefazContingenciaUF = StatusSefazContingenciaUF.Distinct().ToList();
                                }

                                // Each VERSAO_SCHEMA row is kept as a separate entry; nulls become
                                // empty strings for the comparisons in getVersaoSchema.
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.VERSAO_SCHEMA.Value))
                                {
                                    listaVersaoSchema.Add(new VersaoSchema()
                                    {
                                        idProduto = clsParametro.IdProduto ?? 0,
                                        uf = string.IsNullOrEmpty(clsParametro.SiglaUf) ? "" : clsParametro.SiglaUf,
                                        cnpj = string.IsNullOrEmpty(clsParametro.CnpjCpf) ? "" : clsParametro.CnpjCpf,
                                        valor = string.IsNullOrEmpty(clsParametro.ValorDefault) ? "" : clsParametro.ValorDefault
                                    });
                                }

                                //-HASHQRCODECAIXAALTA-
                                if ((clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.HASHQRCODECAIXAALTA.Value)) && (Boolean.TryParse(clsParametro.ValorDefault, out bRetorno)))
                                    dicUF_HASHQRCODEUPPER[clsParametro.SiglaUf] = Boolean.Parse(clsParametro.ValorDefault);

                                //- VALIDAR_SCHEMA -
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.VALIDAR_SCHEMA.Value))
                                {
                                    // Rows without a product are ignored; continue ends this row,
                                    // and no later branch handles the same code.
                                    if (!clsParametro.IdProduto.HasValue)
                                        continue;

                                    // Only NF-e and NFC-e product ids set a flag; rows of other
                                    // products are read and dropped.
                                    if (Boolean.TryParse(clsParametro.ValorDefault, out bRetorno))
                                    {
                                        if (clsParametro.IdProduto == TipoProduto.NFe.GetHashCode() && clsParametro.IdProduto.HasValue)
                                            bValidar_Schema_NFe = Boolean.Parse(clsParametro.ValorDefault);
                                        else if (clsParametro.IdProduto == TipoProduto.NFCe.GetHashCode() && clsParametro.IdProduto.HasValue)
                                            bValidar_Schema_NFCe = Boolean.Parse(clsParametro.ValorDefault);
                                    }
                                }

                                //-ESTADO_PERMITE_NOTA_SERVICO-
                                if ((clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.ESTADO_PERMITE_NOTA_SERVICO.Value)) && (Boolean.TryParse(clsParametro.ValorDefault, out bRetorno)))
                                    dicUF_Permite_Nota_Servico[clsParametro.SiglaUf] = Boolean.Parse(clsParametro.ValorDefault);

                                //-ESTADO_PERMITE_CONTINGENCIA-
                                if ((clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.ESTADO_PERMITE_CONTINGENCIA.Value)) && (Boolean.TryParse(clsParametro.ValorDefault, out bRetorno)))
                                    dicUF_Permite_Contingencia[clsParametro.SiglaUf] = Boolean.Parse(clsParametro.ValorDefault);

                                //-ESTADO_PERMITE_CFE-
                                if ((clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.ESTADO_PERMITE_CFE.Value)) && (Boolean.TryParse(clsParametro.ValorDefault, out bRetorno)))
                                    dicUF_Permite_CFe[clsParametro.SiglaUf] = Boolean.Parse(clsParametro.ValorDefault);

                                //- ESTADO_UTILIZA_INTEGRADOR_SEFAZ -
                                if ((clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.ESTADO_UTILIZA_INTEGRADOR_SEFAZ.Value)) && (Boolean.TryParse(clsParametro.ValorDefault, out bRetorno)))
                                    dicUF_Utiliza_Integrador[clsParametro.SiglaUf] = Boolean.Parse(clsParametro.ValorDefault);

                                //-DIAS_EMISSAO_NOTA-
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.DIAS_EMISSAO_NOTA.Value))
                                {
                                    // Rows without a product are skipped. A row without UF sets
                                    // the limit for every UF and a row with UF for that UF; rows
                                    // apply in order, so a later row overwrites an earlier one for
                                    // the same UF and product.
                                    if (!clsParametro.IdProduto.HasValue)
                                        continue;

                                    if (Int32.TryParse(clsParametro.ValorDefault, out iRetorno))
                                    {
                                        if (clsParametro.SiglaUf.IsNullOrEmpty())
                                        {
                                            foreach (string sUF in lstEstados)
                                            {
                                                if (clsParametro.IdProduto == TipoProduto.NFe.GetHashCode() && clsParametro.IdProduto.HasValue && Int32.TryParse(clsParametro.ValorDefault, out iRetorno))
                                                    dicUF_Limite_Dias_Emissao_NFe[sUF] = Int32.Parse(clsParametro.ValorDefault);
                                                else if (clsParametro.IdProduto == TipoProduto.NFCe.GetHashCode() && clsParametro.IdProduto.HasValue && Int32.TryParse(clsParametro.ValorDefault, out iRetorno))
                                                    dicUF_Limite_Dias_Emissao_NFCe[sUF] = Int32.Parse(clsParametro.ValorDefault);
                                            }
                                        }
                                        else
                                        {
                                            if (clsParametro.IdProduto == TipoProduto.NFe.GetHashCode() && clsParametro.IdProduto.HasValue && Int32.TryParse(clsParametro.ValorDefault, out iRetorno))
                                                dicUF_Limite_Dias_Emissao_NFe[clsParametro.SiglaUf] = Int32.Parse(clsParametro.ValorDefault);
                                            else if (clsParametro.IdProduto == TipoProduto.NFCe.GetHashCode() && clsParametro.IdProduto.HasValue && Int32.TryParse(clsParametro.ValorDefault, out iRetorno))
                                                dicUF_Limite_Dias_Emissao_NFCe[clsParametro.SiglaUf] = Int32.Parse(clsParametro.ValorDefault);
                                        }
                                    }
                                }

                                //- QUANTIDADE_NOTAS_CONTINGENCIA -
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.QUANTIDADE_NOTAS_CONTINGENCIA.Value))
                                {
                                    // Only the row without UF is applied here, to every UF; UF
                                    // rows are applied after the loop, so they win whatever the
                                    // row order.
                                    if (!clsParametro.SiglaUf.IsNullOrEmpty())
                                        continue;

                                    if (Int32.TryParse(clsParametro.ValorDefault, out iRetorno))
                                    {
                                        foreach (string sUF in lstEstados)
                                        {
                                            dicUF_QtdNotasContingencia[sUF] = Int32.Parse(clsParametro.ValorDefault);
                                        }
                                    }
                                }

                                //- Carrega caracteres que não são válidos -
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.CARACTERES_INVALIDOS.Value))
                                {
                                    // Kept verbatim, without splitting; a later row of the same
                                    // code replaces it.
                                    Caracteres_Invalidos_XML = clsParametro.ValorDefault;
                                }

                                //- Carrega os códigos da consulta entre servidores -
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.CODIGOS_CONSULTA_ENTRE_SERVIDORES.Value))
                                {
                                    // Spaces are removed and the list wrapped in commas, for
                                    // example "1, 2" becomes ",1,2,".
                                    sCodighosPesquisaEntreServidores = "," + clsParametro.ValorDefault.Replace(" ", "") + ",";
                                }

                                //- Obtém quantidade de tempo para aguardar uma contingência na fila -
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.TEMPO_CONTINGENCIA_AGUARDA_FILA.Value))
                                {
                                    // Rows without a product are skipped; the product id then
                                    // indexes the 99-slot array, and an id of 99 or more throws
                                    // out of the reload.
                                    if (!clsParametro.IdProduto.HasValue)
                                        continue;

                                    if (Int32.TryParse(clsParametro.ValorDefault, out iRetorno))
                                    {
                                        TempoContingenciaAguardaFila[(int)clsParametro.IdProduto] = Int32.Parse(clsParametro.ValorDefault);
                                    }
                                }

                                //- Obtém quantidade de tempo para aguardar um processo incompleto entrar em contingência -
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.TEMPO_AGUARDA_PROCESSO_INCOMPLETO.Value))
                                {
                                    // Same rule as the queue waiting time, for the
                                    // incomplete-process array.
                                    if (!clsParametro.IdProduto.HasValue)
                                        continue;

                                    if (Int32.TryParse(clsParametro.ValorDefault, out iRetorno))
                                    {
                                        TempoProcessoIncompleto[(int)clsParametro.IdProduto] = Int32.Parse(clsParametro.ValorDefault);
                                    }
                                }

                                //- Retira o terceiro registro da tcs_contingencia para os produtos NF-e e NFC-e -
                                if ((clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.RETIRA_TERCEIRO_CONTINGENCIA_POR_AUTORIZACAO.Value))
                                    && (Boolean.TryParse(clsParametro.ValorDefault, out bRetorno)))
                                {
                                    // The last row with a bool value decides.
                                    bRetira_Terceiro_Contingencia_por_Autorizacao = Boolean.Parse(clsParametro.ValorDefault);
                                }

                                //-AUTENTICACAO_CRIPTOGRAFADA-
                                if ((clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.AUTENTICACAO_CRIPTOGRAFADA.Value))
                                    && (Boolean.TryParse(clsParametro.ValorDefault, out bRetorno)))
                                    bAutenticacaoCriptografada = Boolean.Parse(clsParametro.ValorDefault);

                                // Template path, address and directory are copied verbatim; the
                                // last row of each code wins.
                                if ((clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.LOCAL_TEMPLATE_EMAIL_PADRAO.Value)))
                                    sLocalTemplateEmailPadrao = clsParametro.ValorDefault;

                                if ((clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.ENDERECO_AGENDA_DOWNLOAD_XML.Value)))
                                    sEnderecoAgendaDownloadXML = clsParametro.ValorDefault;

                                if ((clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.DIRETORIO_AGENDA_DOWNLOAD_XML.Value)))
                                    sDiretorioAgendaDownloadXML = clsParametro.ValorDefault;

                                //- Carrega o timeout por CNPJ -
                                if ((clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.TIMEOUT_COMUNICACAO.Value)) && (Int32.TryParse(clsParametro.ValorDefault, out iRetorno)))
                                {
                                    // Each row lands at one level, picked by the first filled
                                    // field: CNPJ, economic group, UF, else global. Add throws on
                                    // a repeated CNPJ or group and the catch drops that row, so
                                    // the first wins there; for a UF the first non-zero value
                                    // wins; each later global row overwrites the global value.
                                    try
                                    {
                                        if (!clsParametro.CnpjCpf.IsNullOrEmpty())
                                            dicCNPJ_TimeoutComunicacao.Add(clsParametro.CnpjCpf, iRetorno);
                                        else if (!clsParametro.GrupoEconomico.IsNullOrEmpty())
                                            dicGrupo_Economico_TimeoutComunicacao.Add((int)clsParametro.GrupoEconomico, iRetorno);
                                        else if (!clsParametro.SiglaUf.IsNullOrEmpty())
                                        {
                                            if (!dicUF_TimeoutComunicacao.ContainsKey(clsParametro.SiglaUf) || dicUF_TimeoutComunicacao[clsParametro.SiglaUf] == 0)
                                                dicUF_TimeoutComunicacao[clsParametro.SiglaUf] = iRetorno;
                                        }
                                        else
                                            iTimeoutComunicacao = iRetorno;
                                    }
                                    catch { }
                                }

                                // Only central-type rows count; continue skips rows of other
                                // types.
                                if ((clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.PRAZO_LIMPEZA_LOGS.Value)))
                                {
                                    if (clsParametro.TipoParametro != Convert.ToInt16(dmvLxTipoParametro.CENTRAL.Value))
                                        continue;

                                    if (Int32.TryParse(clsParametro.ValorDefault, out iRetorno))
                                    {
                                        iPrazo_Retencao_Logs_TXT_Central = Int32.Parse(clsParametro.ValorDefault);
                                    }
                                }

                                //- CODIGOS_CONTINGENCIA_AUTOMATICA -
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.CODIGOS_CONTINGENCIA_AUTOMATICA.Value))
                                {
                                    // Appended trimmed and then made distinct, as for the
                                    // contingency status codes.
                                    foreach (string stMensagem in codigosServidorStrings)
                                    {
                                        if (stMensagem != "")
                                        {
                                            CodigosContingenciaAutomatica.Add(stMensagem.Trim());
                                        }
                                    }

                                    CodigosContingenciaAutomatica = CodigosContingenciaAutomatica.Distinct().ToList();
                                }

                                //- CODIGOS_SERVICO_PARALISADO -
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.CODIGOS_SERVICO_PARALISADO.Value))
                                {
                                    // Appended trimmed and then made distinct.
                                    foreach (string stMensagem in codigosServidorStrings)
                                    {
                                        if (stMensagem != "")
                                        {
                                            CodigosServicoParalisado.Add(stMensagem.Trim());
                                        }
                                    }

                                    CodigosServicoParalisado = CodigosServicoParalisado.Distinct().ToList();
                                }

                                //- CODIGOS_DUPLICIDADE_AUTORIZACAO -
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.CODIGOS_DUPLICIDADE_AUTORIZACAO.Value))
                                {
                                    // Wraps in commas and folds a doubled comma: "A,B" becomes
                                    // ",A,B," and ",A,B" does not leave an empty entry at the
                                    // front.
                                    sCodigosDuplicidadeAutorizacao = ("," + clsParametro.ValorDefault + ",").Replace(",,", ",");
                                }

                                //- CODIGOS_DUPLICIDADE_EVENTO -
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.CODIGOS_DUPLICIDADE_EVENTO.Value))
                                {
                                    sCodigosDuplicidadeEvento = ("," + clsParametro.ValorDefault + ",").Replace(",,", ",");
                                }

                                //- CODIGOS_DUPLICIDADE_INUTILIZACAO -
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.CODIGOS_DUPLICIDADE_INUTILIZACAO.Value))
                                {
                                    sCodigosDuplicidadeInutilizacao = ("," + clsParametro.ValorDefault + ",").Replace(",,", ",");
                                }

                                //- STATUS_NAO_GERAR_NOVO_LOTE -
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.STATUS_NAO_GERAR_NOVO_LOTE.Value))
                                {
                                    sCodigosNaoGerarNovoLote = ("," + clsParametro.ValorDefault + ",").Replace(",,", ",");
                                }

                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.CICLO_THREAD_CONSULTA_STATUS_CNPJ.Value)
                                    && Int32.TryParse(clsParametro.ValorDefault, out iRetorno))
                                {
                                    // A row with neither CNPJ nor UF sets the global ciclo, and a
                                    // row with only a UF sets that UF's ciclo. Every row with a
                                    // CNPJ is kept as a "CNPJ#valor" string. For example,
                                    // "12345678000199#30" gives 30 seconds for that CNPJ.
                                    if (clsParametro.CnpjCpf.IsNullOrEmpty() && clsParametro.SiglaUf.IsNullOrEmpty())
                                        iCicloThreadConsultaCNPJ = Int32.Parse(clsParametro.ValorDefault);
                                    else if (clsParametro.CnpjCpf.IsNullOrEmpty())
                                        dicUF_CicloThreadConsultaCNPJ[clsParametro.SiglaUf] = Int32.Parse(clsParametro.ValorDefault);
                                    else if (!lstCicloThreadConsultaCNPJ.Contains(clsParametro.CnpjCpf))
                                        lstCicloThreadConsultaCNPJ.Add(clsParametro.CnpjCpf + "#" + clsParametro.ValorDefault);
                                }

                                // Same three-level rule as the consultation cycle above.
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.CICLO_THREAD_ENVIO_PROCESSO_INCOMPLETO.Value)
                                    && Int32.TryParse(clsParametro.ValorDefault, out iRetorno))
                                {
                                    if (clsParametro.CnpjCpf.IsNullOrEmpty() && clsParametro.SiglaUf.IsNullOrEmpty())
                                        iCicloThreadProcessoIncompleto = Int32.Parse(clsParametro.ValorDefault);
                                    else if (clsParametro.CnpjCpf.IsNullOrEmpty())
                                        dicUF_CicloThreadProcessoIncompleto[clsParametro.SiglaUf] = Int32.Parse(clsParametro.ValorDefault);
                                    else if (!lstCicloThreadProcessoIncompleto.Contains(clsParametro.CnpjCpf))
                                        lstCicloThreadProcessoIncompleto.Add(clsParametro.CnpjCpf + "#" + clsParametro.ValorDefault);
                                }

                                // Same three-level rule as the consultation cycle above.
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.CICLO_THREAD_ATUALIZA_STATUS_SAT.Value)
                                    && Int32.TryParse(clsParametro.ValorDefault, out iRetorno))
                                {
                                    if (clsParametro.CnpjCpf.IsNullOrEmpty() && clsParametro.SiglaUf.IsNullOrEmpty())
                                        iCicloThreadAtualizaStatusSAT = Int32.Parse(clsParametro.ValorDefault);
                                    else if (clsParametro.CnpjCpf.IsNullOrEmpty())
                                        dicUF_CicloThreadAtualizaStatusSAT[clsParametro.SiglaUf] = Int32.Parse(clsParametro.ValorDefault);
                                    else if (!lstCicloThreadAtualizaStatusSAT.Contains(clsParametro.CnpjCpf))
                                        lstCicloThreadAtualizaStatusSAT.Add(clsParametro.CnpjCpf + "#" + clsParametro.ValorDefault);
                                }

                                // Not reset before the loop, so with no row it keeps the value
                                // from an earlier load.
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.NOME_APP_MOBILE_UF.Value))
                                {
                                    sNomeAppMobileUF = clsParametro.ValorDefault;
                                }

                                // Replaces the built-in text restored at the start of this reload.
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.MENSAGEM_CONSULTA_M0020.Value))
                                {
                                    sMensagem_Consulta_M0020 = clsParametro.ValorDefault;
                                }

                                // Neither this nor the hours value below is reset before the loop,
                                // so each keeps its last integer when its row is missing.
                                if ((clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.QTDE_REGISTROS_ATUALIZA_STATUS_CFE.Value)
                                    && (Int32.TryParse(clsParametro.ValorDefault, out iRetorno))))
                                    iQtdeRegistrosAtualizaStatusCFe = Int32.Parse(clsParametro.ValorDefault);

                                if ((clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.QTDE_HORAS_ATUALIZA_STATUS_CFE.Value)
                                    && (Int32.TryParse(clsParametro.ValorDefault, out iRetorno))))
                                    iQtdeHorasAtualizaStatusCFe = Int32.Parse(clsParametro.ValorDefault);

                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.TEMPO_MEDIO_AUTORIZACAO_ULTIMOS_MINUTOS.Value)
                                    && (Int32.TryParse(clsParametro.ValorDefault, out iRetorno)))
                                    iTempoMedioAutorizacaoUltimosMinutos = Int32.Parse(clsParametro.ValorDefault);

                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_EMISSOR.Value)
                                && (Boolean.TryParse(clsParametro.ValorDefault, out bRetorno)))
                                    bTempoMedioAutorizacaoFiltrarPorEmissor = Boolean.Parse(clsParametro.ValorDefault);

                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_UF.Value)
                                && (Boolean.TryParse(clsParametro.ValorDefault, out bRetorno)))
                                    bTempoMedioAutorizacaoFiltrarPorUF = Boolean.Parse(clsParametro.ValorDefault);

                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.TEMPO_MEDIO_AUTORIZACAO_FILTRAR_POR_SERVIDOR.Value)
                                && (Boolean.TryParse(clsParametro.ValorDefault, out bRetorno)))
                                    bTempoMedioAutorizacaoFiltrarPorServidor = Boolean.Parse(clsParametro.ValorDefault);

                                // Double.TryParse follows the current culture's decimal separator,
                                // and a fractional value is kept.
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.TEMPO_MEDIO_AUTORIZACAO_MAXIMO.Value)
                                && (Double.TryParse(clsParametro.ValorDefault, out dRetorno)))
                                    iTempoMedioAutorizacaoMaximo = Double.Parse(clsParametro.ValorDefault);

                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.TEMPO_MEDIO_AUTORIZACAO_MAXIMO_CLIENT.Value)
                                && (Double.TryParse(clsParametro.ValorDefault, out dRetorno)))
                                    iTempoMedioAutorizacaoMaximoClient = Double.Parse(clsParametro.ValorDefault);

                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.TEMPO_MEDIO_AUTORIZACAO_THREAD.Value)
                                && (Int32.TryParse(clsParametro.ValorDefault, out iRetorno)))
                                    iTempoThreadConsultaTempoMedio = Int32.Parse(clsParametro.ValorDefault);

                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.TEMPO_CLIENT_CICLO_THREAD.Value)
                                && (Int32.TryParse(clsParametro.ValorDefault, out iRetorno)))
                                    iCicloThreadEnvioTempoMedio = Int32.Parse(clsParametro.ValorDefault);

                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.TEMPO_CLIENT_QTDE_REGISTROS.Value)
                                && (Int32.TryParse(clsParametro.ValorDefault, out iRetorno)))
                                    iQtdeEnvioTempoMedio = Int32.Parse(clsParametro.ValorDefault);

                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.QUANTIDADE_REGISTROS_SINCRONIZAR_NOTA.Value)
                                && (Int32.TryParse(clsParametro.ValorDefault, out iRetorno)))
                                    iQtdeRegistrosSincronizarNotas = Int32.Parse(clsParametro.ValorDefault);

                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.EXPORTACAO_IMEDIATA_XML_SAT.Value)
                                && (Boolean.TryParse(clsParametro.ValorDefault, out bRetorno)))
                                    bExportacaoImediataXmlSAT = Boolean.Parse(clsParametro.ValorDefault);

                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.CANCELAMENTO_NO_SERVIDOR.Value)
                                && (Boolean.TryParse(clsParametro.ValorDefault, out bRetorno)))
                                    bCancelamento_no_Servidor = Boolean.Parse(clsParametro.ValorDefault);

                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.LIMITE_DIAS_REPROCESSAMENTO_REJEITADAS.Value)
                                && (Int32.TryParse(clsParametro.ValorDefault, out iRetorno)))
                                    iLimiteDiasReprocessamentoRejeitadas = Int32.Parse(clsParametro.ValorDefault);

                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.LIMITE_DIAS_REPROCESSAMENTO_DUPLICIDADES.Value)
                                && (Int32.TryParse(clsParametro.ValorDefault, out iRetorno)))
                                    iLimiteDiasReprocessamentoDuplicidades = Int32.Parse(clsParametro.ValorDefault);

                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.QUANTIDADES_HORAS_REPROCESSAR_REJEITADAS.Value)
                                && (Int32.TryParse(clsParametro.ValorDefault, out iRetorno)))
                                    iQuantidadeHorasReprocessarRejeitadas = Int32.Parse(clsParametro.ValorDefault);

                                // Configured codes join the built-in ones, then the list is made
                                // distinct.
                                if (clsParametro.CodigoParametro == Convert.ToInt32(dmvLxParametros.CODIGOS_SERVIDOR_NAO_SINCRONIZADO.Value))
                                {
                                    foreach (string stMensagem in codigosServidorStrings)
                                    {
                                        if (stMensagem != "")
                                        {
                                            CodigosServidorNaoSincronizado.Add(stMensagem.Trim());
                                        }
                                    }

                                    CodigosServidorNaoSincronizado = CodigosServidorNaoSincronizado.Distinct().ToList();
                                }
                            }

                            List<MID6601.BO.MidParamDS.MidParam> lstParamBase;

                            // Second read of QUANTIDADE_NOTAS_CONTINGENCIA, for its UF rows.
                            // Running after the main loop lets each UF's own value override the
                            // global one. Example: global 5 and SP 20 leave SP at 20 and every
                            // other UF at 5.
                            lstParamBase = clsMidParamRules.Parametro_Especifico(Convert.ToInt32(dmvLxParametros.QUANTIDADE_NOTAS_CONTINGENCIA.Value), "", 0);
                            foreach (MID6601.BO.MidParamDS.MidParam clsParametro in lstParamBase)
                            {
                                // Rows without UF were already applied in the loop and are skipped
                                // here.
                                if (!clsParametro.SiglaUf.IsNullOrEmpty() && Int32.TryParse(clsParametro.ValorDefault, out iRetorno))
                                {
                                    dicUF_QtdNotasContingencia[clsParametro.SiglaUf] = Int32.Parse(clsParametro.ValorDefault);
                                }
                            }

                            // Stored only after every row was applied; the value from parameter
                            // 0's own row in the loop takes precedence over the one read at the
                            // start.
                            sUltimo_Reset = sNovoReset;
                        }

                        #region Parâmetros diretos TCS_PARAMETROS e TCS_PARAMETROS_TIPOSERVICO
                        // Runs after every full reload, or when 300 seconds have passed since this
                        // block last finished; since the stamp starts at type load, the first
                        // timed run comes 300 seconds after it.
                        if (bRecarregaParametros)
                        {
                            // Values reset here return to their defaults before the read, so a
                            // missing or invalid parameter gives the default; values read later in
                            // this block without a reset keep their last value instead.
                            bSomenteURLCentral = false;
                            bCompararAutorizadasNFe = true;
                            bCompararAutorizadasNFCe = true;
                            iTempoNovaConsulta = 0;
                            sErros_Email_Bloquear = "";
                            iQuantidadeNotasNFe = 100;
                            iQuantidadeNotasNFCe = 100;
                            iQuantidadeNotasCFe = 100;
                            iQuantidadeEmissores = 5;
                            Rejeicao999Automatica = new List<string>();
                            iTempoServicoParalisado = 30;
                            bValidar_Certificado = false;
                            iQuantidadeThreadsNFe = 20;
                            iQuantidadeThreadsNFCe = 20;
                            bSimulaComunicacaoSEFAZ = false;

                            using (TcsParametrosRules clsParametrosRules = new TcsParametrosRules())
                            {
                                #region Obtém os Códigos que Indicam um processo completo
                                // Up to the homologation loops each read sits in its own try, so
                                // one failing parameter leaves its setting unchanged and the
                                // others are still read.
                                TcsParametrosRules.Parametro_Valor clsParametroBase = null;
                                try
                                {
                                    clsParametroBase = clsParametrosRules.Parametro("CODIGOS_INDICAM_PROCESSO_FINAL", true);
                                    if (clsParametroBase != null)
                                    {
                                        // Comma-separated only; blank parts and codes already
                                        // present are skipped, so repeated reads do not duplicate
                                        // entries in the shared list.
                                        string[] arrLista = clsParametroBase.ValorParametro.Split(',');

                                        foreach (string sCodigo in arrLista)
                                        {
                                            if (!sCodigo.Trim().IsNullOrEmpty() && !CodigosIndicamProcessoFinalizado.Contains(sCodigo.Trim()))
                                            {
                                                CodigosIndicamProcessoFinalizado.Add(sCodigo.Trim());
                                            }
                                        }
                                    }
                                }
                                catch { }
                                #endregion

                                #region Obtém a hora limite para processo incompleto
                                try
                                {
                                    clsParametroBase = clsParametrosRules.Parametro("HORA_LIMITE_PROCESSO_INCOMPLETO", true);
                                    if (clsParametroBase != null)
                                    {
                                        // Expects HH:MM: characters 0-1 give the hour and 3-4 the
                                        // minute, on today's date at read time. Example: 18:30
                                        // gives 18:30:00 today. A value that does not parse leaves
                                        // the previous time.
                                        horaLimite = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                                            Int32.Parse(clsParametroBase.ValorParametro.Substring(0, 2)),
                                            Int32.Parse(clsParametroBase.ValorParametro.Substring(3, 2)), 0);
                                    }
                                }
                                catch { }
                                #endregion

                                #region Obtém o SOMENTE_URL_CENTRAL
                                try
                                {
                                    clsParametroBase = clsParametrosRules.Parametro("SOMENTE_URL_CENTRAL", true);
                                    if (clsParametroBase != null && Boolean.TryParse(clsParametroBase.ValorParametro, out bRetorno))
                                    {
                                        bSomenteURLCentral = Boolean.Parse(clsParametroBase.ValorParametro);
                                    }
                                }
                                catch { }
                                #endregion

                                #region Obtém o TEMPO_NOVA_CONSULTA
                                try
                                {
                                    clsParametroBase = clsParametrosRules.Parametro("TEMPO_NOVA_CONSULTA", true);
                                    if (clsParametroBase != null && Int32.TryParse(clsParametroBase.ValorParametro, out iRetorno))
                                    {
                                        iTempoNovaConsulta = Int32.Parse(clsParametroBase.ValorParametro);
                                    }
                                }
                                catch { }
                                #endregion

                                try
                                {
                                    //- Obtém lista de erros que não devem ser enviados por e-mail -
                                    clsParametroBase = clsParametrosRules.Parametro("ERROS_EMAIL_BLOQUEAR", true);
                                    if (clsParametroBase != null)
                                    {
                                        sErros_Email_Bloquear = clsParametroBase.ValorParametro;
                                    }
                                }
                                catch { }

                                #region Obtém a Quantidade de Notas por Produto
                                try
                                {
                                    // The key is the prefix plus the enum name, QUANTIDADENOTAS
                                    // followed by NFe; an empty format string gives the same name
                                    // as ToString().
                                    clsParametroBase = clsParametrosRules.Parametro("QUANTIDADENOTAS" + TipoProduto.NFe.ToString(""), true);
                                    if (clsParametroBase != null)
                                    {
                                        if (int.TryParse(clsParametroBase.ValorParametro, out iRetorno))
                                            iQuantidadeNotasNFe = Int32.Parse(clsParametroBase.ValorParametro);
                                    }
                                }
                                catch { }
                                #endregion


                                #region Obtém a Quantidade de Emissores para Manifestação
                                try
                                {
                                    // The key is QUANTIDADEEMISSORESMANIFESTACAO followed by the
                                    // NFeEntrada name.
                                    clsParametroBase = clsParametrosRules.Parametro("QUANTIDADEEMISSORESMANIFESTACAO" + TipoProduto.NFeEntrada.ToString(""), true);
                                    if (clsParametroBase != null)
                                    {
                                        if (int.TryParse(clsParametroBase.ValorParametro, out iRetorno))
                                            iQuantidadeEmissores = Int32.Parse(clsParametroBase.ValorParametro);
                                    }
                                }
                                catch { }
                                #endregion

                                #region Obtém a Quantidade de NFC-e por Produto
                                try
                                {
                                    clsParametroBase = clsParametrosRules.Parametro("QUANTIDADENOTAS" + TipoProduto.NFCe.ToString(""), true);
                                    if (clsParametroBase != null)
                                    {
                                        if (int.TryParse(clsParametroBase.ValorParametro, out iRetorno))
                                            iQuantidadeNotasNFCe = Int32.Parse(clsParametroBase.ValorParametro);
                                    }
                                }
                                catch { }
                                #endregion

                                #region OBTÉM A QUANTIDADE DE THREADS POR PRODUTO NFe E NFCe
                                try
                                {
                                    // Thread count keys are QUANTIDADETHREADS followed by the NFe
                                    // or NFCe name.
                                    clsParametroBase = clsParametrosRules.Parametro("QUANTIDADETHREADS" + TipoProduto.NFe.ToString(""), true);
                                    if (clsParametroBase != null)
                                    {
                                        if (int.TryParse(clsParametroBase.ValorParametro, out iRetorno))
                                            iQuantidadeThreadsNFe = Int32.Parse(clsParametroBase.ValorParametro);
                                    }
                                }
                                catch { }

                                try
                                {
                                    clsParametroBase = clsParametrosRules.Parametro("QUANTIDADETHREADS" + TipoProduto.NFCe.ToString(""), true);
                                    if (clsParametroBase != null)
                                    {
                                        if (int.TryParse(clsParametroBase.ValorParametro, out iRetorno))
                                            iQuantidadeThreadsNFCe = Int32.Parse(clsParametroBase.ValorParametro);
                                    }
                                }
                                catch { }
                                #endregion

                                #region Obtém a Quantidade de CF-e por Produto
                                try
                                {
                                    // CF-e batch size from QUANTIDADENOTAS followed by the CFe
                                    // name.
                                    clsParametroBase = clsParametrosRules.Parametro("QUANTIDADENOTAS" + TipoProduto.CFe.ToString(""), true);
                                    if (clsParametroBase != null)
                                    {
                                        if (int.TryParse(clsParametroBase.ValorParametro, out iRetorno))
                                            iQuantidadeNotasCFe = Int32.Parse(clsParametroBase.ValorParametro);
                                    }
                                }
                                catch { }
                                #endregion

                                try
                                {
                                    //- Obtém Códigos para Rejeição automática 999 -
                                    clsParametroBase = clsParametrosRules.Parametro("REJEICAO_999_AUTOMATICA", true);
                                    if (clsParametroBase != null)
                                    {
                                        // Split on # only, so each message may contain commas;
                                        // empty parts are skipped.
                                        string[] arrLista = clsParametroBase.ValorParametro.Split('#');
                                        foreach (string sMensagem in arrLista)
                                        {
                                            if (!sMensagem.IsNullOrEmpty())
                                                Rejeicao999Automatica.Add(sMensagem);
                                        }
                                    }
                                }
                                catch { }

                                // With no configured message the list gets one built-in text, so
                                // Rejeicao_999_Automatica always has something to compare.
                                if (Rejeicao999Automatica != null && Rejeicao999Automatica.Count == 0)
                                {
                                    Rejeicao999Automatica.Add("Erro nao catalogado. Nota Fiscal eletrônica rejeitada automaticamente por ter excedido o tempo de processamento!");
                                }

                                #region Obtém o Tempo do serviço paralisado
                                try
                                {
                                    clsParametroBase = clsParametrosRules.Parametro("TEMPO_SERVICO_PARALISADO", true);
                                    if (clsParametroBase != null)
                                    {
                                        // A non-integer value leaves the 30 set before this read.
                                        if (int.TryParse(clsParametroBase.ValorParametro, out iRetorno))
                                            iTempoServicoParalisado = Int32.Parse(clsParametroBase.ValorParametro);
                                    }
                                }
                                catch { }
                                #endregion

                                #region Comparar Autorizadas
                                try
                                {
                                    // This key uses the upper-cased name, COMPARAR_AUTORIZADAS_
                                    // followed by NFE, whereas the QUANTIDADENOTAS keys keep the
                                    // name's case.
                                    clsParametroBase = clsParametrosRules.Parametro("COMPARAR_AUTORIZADAS_" + TipoProduto.NFe.ToString().ToUpper(), true);
                                    if (clsParametroBase != null && Boolean.TryParse(clsParametroBase.ValorParametro, out bRetorno))
                                    {
                                        bCompararAutorizadasNFe = Boolean.Parse(clsParametroBase.ValorParametro);
                                    }
                                }
                                catch { }

                                try
                                {
                                    clsParametroBase = clsParametrosRules.Parametro("COMPARAR_AUTORIZADAS_" + TipoProduto.NFCe.ToString().ToUpper(), true);
                                    if (clsParametroBase != null && Boolean.TryParse(clsParametroBase.ValorParametro, out bRetorno))
                                        bCompararAutorizadasNFCe = Boolean.Parse(clsParametroBase.ValorParametro);
                                }
                                catch { }
                                #endregion

                                #region Se deve efetuar a etapa de Validação do Certificado das requisições.
                                try
                                {
                                    // A missing or non-bool value leaves the false set before this
                                    // read.
                                    clsParametroBase = clsParametrosRules.Parametro("VALIDAR_CERTIFICADO", true);
                                    if (clsParametroBase != null && Boolean.TryParse(clsParametroBase.ValorParametro, out bRetorno))
                                    {
                                        bValidar_Certificado = Boolean.Parse(clsParametroBase.ValorParametro);
                                    }
                                }
                                catch { }
                                #endregion

                                #region Indica se o MIDe está em Ambiente de Homologação
                                try
                                {
                                    clsParametroBase = clsParametrosRules.Parametro("SIMULAR_COMUNICACAO_SEFAZ", true);
                                    if (clsParametroBase != null && Boolean.TryParse(clsParametroBase.ValorParametro, out bRetorno))
                                        bSimulaComunicacaoSEFAZ = Boolean.Parse(clsParametroBase.ValorParametro);
                                }
                                catch { }

                                try
                                {
                                    // Reset to false only by a full reload; a TCS-only read keeps
                                    // the last bool value when the parameter disappears.
                                    clsParametroBase = clsParametrosRules.Parametro("AMBIENTE_HOMOLOGACAO", true);
                                    if (clsParametroBase != null && Boolean.TryParse(clsParametroBase.ValorParametro, out bRetorno))
                                    {
                                        bAmbiente_Homologacao = Boolean.Parse(clsParametroBase.ValorParametro);
                                    }
                                }
                                catch { }

                                // Test settings are read only in homologation. lstEstados is
                                // filled only by a full reload, so on a TCS-only run these loops
                                // do nothing and the per-UF values from before stay.
                                if (bAmbiente_Homologacao)
                                {
                                    foreach (string sUF in lstEstados)
                                    {
                                        try
                                        {
                                            // One parameter per UF, named
                                            // SIMULAR_FALHA_COMUNICACAO_ followed by the UF.
                                            clsParametroBase = clsParametrosRules.Parametro("SIMULAR_FALHA_COMUNICACAO_" + sUF, true);
                                            if (clsParametroBase != null && Boolean.TryParse(clsParametroBase.ValorParametro, out bRetorno))
                                            {
                                                dic_UF_Simular_Falha_Comunicacao[sUF] = Boolean.Parse(clsParametroBase.ValorParametro);
                                            }
                                        }
                                        catch { }
                                    }

                                    foreach (string sUF in lstEstados)
                                    {
                                        try
                                        {
                                            // One parameter per UF, named QTDE_NOTAS_AUTORIZADAS_
                                            // followed by the UF.
                                            clsParametroBase = clsParametrosRules.Parametro("QTDE_NOTAS_AUTORIZADAS_" + sUF, true);
                                            if (clsParametroBase != null && Int32.TryParse(clsParametroBase.ValorParametro, out iRetorno))
                                            {
                                                dic_UF_Limite_Notas_Enviadas[sUF] = Int32.Parse(clsParametroBase.ValorParametro);

                                                // A limit of 0 or less falls back to 10.
                                                if (dic_UF_Limite_Notas_Enviadas[sUF] <= 0)
                                                    dic_UF_Limite_Notas_Enviadas[sUF] = 10;
                                            }
                                        }
                                        catch { }
                                    }

                                    foreach (string sUF in lstEstados)
                                    {
                                        try
                                        {
                                            // One parameter per UF, named FORCAR_TIMEOUT_ followed
                                            // by the UF.
                                            clsParametroBase = clsParametrosRules.Parametro("FORCAR_TIMEOUT_" + sUF, true);
                                            if (clsParametroBase != null && Int32.TryParse(clsParametroBase.ValorParametro, out iRetorno))
                                            {
                                                dic_UF_Forcar_Timeout[sUF] = Int32.Parse(clsParametroBase.ValorParametro);
                                            }
                                        }
                                        catch { }
                                    }
                                }
                                #endregion

                                #region Formato da Data Oracle
                                // Not reset above, so when the parameter is missing the mask from
                                // the previous read, or the default, stays.
                                clsParametroBase = clsParametrosRules.Parametro("FORMATA_DATA_HORA_ORACLE", true);
                                if (clsParametroBase != null)
                                {
                                    sFormato_Data_Oracle = clsParametroBase.ValorParametro;
                                }
                                #endregion

                                #region SALVA_LOG_XML_DISTRIBUICAO
                                // Set only for a bool value; otherwise the previous flag stays.
                                clsParametroBase = clsParametrosRules.Parametro("SALVA_LOG_XML_DISTRIBUICAO", true);
                                if (clsParametroBase != null && Boolean.TryParse(clsParametroBase.ValorParametro, out bRetorno))
                                {
                                    bSalva_Log_XML_Distribuicao = Boolean.Parse(clsParametroBase.ValorParametro);
                                }
                                #endregion

                                #region Banco PDE Central
                                clsParametroBase = clsParametrosRules.Parametro("INDICA_BANCO_PDE", true);
                                if (clsParametroBase != null && Boolean.TryParse(clsParametroBase.ValorParametro, out bRetorno))
                                {
                                    bIndica_Banco_PDE = Boolean.Parse(clsParametroBase.ValorParametro);
                                }
                                #endregion

                                #region Reenvio automático após minutos da nota
                                // Replaced only for an integer value; otherwise the previous
                                // minutes stay.
                                clsParametroBase = clsParametrosRules.Parametro("REENVIO_APOS_MINUTOS", true);
                                if (clsParametroBase != null && int.TryParse(clsParametroBase.ValorParametro, out iRetorno))
                                {
                                    iReenvio_Apos_Minutos = Int32.Parse(clsParametroBase.ValorParametro);
                                }
                                #endregion

                                #region Aguardar_Estado_Contingencia
                                clsParametroBase = clsParametrosRules.Parametro("AGUARDAR_ESTADO_CONTINGENCIA", true);
                                if (clsParametroBase != null && int.TryParse(clsParametroBase.ValorParametro, out iRetorno))
                                {
                                    iAguardar_Estado_Contingencia = Int32.Parse(clsParametroBase.ValorParametro);
                                }
                                #endregion

                                #region Aguardar_Certificado_Expirado
                                clsParametroBase = clsParametrosRules.Parametro("AGUARDAR_CERTIFICADO_EXPIRADO", true);
                                if (clsParametroBase != null && int.TryParse(clsParametroBase.ValorParametro, out iRetorno))
                                {
                                    iAguardar_Certificado_Expirado = Int32.Parse(clsParametroBase.ValorParametro);
                                }
                                #endregion

                            }
                            // Stamped only when the whole block finished, which starts the next
                            // 300-second wait.
                            _dtCargaCodigos = System.DateTime.Now;
                        }
                        #endregion
                    }
                }
                #endregion
            }
            #endregion
        }
        #endregion

        #region versões de envio padrão NFCe
        /// <summary>
        /// Versão de Envio Padrão da NFCe caso parâmetro VERSAO_SCHEMA não seja informado.
        /// </summary>
        /// <param name="servTipo"></param>
        /// <param name="versao"></param>
        /// <returns></returns>
        private string VersaoPadraoNFCe(ServicoTipo servTipo, string versao)
        {
            // Each listed service gets its default only when versao is empty; a given versao is
            // returned unchanged, and unlisted services return versao as passed.
            switch (servTipo)
            {
                case ServicoTipo.Recepcao:
                    return versao.IsNullOrEmpty() ? "3.10" : versao;
                case ServicoTipo.ConsRecepcao:
                    return versao.IsNullOrEmpty() ? "3.10" : versao;
                case ServicoTipo.ContingenciaDPEC:
                    return versao.IsNullOrEmpty() ? "3.10" : versao;
                case ServicoTipo.ContigenciaOFFlineEnvio:
                    return versao.IsNullOrEmpty() ? "3.10" : versao;
                // NFC-e cancellation events default to 1.00, every other listed NFC-e service to
                // 3.10.
                case ServicoTipo.Evento_Cancelamento:
                    return versao.IsNullOrEmpty() ? "1.00" : versao;
                case ServicoTipo.ConsultaNotaSite:
                    return versao.IsNullOrEmpty() ? "3.10" : versao;
                case ServicoTipo.Inutilizacao:
                    return versao.IsNullOrEmpty() ? "3.10" : versao;
                case ServicoTipo.ContigenciaOFFlineConsulta:
                    return versao.IsNullOrEmpty() ? "3.10" : versao;
                default:
                    return versao;
            }
        }
        #endregion

        #region versões de envio padrão NFe Entrada
        /// <summary>
        /// Versão de Envio Padrão da NFe de Entrada caso parâmetro VERSAO_SCHEMA não seja informado.
        /// </summary>
        /// <param name="servTipo"></param>
        /// <param name="versao"></param>
        /// <returns></returns>
        private string VersaoPadraoNFeEntrada(ServicoTipo servTipo, string versao)
        {
            // For incoming NF-e only the site consultation and the four manifestation events have
            // defaults.
            switch (servTipo)
            {
                case ServicoTipo.ConsultaNotaSite:
                    return versao.IsNullOrEmpty() ? "2.01" : versao;
                case ServicoTipo.Evento_Manifesta_Confirmacao:
                    return versao.IsNullOrEmpty() ? "1.00" : versao;
                case ServicoTipo.Evento_Manifesta_Ciencia:
                    return versao.IsNullOrEmpty() ? "1.00" : versao;
                case ServicoTipo.Evento_Manifesta_Desconhecimento:
                    return versao.IsNullOrEmpty() ? "1.00" : versao;
                case ServicoTipo.Evento_Manifesta_NaoRealizada:
                    return versao.IsNullOrEmpty() ? "1.00" : versao;
                default:
                    return versao;
            }            
        }
        #endregion

        #region versões de envio padrão NFe
        /// <summary>
        /// Versão de Envio Padrão da NFe caso parâmetro VERSAO_SCHEMA não seja informado.
        /// </summary>
        /// <param name="servTipo"></param>
        /// <param name="versao"></param>
        /// <returns></returns>
        private string VersaoPadraoNFe(ServicoTipo servTipo, string versao)
        {
            switch (servTipo)
            {
                case ServicoTipo.Recepcao:
                    return versao.IsNullOrEmpty() ? "2.00" : versao;
                case ServicoTipo.ConsRecepcao:
                    return versao.IsNullOrEmpty() ? "2.00" : versao;
                case ServicoTipo.ContingenciaDPEC:
                    // DPEC contingency defaults to 1.01, unlike the other NF-e services listed.
                    return versao.IsNullOrEmpty() ? "1.01" : versao;
                case ServicoTipo.Evento_Cancelamento:
                    return versao.IsNullOrEmpty() ? "1.00" : versao;
                case ServicoTipo.Evento_CartaoCorrecao:
                    return versao.IsNullOrEmpty() ? "1.00" : versao;
                case ServicoTipo.ConsultaNotaSite:
                    return versao.IsNullOrEmpty() ? "2.01" : versao;
                case ServicoTipo.Inutilizacao:
                    return versao.IsNullOrEmpty() ? "2.00" : versao;
                default:
                    return versao;
            }            
        }
        #endregion

        #region Gera a Versão Padrão1
        /// <summary>
        /// Maps the numeric id to TipoProduto and delegates; an unknown id gives null. Example:
        /// (int)TipoProduto.NFe with ServicoTipo.Recepcao and an empty versao gives 2.00, and with
        /// 4.00 gives 4.00.
        /// </summary>
        public string VersaoPadrao(int idProduto, ServicoTipo servTipo, string versao)
        {
            if (idProduto == (int)TipoProduto.NFe)
            {
                return VersaoPadrao(TipoProduto.NFe, servTipo, versao);
            }
            else if ((idProduto == (int)TipoProduto.NFCe))
            {
                return VersaoPadrao(TipoProduto.NFCe, servTipo, versao);
            }
            else if ((idProduto == (int)TipoProduto.CFe))
            {
                // CF-e, CT-e, MF-e and NFS-e are mapped here, but the enum overload has no table
                // for them, so they also return null.
                return VersaoPadrao(TipoProduto.CFe, servTipo, versao);
            }
            else if ((idProduto == (int)TipoProduto.CTe))
            {
                return VersaoPadrao(TipoProduto.CTe, servTipo, versao);
            }
            else if ((idProduto == (int)TipoProduto.NFeEntrada))
            {
                return VersaoPadrao(TipoProduto.NFeEntrada, servTipo, versao);
            }
            else if ((idProduto == (int)TipoProduto.MFE))
            {
                return VersaoPadrao(TipoProduto.MFE, servTipo, versao);
            }
            else if ((idProduto == (int)TipoProduto.NFSe))
            {
                return VersaoPadrao(TipoProduto.NFSe, servTipo, versao);
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Gera a Versão Padrão2
        public string VersaoPadrao(TipoProduto produto, ServicoTipo servTipo, string versao)
        {
            // Only NF-e, NFC-e and incoming NF-e have default tables; other products return null,
            // not versao.
            switch (produto)
            {
                case TipoProduto.NFe:
                    return VersaoPadraoNFe(servTipo, versao);
                case TipoProduto.NFCe:
                    return VersaoPadraoNFCe(servTipo, versao);
                case TipoProduto.NFeEntrada:
                    return VersaoPadraoNFeEntrada(servTipo, versao);
                default:
                    return null;
            }
        }
        #endregion

        #region Obtem Url Sefaz
        public string GetUrlSefaz(byte lxAmbiente, MidServico clsServico)
        {
            // The production URL only when lxAmbiente equals the PRODUCAO code; any other value
            // gets the homologation URL.
            if (lxAmbiente == Convert.ToByte(dmvLxAmbiente.PRODUCAO.Value))
            {
                return clsServico.Url;
            }
            else
            {
                return clsServico.UrlHomologacao;
            }
        }
        #endregion

        #region Obtem URL Inicial Danfe
        public string GetUrlInicialDanfe(byte lxAmbiente, MidServico clsServico)
        {
            // Same choice as GetUrlSefaz, for the DANFE URLs.
            if (lxAmbiente == Convert.ToByte(dmvLxAmbiente.PRODUCAO.Value))
            {
                return clsServico.UrlDanfe;
            }
            else
            {
                return clsServico.UrlDanfeHomologacao;
            }
        }
        #endregion

        #region Obtem URL Inicial Chave
        public string GetUrlInicialChave(byte lxAmbiente, MidServico clsServico, string versaoSchema)
        {
            // Only schema version 4.00 has a consultation URL; any other version gets empty.
            // versaoSchema must not be null.
            if (versaoSchema.Equals("4.00"))
            {
                if (lxAmbiente == Convert.ToByte(dmvLxAmbiente.PRODUCAO.Value))
                {
                    return clsServico.UrlDanfeConsulta;
                }
                else
                {
                    return clsServico.UrlDanfeHomologacaoConsulta;
                }
            }
            else
            {
                return "";
            }
        }
        #endregion

        #region Converte horário para UTC
        /// <summary>
        /// Converte horário para UTC
        /// </summary>
        /// <param name="data">horário em UTC</param>
        /// <returns></returns>
        public DateTime ConverteDataComUTC(string data)
        {
            // Keeps the clock time written in the text and drops its offset, so nothing is
            // converted to UTC or to local time. Example: 10:00 written with -03:00 gives 10:00.
            // Parsing follows the current culture and throws FormatException on bad text.
            return DateTimeOffset.Parse(data).DateTime;
        }
        #endregion

        #region Inicializa
        /// <summary>
        /// Gives this instance the caller's thread tag and log file, under which its errors are
        /// written.
        /// </summary>
        public void Inicializa(string sThread_Chamador, string sNome_Arquivo_Log_Chamador)
        {
            // Both values are kept per instance, so each caller's Util writes to its own log.
            sThread = sThread_Chamador;
            sNome_Arquivo_Log = sNome_Arquivo_Log_Chamador;
        }
        #endregion

        #region GravarProcessoServidorLogWebConfig
        /// <summary>
        /// Whether the server-process log of the type is written: the "GravarProcessoServidorLog"
        /// setting of the web.config lists the types to write, separated by commas ("1,19,36"),
        /// or "*" for all of them. With no setting no type up to 100 is written (the callers
        /// always write the types above 100).
        /// </summary>
        public static bool GravarProcessoServidorLogWebConfig(int iLxTipoProcessoServidorLog)
        {
            // Read on every call; nothing is cached here.
            string sTipos = ConfigurationManager.AppSettings["GravarProcessoServidorLog"];
            if (string.IsNullOrWhiteSpace(sTipos))
                return false;
            if (sTipos.Trim() == "*")
                return true;
            // Entries are trimmed before comparing, so "1, 19" matches type 19; the comparison is
            // on text, so "019" does not match 19.
            return sTipos.Split(',').Any(t => t.Trim() == iLxTipoProcessoServidorLog.ToString());
        }
        #endregion

        #region Tabela DE x PARA
        /// <summary>
        /// Rebuilds, at most every 5 minutes, the DE x PARA table from the TCS parameters whose
        /// title starts with CONVERSAO_DE_PARA: each value is "de|para", "de" a text of the reply
        /// (its xMotivo) and "para" the error given to the PDV instead (starting with S for an
        /// access-time error, with E for the others). The table is kept as an XML document.
        /// Returns "" when it is built, else the reason it was not.
        /// </summary>
        public string Gera_XML_de_para()
        {
            lock (lockDePara)
            {
                // A table younger than 300 seconds is reused. After a failed build the old table
                // and time stay, so the next call tries again while it is missing or stale.
                if (xmlDePara != null && _dtCargaDePara.AddSeconds(300) > DateTime.Now)
                    return "";
                try
                {
                    List<string> valores;
                    using (TcsParametrosRules rules = new TcsParametrosRules())
                        valores = rules.GetParametros_de_para(true);

                    XElement tabela = new XElement("DE_PARA");
                    // Values without | are skipped. Only the first | splits, so "abc|x|y" gives DE
                    // abc and PARA x|y; both sides are trimmed.
                    foreach (string valor in valores.Where(v => !string.IsNullOrEmpty(v) && v.Contains("|")))
                    {
                        int iSeparador = valor.IndexOf('|');
                        tabela.Add(new XElement("CONVERSAO",
                            new XElement("DE", valor.Substring(0, iSeparador).Trim()),
                            new XElement("PARA", valor.Substring(iSeparador + 1).Trim())));
                    }

                    // Swapped whole, so a reader holding the previous document keeps a complete
                    // table.
                    xmlDePara = new XDocument(tabela);
                    _dtCargaDePara = DateTime.Now;
                    return "";
                }
                catch (Exception ex)
                {
                    // Any failure, the parameter read included, becomes a message instead of an
                    // exception; the table and time stay as they were.
                    return "Falha ao gerar o XML DE x PARA. Erro=" + ex.Message;
                }
            }
        }

        /// <summary>
        /// The error the PDV gets for a reply's xMotivo: the "para" of the first DE x PARA entry
        /// whose "de" the text holds (case ignored), else "".
        /// </summary>
        public string Erros_Retorno_PDV(string xMotivo)
        {
            if (string.IsNullOrEmpty(xMotivo))
                return "";

            // Builds or refreshes the table first; a failure is logged under this instance's
            // thread tag and file, and the last good table, if any, is still used.
            string sErro = Gera_XML_de_para();
            if (sErro != "")
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Util.Erros_Retorno_PDV", "Erro", sErro, true, sNome_Arquivo_Log);

            // The shared reference is read once, so a rebuild on another thread cannot switch
            // tables during the loop.
            XDocument tabela = xmlDePara;
            if (tabela == null)
                return "";

            // Entries are tried in stored order, and the first DE found anywhere in xMotivo wins,
            // ignoring case.
            foreach (XElement conversao in tabela.Root.Elements("CONVERSAO"))
            {
                string de = (string)conversao.Element("DE");
                if (!string.IsNullOrEmpty(de) && xMotivo.IndexOf(de, StringComparison.OrdinalIgnoreCase) >= 0)
                    return (string)conversao.Element("PARA") ?? "";
            }
            return "";
        }
        #endregion

        #region Autenticação do ambiente
        /// <summary>
        /// The user this server signs in with on the other servers of the environment: the part
        /// before "|" of the USUARIO_SENHA_CONSULTA_SERVIDOR parameter ("" without it).
        /// </summary>
        public string Autenticacao_Usuario()
        {
            // Part 0 of the split USUARIO_SENHA_CONSULTA_SERVIDOR value.
            return Usuario_Senha_Consulta_Servidor(0);
        }

        /// <summary>
        /// The password of Autenticacao_Usuario: the part after "|" of USUARIO_SENHA_CONSULTA_SERVIDOR.
        /// </summary>
        public string Autenticacao_Senha()
        {
            // Part 1 of the same split value.
            return Usuario_Senha_Consulta_Servidor(1);
        }

        /// <summary>
        /// Reads USUARIO_SENHA_CONSULTA_SERVIDOR on each call, with no caching, and splits on |.
        /// Example: "u|p" gives u for part 0 and p for part 1; a value without | gives an empty
        /// part 1, and text after a second | is never returned.
        /// </summary>
        private string Usuario_Senha_Consulta_Servidor(int iParte)
        {
            using (TcsParametrosRules rules = new TcsParametrosRules())
            {
                TcsParametrosRules.Parametro_Valor parametro = rules.Parametro("USUARIO_SENHA_CONSULTA_SERVIDOR", true);
                if (parametro == null || string.IsNullOrEmpty(parametro.ValorParametro))
                    return "";
                string[] partes = parametro.ValorParametro.Split('|');
                return partes.Length > iParte ? partes[iParte] : "";
            }
        }
        #endregion
    }
}

/*
 * Prepares the local client database and the Windows service named ClientService, then offers a
 * small screen for entering the issuer CNPJ and starting, stopping or checking that service. The
 * constructor does all the heavy work in order: it restores a missing SQLite file from a backup,
 * probes every table for corruption, rebuilds the database when today's corruption marker exists,
 * runs the database check, and optionally applies a one-time reset of settings from the
 * application config. On the rebuild path it captures the old settings before the database is
 * rebuilt and writes them back afterwards. When a CNPJ is passed in, or when the constructor has
 * finished an automatic run, it arms the timer so the form closes itself. The button handlers
 * share the controllers and two flags; Ativo and Inativo keep the labels and bServico_Ativo
 * consistent with the service state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using System.Windows.Forms;
using Beltaro.Mid_e.Client.BLL.Classes;
using Beltaro.Mid_e.Client.Criptografia;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.ServicoConfig.Controller;
using Beltaro.MID6601.BO.Classes;
using Beltaro.Business.Tools;

namespace Beltaro.Mid_e.Client.ServicoConfig
{
    using Util = Beltaro.Mid_e.Client.Proxy.Util;
    public partial class frmConfiguracoes : Form
    {

        /// <summary>
        /// These controllers are created once per form and shared by the constructor, the click
        /// handlers and Load, so every read and write in this form goes through the same instances.
        /// </summary>
        private EmissorController emissorcontroller = new EmissorController();
        private ComunicacoesController comunicacoescontroller = new ComunicacoesController();
        private AutenticacaoController autenticacaocontroller = new AutenticacaoController();
        private ConfiguracaoController configuracoescontroller = new ConfiguracaoController();
        private hostComunicacaoSATController hostComunicacaoSATController = new hostComunicacaoSATController();

        /// <summary>
        /// Set only by Ativo and Inativo; the constructor reads it right after the first status
        /// query to decide whether the service has to be started.
        /// </summary>
        private bool bServico_Ativo;
        /// <summary>
        /// Mode switch for btnIniciar_Click: while true, that handler only stops a running service
        /// and never starts one. The constructor sets it around a single call and clears it again.
        /// </summary>
        private bool bSomenteParar;

        /// <summary>
        /// sCNPJ drives the flow: any value other than "" or "auto" skips all setup and only closes
        /// the form. "auto" runs setup unattended and then closes. "" runs setup and leaves the
        /// form open for the user.
        /// </summary>
        public frmConfiguracoes(string sCNPJ)
        {
            InitializeComponent();
            lblMensagem.Visible = true;
            // Holds the query fragment being probed, so the text that failed can be written into
            // the corruption marker file.
            string sExecSql = "";
            DatabaseFactory databaseFactory = new DatabaseFactory();
            // The restore and the corruption probe apply only to SQLite; for other engines the
            // constructor goes straight to the backup-file cleanup.
            if (databaseFactory.IsSQLite())
            {
                // The database file lives in a Database folder beside the executing assembly; the
                // backup copy is used only when that file is absent.
                if (!File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Database\ClientDB.sqlite"))
                {
                    Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes", "Não existe BD", true);
                    if (File.Exists(@"c:\temp\ClientDB_Backup.sqlite"))
                    {
                        Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes", "BD encontrado em Backup", true);
                        if (!Directory.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Database"))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Database");
                        }
                        // overwrite is false, so File.Copy throws if a database file appears
                        // between the check and the copy; nothing here catches that.
                        File.Copy(@"c:\temp\ClientDB_Backup.sqlite", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Database\ClientDB.sqlite", false);
                    }
                }
            }
            // Created before the probe because the probe queries run through it; the rebuild block
            // later uses its own instance.
            DatabaseController db = new DatabaseController();
            if (databaseFactory.IsSQLite())
            {
                if (File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Database\ClientDB.sqlite"))
                {
                    Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes", "Verificando se BD esta corrompido", true);
                    // Called before the probe so that a copy is attempted while the file is still
                    // readable; the meaning of the two flags lives in DatabaseController.
                    db.BackupAntesAtualizacao(false, true);
                    // Each entry is appended to "select count(*) from ", so plain names count
                    // whole tables and the entries with WHERE clauses force reads of specific
                    // columns and rows. This can surface damage that a bare table count would not
                    // touch.
                    List<string> tableNames = new List<string>
                    {
                        "autorizacoesPendentes",
                        "autorizacoesPendentes where lx_status IS NOT NULL",
                        "notaProcessoIncompleto",
                        "notaProcessoIncompleto WHERE LX_STATUS_NOTA IS NOT NULL",
                        "notassolicitadas",
                        "notassolicitadas WHERE ERRO IS NOT NULL",
                        "RetornoAutorizacoes",
                        "RetornoAutorizacoes WHERE SITUACAO IS NOT NULL",
                        "RetornoAutorizacoes WHERE CodStatus IN('M0009', 'M0013', 'M0014', 'M0015', 'M0019', 'M0034') AND situacao IN(1, 5)",
                        "json",
                        "json WHERE NUMERONOTA IS NOT NULL",
                        "administradoras",
                        "autenticacao",
                        "comunicacoes",
                        "comunicacoesHist",
                        "configuracoes",
                        "contingenciaOffHistSet",
                        "dadosPagamentoCartao",
                        "emissorPrincipal",
                        "emit",
                        "emit where CNPJ IS NOT NULL",
                        "erros_SAT",
                        "Excesso",
                        "fabricantes_autorizados",
                        "fabricantes_autorizados WHERE NOME_FABRICANTE IS NOT NULL",
                        "historicoJson",
                        "hostComunicacaoSAT",
                        "IntegracaoSAP",
                        "Lote",
                        "Lote WHERE ID_NOTA IS NOT NULL",
                        "modeloSAT",
                        "requisicaoIntegrador",
                        "requisicaoIntegrador WHERE CNPJ IS NOT NULL",
                        "requisicaoSAT",
                        "requisicaoSAT WHERE NROSERIESAT IS NOT NULL",
                        "RetornoTempoMedio",
                        "status_sefaz",
                        "RetornoConsulta"
                        };
                    // Stops at the first malformed-image error. Any other exception, such as a
                    // table that does not exist, is ignored and probing continues with the next
                    // entry.
                    foreach (string tableName in tableNames)
                    {
                        sExecSql = tableName;
                        try
                        {
                            db.ExecGetQuery(string.Format("select count(*) from " + tableName));
                        }
                        catch (Exception ex)
                        {
                            // Detection relies on this exact message text inside the exception's
                            // string form; a different wording from the SQLite provider would not
                            // be recognised.
                            if (ex.ToString().Contains("The database disk image is malformed"))
                            {
                                // The marker name ends in year, two-digit month and two-digit day,
                                // so month 3 becomes "03". Its content is the failing fragment.
                                // The later rebuild check looks only for today's name.
                                File.WriteAllText(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\log\\BD_CORROMPIDO" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + ".TXT", sExecSql);
                                Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes", "Tabela " + tableName + " Corrompida", true);
                                break;
                            }
                        }
                    }
                }
            }
            // Removes a leftover backup flag file; a missing file or a locked folder is ignored
            // because the catch is empty.
            try
            {
                File.Delete(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Database\ARQUIVO_BACKUP.txt");
            }
            catch
            {
            }
            // Logged before the early return so that the passed CNPJ is recorded even on the
            // close-only path.
            Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes", "CNPJ=" + sCNPJ, true);
            // Close-only path. The timer fires only once the message loop runs, so the form is
            // shown, Load runs, and then the form closes after the 10 ms interval set in the
            // designer.
            if (sCNPJ != "" && sCNPJ != "auto")
            {
                timer.Enabled = true;
                return;
            }
            try
            {
                DatabaseController databaseController = new DatabaseController();
                emissorPrincipal emissorOld = null;
                comunicacoes comunicacoesOld = null;
                autenticacao autenticacaoOld = null;
                configuracoes configuracoesOld = null;
                IList<hostComunicacaoSAT> hostcomunicacaoSATOld = null;
                // bValor holds the UX_MID_RESET setting. It stays 0 when the key is missing or is
                // not a number from 0 to 255, and any non-zero value switches on the reset branch
                // below.
                byte bValor = 0;
                byte bReset = 0;
 
                bReset = 0;
                // TryParse writes 0 into bReset when it fails, so the assignment to bValor is
                // reached only with a parsed value.
                if (byte.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_RESET"], out bReset))
                {
                    bValor = bReset;
                }
                // The rebuild runs only in interactive mode ("" CNPJ), with no pending reset, on
                // SQLite, and only when today's marker exists. A marker left from an earlier day
                // is never matched.
                if (sCNPJ != "auto" && bValor == 0 && databaseFactory.IsSQLite())
                {
                    if (File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\log\\BD_CORROMPIDO" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + ".TXT"))
                    {
                        Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes", "BD esta corrompido será criado um novo", true);
                        // Raising the flag makes btnIniciar_Click stop a running service without
                        // starting it. The flag is lowered right after, so later clicks toggle
                        // normally.
                        bSomenteParar = true;
                        btnIniciar_Click(null, null);
                        bSomenteParar = false;
                        // The backup is taken before the database file is deleted in the next
                        // step.
                        databaseController.BackupAntesAtualizacao(true, false);

                        try
                        {
                            // A failed delete, for example because the file is locked, is
                            // swallowed and the old file stays in place.
                            File.Delete(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Database\ClientDB.sqlite");
                        }
                        catch
                        {
                        }
                        try
                        {
                            // The marker is removed so the rebuild does not repeat on the next
                            // start the same day.
                            File.Delete(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\log\\BD_CORROMPIDO" + DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0') + ".TXT");
                        }
                        catch
                        {

                        }
                        // Each group of old settings is read first through its controller. If that
                        // throws, the catch reads single columns with raw queries, so that partial
                        // data survives a schema or mapping failure.
                        try
                        {
                            emissorOld = emissorcontroller.GetEmissorPrincipal();
                        }
                        catch
                        {
                            // Only the CNPJ is recovered in the fallback; the rest of the new
                            // emissorPrincipal keeps its default values.
                            emissorOld = new emissorPrincipal();
                            emissorOld.CNPJ = databaseController.ExecGetQuery(string.Format("select CNPJ from emissorPrincipal"));
                        }
                        try
                        {
                            comunicacoesOld = comunicacoescontroller.GetComunicacoes();
                        }
                        catch
                        {
                            comunicacoesOld = new comunicacoes();
                            comunicacoesOld.URL = databaseController.ExecGetQuery(string.Format("select URL from comunicacoes"));
                        }
                        try
                        {
                            autenticacaoOld = autenticacaocontroller.GetAutenticacao();
                        }
                        catch
                        {
                            // The fallback keeps only the three credential columns that are
                            // restored later: user name, password and applicationId.
                            autenticacaoOld = new autenticacao();
                            autenticacaoOld.UserName = databaseController.ExecGetQuery(string.Format("select UserName from autenticacao"));
                            autenticacaoOld.Password = databaseController.ExecGetQuery(string.Format("select Password from autenticacao"));
                            autenticacaoOld.applicationId = databaseController.ExecGetQuery(string.Format("select applicationId from autenticacao"));
                        }

                        // In the fallback only tempoTimeOutSAT tolerates an empty value, which
                        // becomes 0. The other parses throw on empty or non-numeric text, and that
                        // exception leaves this catch and ends the constructor through the outer
                        // handler at its end.
                        try
                        {
                            configuracoesOld = configuracoescontroller.GetConfiguracoes();
                        }
                        catch
                        {
                            configuracoesOld = new configuracoes();
                            string sTempoTimeOutSAT = databaseController.ExecGetQuery(string.Format("select tempoTimeOutSAT from configuracoes"));
                            configuracoesOld.tempoTimeOutSAT = (string.IsNullOrWhiteSpace(sTempoTimeOutSAT) ? 0 : int.Parse(sTempoTimeOutSAT));
                            configuracoesOld.pathBackup = databaseController.ExecGetQuery(string.Format("select pathBackup from configuracoes"));
                            // Flag columns are compared with the text "1"; any other value,
                            // including null, becomes 0 or false.
                            configuracoesOld.utilizaSAT = (databaseController.ExecGetQuery(string.Format("select utilizaSAT from configuracoes")) == "1" ? (byte)1 : (byte)0);
                            configuracoesOld.fabricante = byte.Parse(databaseController.ExecGetQuery(string.Format("select fabricante from configuracoes")));
                            configuracoesOld.maximoFilaSAT = int.Parse(databaseController.ExecGetQuery(string.Format("select maximoFilaSAT from configuracoes")));
                            configuracoesOld.PathDanfe = databaseController.ExecGetQuery(string.Format("select PathDanfe from configuracoes"));
                            configuracoesOld.PathXML = databaseController.ExecGetQuery(string.Format("select PathXML from configuracoes"));
                            configuracoesOld.tamanhopacote = int.Parse(databaseController.ExecGetQuery(string.Format("select tamanhopacote from configuracoes")));
                            configuracoesOld.Permite_Salvar_XML_Danfe = int.Parse(databaseController.ExecGetQuery(string.Format("select Permite_Salvar_XML_Danfe from configuracoes")));
                            configuracoesOld.Configuracao_Rede = databaseController.ExecGetQuery(string.Format("select Configuracao_Rede from configuracoes"));
                            configuracoesOld.Indica_Zalvirel = (databaseController.ExecGetQuery(string.Format("select Indica_Zalvirel from configuracoes")) == "1" ? (byte)1 : (byte)0);
                            configuracoesOld.modeloSAT = byte.Parse(databaseController.ExecGetQuery(string.Format("select modeloSAT from configuracoes")));
                            configuracoesOld.IntegradorInput = databaseController.ExecGetQuery(string.Format("select IntegradorInput from configuracoes"));
                            configuracoesOld.IntegradorOutput = databaseController.ExecGetQuery(string.Format("select IntegradorOutput from configuracoes"));
                            configuracoesOld.tempoTimeOutMFE = int.Parse(databaseController.ExecGetQuery(string.Format("select tempoTimeOutMFE from configuracoes")));
                            configuracoesOld.UtilizaIntegradorHomol = (databaseController.ExecGetQuery(string.Format("select UtilizaIntegradorHomol from configuracoes")) == "1" ? true : false);
                            configuracoesOld.UtilizaRepostaFiscal = (databaseController.ExecGetQuery(string.Format("select UtilizaRepostaFiscal from configuracoes")) == "1" ? true : false);
                            configuracoesOld.TipoIntegracao = int.Parse(databaseController.ExecGetQuery(string.Format("select TipoIntegracao from configuracoes")));
                            // UtilizaDllMFe has its own guard, and when its query fails the value
                            // defaults to true.
                            try
                            {
                                configuracoesOld.UtilizaDllMFe = (databaseController.ExecGetQuery(string.Format("select UtilizaDllMFe from configuracoes")) == "1" ? true : false);
                            }
                            catch
                            {
                                configuracoesOld.UtilizaDllMFe = true;
                            }
                        }
                        try
                        {
                            // The fallback builds a single-entry list from one row's columns. The
                            // restore step later replaces every host entry with this list.
                            hostcomunicacaoSATOld = hostComunicacaoSATController.GethostComunicacaoSAT();
                        }
                        catch 
                        {
                            hostcomunicacaoSATOld = new List<hostComunicacaoSAT>();
                            hostComunicacaoSAT h = new hostComunicacaoSAT();
                            h.prioridade = int.Parse(databaseController.ExecGetQuery(string.Format("select prioridade from hostComunicacaoSAT")));
                            h.nroSerieSAT = databaseController.ExecGetQuery(string.Format("select nroSerieSAT from hostComunicacaoSAT"));
                            h.url = databaseController.ExecGetQuery(string.Format("select url from hostComunicacaoSAT"));
                            h.tempoEstabilizacao = int.Parse(databaseController.ExecGetQuery(string.Format("select tempoEstabilizacao from hostComunicacaoSAT")));
                            hostcomunicacaoSATOld.Add(h);
                        }
                    }
                }
                // Deleted again because the rebuild above can run a backup after the first
                // cleanup.
                try
                {
                    File.Delete(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Database\ARQUIVO_BACKUP.txt");
                }
                catch
                {

                }
                // The label text is set here, but it is repainted only when the message loop runs,
                // because the constructor runs on the UI thread.
                lblMensagem.Text = "Aguarde... Gerenciando banco de dados.";
                StatusBancoDeDados statusBancoDeDados = new StatusBancoDeDados();
                // The returned status replaces the freshly created instance. Its retorno text is
                // shown to the user, and a failure stops the constructor with only that message on
                // screen.
                statusBancoDeDados = databaseController.VerificarBancoDeDados();
                lblMensagem.Text = statusBancoDeDados.retorno;
                // This return leaves the buttons hidden and the timer off, so the form stays open
                // showing the failure text.
                if (!statusBancoDeDados.sucesso)
                {
                    return;
                }
                try
                {
                    // Read on both branches, but it is used only by the reset branch, where it
                    // becomes the communications URL.
                    string sPrimaryBUS = System.Configuration.ConfigurationManager.AppSettings["UX_PRIMARY_BUS"];
                    string sUsuario = "";
                    string sSenha = "";
                    int iValor = 0;
                    int iTipoEmissao = 0;
                    // These defaults survive wherever the matching app setting is missing or
                    // unparsable. For example, with no UX_MID_CICLO_THREAD key, Ciclo_Threads is
                    // stored as 1440.
                    string sPathBackup = @"C:\Temp\";
                    int iTempoBackup = 20;
                    int iTimeOut = 0;
                    int iTamanhoPacote = 999999;
                    string sPathXML = "";
                    string sPathDANFE = "";
                    int iCiclo_Thread = 1440;
                    int iCiclo_Thread_Contingencia = 10;
                    int iCiclo_Thread_Comunica_Central = 720;
                    int iTipoFabricacao = 0;
                    int iUTFabricante = 0;
                    int iUTModeloSAT = 0;
                    int iUTTempoTimeOutSAT = 0;
                    int iUTMAXIMOTRANSFILA = 0;
                    string sUTCODIGOATIVACAOSAT = "";
                    int iUTTIPOCERTIFICADOSAT = 0;
                    int iContingencia_apos_M0020 = 0;
                    int iTentativas_Autenticacao = 0;
                    int iUX_MID_INDICA_ATUALIZACAO_PDV = 0;

                    // Reset branch: the settings from the config file overwrite the database
                    // values once, and UX_MID_RESET is then written back as "0".
                    if (bValor > 0)
                    {
                        Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes", "Reset de Parametros=", true);
                        // sCNPJ is replaced by the configured CNPJ, and that value is what the
                        // emissor update after this block uses.
                        sCNPJ = System.Configuration.ConfigurationManager.AppSettings["CNPJ_CPF"];
                        sUsuario = System.Configuration.ConfigurationManager.AppSettings["UX_MID_USUARIO"];
                        sSenha = System.Configuration.ConfigurationManager.AppSettings["UX_MID_SENHA"];

                        iValor = 0;
                        // iValor is reused as the out target, and a failed TryParse sets it to 0.
                        // Each target is assigned only on success, so its default is kept
                        // otherwise.
                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["INDICA_ATUALIZACAO_PDV"], out iValor))
                        {
                            iUX_MID_INDICA_ATUALIZACAO_PDV = iValor;
                        }
                        iValor = 0;
                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_TIPO_EMISSAO"], out iValor))
                        {
                            iTipoEmissao = iValor;
                        }
                        if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_CAMINHO_BACKUP"]))
                        {
                            sPathBackup = System.Configuration.ConfigurationManager.AppSettings["UX_MID_CAMINHO_BACKUP"];
                        }

                        iValor = 0;
                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_INTERVALO"], out iValor))
                        {
                            iTempoBackup = iValor;
                        }

                        iValor = 0;
                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_TEMPO_TIMEOUT"], out iValor))
                        {
                            iTimeOut = iValor;
                        }

                        iValor = 0;
                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_TAMANHO_PACOTE_JSON"], out iValor))
                        {
                            iTamanhoPacote = iValor;
                        }
                        if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_CAMINHO_XML"]))
                        {
                            sPathXML = System.Configuration.ConfigurationManager.AppSettings["UX_MID_CAMINHO_XML"];
                        }
                        if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_CAMINHO_DANFE"]))
                        {
                            sPathDANFE = System.Configuration.ConfigurationManager.AppSettings["UX_MID_CAMINHO_DANFE"];
                        }

                        iValor = 0;
                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_CICLO_THREAD"], out iValor))
                        {
                            iCiclo_Thread = iValor;
                        }

                        // From here on, iValor is not reset before each TryParse; that is harmless
                        // because TryParse always overwrites its out argument.
                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_CICLO_THREAD_CONTINGENCIA"], out iValor))
                        {
                            iCiclo_Thread_Contingencia = iValor;
                        }

                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_CICLO_THREAD_COMUNICA_CENTRAL"], out iValor))
                        {
                            iCiclo_Thread_Comunica_Central = iValor;
                        }

                        // The same UX_MID_TIPO_EMISSAO key feeds iTipoFabricacao, and that value
                        // is later assigned to utilizaSAT.
                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_TIPO_EMISSAO"], out iValor))
                        {
                            iTipoFabricacao = iValor;
                        }

                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_FABRICANTE"], out iValor))
                        {
                            iUTFabricante = iValor;
                        }
                        else
                        {
                            // 90 is the fallback fabricante used when UX_MID_FABRICANTE is missing
                            // or not a number.
                            iUTFabricante = 90;
                        }

                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_MODELO_SAT"], out iValor))
                        {
                            iUTModeloSAT = iValor;
                        }
                        else
                        {
                            // The SAT model falls back to 1 in the same way.
                            iUTModeloSAT = 1;
                        }

                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_TEMPO_TIMEOUTSAT"], out iValor))
                        {
                            iUTTempoTimeOutSAT = iValor;
                        }

                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_MAXIMO_TRANSACOES_FILA"], out iValor))
                        {
                            iUTMAXIMOTRANSFILA = iValor;
                        }
                        if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_CODIGO_ATIVACAO_SAT"]))
                        {
                            sUTCODIGOATIVACAOSAT = System.Configuration.ConfigurationManager.AppSettings["UX_MID_CODIGO_ATIVACAO_SAT"];
                        }

                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_TIPO_CERTIFICADO"], out iValor))
                        {
                            iUTTIPOCERTIFICADOSAT = iValor;
                        }

                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_CONTINGENCIA_APOS_M0020"], out iValor))
                        {
                            iContingencia_apos_M0020 = iValor;
                        }

                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_TENTATIVAS_AUTENTICACAO"], out iValor))
                        {
                            iTentativas_Autenticacao = iValor;
                        }
                        // Network settings are joined into one XML-like string, and only when the
                        // issue type is 1. Values are inserted as they are, with no escaping.
                        string cUX_MID_CONFIGURACAO_REDE = "";
                        if (iTipoEmissao == 1)
                        {
                            cUX_MID_CONFIGURACAO_REDE += "<config>";
                            cUX_MID_CONFIGURACAO_REDE += "<tipoInter>" + System.Configuration.ConfigurationManager.AppSettings["UX_MID_TIPO_INTERFACE"] + "</tipoInter>";
                            // The SSID, security and code tags are added only for the exact text
                            // "WIFI"; each is skipped when its setting is empty.
                            if (System.Configuration.ConfigurationManager.AppSettings["UX_MID_TIPO_INTERFACE"] == "WIFI")
                            {
                                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_NOME_REDE"]))
                                {
                                    cUX_MID_CONFIGURACAO_REDE += "<SSID>" + System.Configuration.ConfigurationManager.AppSettings["UX_MID_NOME_REDE"] + "</SSID>";
                                }
                                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_SEGURANCA_REDE"]))
                                {
                                    cUX_MID_CONFIGURACAO_REDE += "<seg>" + System.Configuration.ConfigurationManager.AppSettings["UX_MID_SEGURANCA_REDE"] + "</seg>";
                                }
                                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_CODIGO_SEGURANCA_REDE"]))
                                {
                                    cUX_MID_CONFIGURACAO_REDE += "<codigo>" + System.Configuration.ConfigurationManager.AppSettings["UX_MID_CODIGO_SEGURANCA_REDE"] + "</codigo>";
                                }
                            }
                            // tipoLan is written only when configured, and the comparison below
                            // compares the raw value.
                            if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_TIPO_REDE_LAN"]))
                            {
                                cUX_MID_CONFIGURACAO_REDE += "<tipoLan>" + System.Configuration.ConfigurationManager.AppSettings["UX_MID_TIPO_REDE_LAN"] + "</tipoLan>";
                            }
                            // Everything except exactly "DHCP", including a missing key, adds the
                            // static LAN fields that have values.
                            if (System.Configuration.ConfigurationManager.AppSettings["UX_MID_TIPO_REDE_LAN"] != "DHCP")
                            {
                                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_ENDERECOIP"]))
                                {
                                    cUX_MID_CONFIGURACAO_REDE += "<lanIP>" + System.Configuration.ConfigurationManager.AppSettings["UX_MID_ENDERECOIP"] + "</lanIP>";
                                }
                                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_MASCARASUBREDE"]))
                                {
                                    cUX_MID_CONFIGURACAO_REDE += "<lanMask>" + System.Configuration.ConfigurationManager.AppSettings["UX_MID_MASCARASUBREDE"] + "</lanMask>";
                                }
                                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_GATEWAYPADRAO"]))
                                {
                                    cUX_MID_CONFIGURACAO_REDE += "<lanGW>" + System.Configuration.ConfigurationManager.AppSettings["UX_MID_GATEWAYPADRAO"] + "</lanGW>";
                                }
                                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_DNS1"]))
                                {
                                    cUX_MID_CONFIGURACAO_REDE += "<lanDNS1>" + System.Configuration.ConfigurationManager.AppSettings["UX_MID_DNS1"] + "</lanDNS1>";
                                }
                                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_DNS2"]))
                                {
                                    cUX_MID_CONFIGURACAO_REDE += "<lanDNS2>" + System.Configuration.ConfigurationManager.AppSettings["UX_MID_DNS2"] + "</lanDNS2>";
                                }
                                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_USUARIOREDE"]))
                                {
                                    cUX_MID_CONFIGURACAO_REDE += "<usuario>" + System.Configuration.ConfigurationManager.AppSettings["UX_MID_USUARIOREDE"] + "</usuario>";
                                }
                                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_SENHAREDE"]))
                                {
                                    cUX_MID_CONFIGURACAO_REDE += "<senha>" + System.Configuration.ConfigurationManager.AppSettings["UX_MID_SENHAREDE"] + "</senha>";
                                }
                            }
                            // A missing or non-numeric UX_MID_PROXY gives 0, and the proxy tag is
                            // then written as 0 with no address fields.
                            int iUX_MID_PROXY = 0;
                            if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["UX_MID_PROXY"], out iValor))
                            {
                                iUX_MID_PROXY = iValor;
                            }
                            // Example: interface ETHE, LAN type DHCP and no proxy setting produce
                            // "<config><tipoInter>ETHE</tipoInter><tipoLan>DHCP</tipoLan><proxy>0</proxy></config>".
                            cUX_MID_CONFIGURACAO_REDE += "<proxy>" + iUX_MID_PROXY.ToString() + "</proxy>";
                            if (iUX_MID_PROXY == 1)
                            {
                                // When the proxy is on, the ip and port tags are always written,
                                // even when empty; user and password are added only when set.
                                cUX_MID_CONFIGURACAO_REDE += "<proxy_ip>" + System.Configuration.ConfigurationManager.AppSettings["UX_MID_PROXYIP"] + "</proxy_ip>";
                                cUX_MID_CONFIGURACAO_REDE += "<proxy_porta>" + System.Configuration.ConfigurationManager.AppSettings["UX_MID_PROXYPORTA"] + "</proxy_porta>";
                                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_PROXYUSER"]))
                                {
                                    cUX_MID_CONFIGURACAO_REDE += "<proxy_user>" + System.Configuration.ConfigurationManager.AppSettings["UX_MID_PROXYUSER"] + "</proxy_user>";
                                }
                                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UX_MID_PROXYSENHA"]))
                                {
                                    cUX_MID_CONFIGURACAO_REDE += "<proxy_senha>" + System.Configuration.ConfigurationManager.AppSettings["UX_MID_PROXYSENHA"] + "</proxy_senha>";
                                }
                            }
                            cUX_MID_CONFIGURACAO_REDE += "</config>";
                        }
                        // Each record is read, changed and saved back, so columns not set here
                        // keep their stored values.
                        comunicacoes oComunicacoes = comunicacoescontroller.GetComunicacoes();
                        oComunicacoes.URL = sPrimaryBUS;
                        comunicacoescontroller.AtualizaComunicacoes(oComunicacoes);
                        autenticacao oAutenticacao = autenticacaocontroller.GetAutenticacao();
                        oAutenticacao.UserName = sUsuario;
                        oAutenticacao.Password = sSenha;
                        autenticacaocontroller.AtualizaAutenticacao(oAutenticacao);
                        configuracoes configuracao = configuracoescontroller.GetConfiguracoes();
                        // utilizaSAT is assigned again further down from iTipoFabricacao, and that
                        // later value is the one saved.
                        configuracao.utilizaSAT = Convert.ToByte(iTipoEmissao);
                        configuracao.pathBackup = sPathBackup;
                        configuracao.tempoBackup = iTempoBackup;
                        configuracao.tempoTimeOut = iTimeOut;
                        configuracao.tamanhopacote = iTamanhoPacote;
                        configuracao.PathXML = sPathXML;
                        configuracao.PathDanfe = sPathDANFE;
                        configuracao.Ciclo_Threads = iCiclo_Thread;
                        configuracao.Ciclo_Thread_Contingencia = iCiclo_Thread_Contingencia;
                        configuracao.Ciclo_Thread_Comunica_Central = iCiclo_Thread_Comunica_Central;
                        configuracao.utilizaSAT = (byte)iTipoFabricacao;
                        configuracao.fabricante = (byte)iUTFabricante;
                        configuracao.modeloSAT = (byte)iUTModeloSAT;
                        configuracao.tempoTimeOutSAT = iUTTempoTimeOutSAT;
                        configuracao.maximoFilaSAT = iUTMAXIMOTRANSFILA;
                        configuracao.codigoAtivacaoSAT = sUTCODIGOATIVACAOSAT;
                        configuracao.tipoCertificadoSAT = iUTTIPOCERTIFICADOSAT.ToString();
                        // A zero from config means "not given", so the stored value is kept. The
                        // byte cast keeps only the low 8 bits, so 300 would be stored as 44.
                        if (iContingencia_apos_M0020 != 0)
                        {
                            configuracao.Contingencia_apos_M0020 = iContingencia_apos_M0020;
                        }

                        if (iTentativas_Autenticacao != 0)
                        {
                            configuracao.Tentativas_Autenticacao = (byte)iTentativas_Autenticacao;
                        }
                        // Indica_Zalvirel is set to 1 when INDICA_ATUALIZACAO_PDV is 0 or absent.
                        // A non-zero setting leaves the stored value alone.
                        if (iUX_MID_INDICA_ATUALIZACAO_PDV == 0)
                        {
                            configuracao.Indica_Zalvirel = (byte)1;
                        }
                        if (cUX_MID_CONFIGURACAO_REDE != "")
                        {
                            configuracao.Configuracao_Rede = cUX_MID_CONFIGURACAO_REDE;
                        }
                        // Executar_Configuracoes_SAT becomes 1 only for issue type 1, the same
                        // case in which the network string was built.
                        configuracao.Executar_Configuracoes_SAT = (byte)iTipoEmissao == 1 ? (byte)1 : (byte)0;
                        configuracoescontroller.AtualizaConfiguracoes(configuracao);
                        // The config file is reopened and saved so that the next start does not
                        // repeat the reset. If the UX_MID_RESET entry were absent here, the
                        // indexer would return null and the catch below would only log the error.
                        System.Configuration.Configuration UWA128 = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                        UWA128.AppSettings.Settings["UX_MID_RESET"].Value = "0";
                        UWA128.Save();
                    }
                    else
                    {
                        // Normal start: only the attempt count can be adjusted. Note that the key
                        // is TENTATIVAS_AUTENTICACAO, not the UX_MID_ key used by the reset.
                        if (int.TryParse(System.Configuration.ConfigurationManager.AppSettings["TENTATIVAS_AUTENTICACAO"], out iValor))
                        {
                            iTentativas_Autenticacao = iValor;
                        }
                        if (iTentativas_Autenticacao > 0)
                        {
                            Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes", "Usuário solicitou alteração Tentativas Autenticação=" + iTentativas_Autenticacao.ToString(), true);
                            configuracoes configuracao = configuracoescontroller.GetConfiguracoes();
                            configuracao.Tentativas_Autenticacao = (byte)iTentativas_Autenticacao;
                            configuracoescontroller.AtualizaConfiguracoes(configuracao);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures in the reset or adjust step are only logged, and setup goes on to
                    // the emissor and service steps.
                    Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes", "Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
                }
                // May be null when no issuer is stored yet; the branches below create one with Id
                // 1.
                emissorPrincipal emissor = emissorcontroller.GetEmissorPrincipal();
                // After the early return above, only the reset branch can bring a real CNPJ here,
                // by replacing sCNPJ with the configured value.
                if (sCNPJ != "" && sCNPJ != "auto")
                {
                    var emissorAlt = true;
                    if (emissor == null)
                    {
                        emissor = new emissorPrincipal();
                        emissor.Id_emissorPrincipal = 1;
                        emissorAlt = false;
                    }
                    emissor.CNPJ = sCNPJ;
                    if (emissorAlt)
                        emissorcontroller.AtualizaEmissorPrincipal(emissor);
                    else
                        emissorcontroller.AdicionaEmissorPrincipal(emissor);
                }
                // Restore after a rebuild: emissorOld is set only in the rebuild block, so without
                // a rebuild this body does nothing.
                if (bValor == 0)
                {
                    if (emissorOld != null)
                    {
                        // Reread after VerificarBancoDeDados. If a row exists only its CNPJ is
                        // replaced; otherwise the captured object is inserted with Id 1.
                        emissor = emissorcontroller.GetEmissorPrincipal();
                        if (emissor != null)
                        {
                            emissor.CNPJ = emissorOld.CNPJ;
                            emissorcontroller.AtualizaEmissorPrincipal(emissor);
                        }
                        else
                        {
                            emissorOld.Id_emissorPrincipal = 1;
                            emissorcontroller.AdicionaEmissorPrincipal(emissorOld);
                            emissor = emissorOld;
                        }

                        // Communications, credentials and configuration are copied field by field
                        // onto the current records, so columns that were not captured keep what
                        // the new database holds.
                        comunicacoes oComunicacoes = comunicacoescontroller.GetComunicacoes();
                        oComunicacoes.URL = comunicacoesOld.URL;
                        comunicacoescontroller.AtualizaComunicacoes(oComunicacoes);
                        autenticacao oAutenticacao = autenticacaocontroller.GetAutenticacao();
                        oAutenticacao.UserName = autenticacaoOld.UserName;
                        oAutenticacao.Password = autenticacaoOld.Password;
                        oAutenticacao.applicationId = autenticacaoOld.applicationId;
                        autenticacaocontroller.AtualizaAutenticacao(oAutenticacao);

                        configuracoes configuracao = configuracoescontroller.GetConfiguracoes();
                        configuracao.pathBackup = configuracoesOld.pathBackup;
                        configuracao.utilizaSAT = configuracoesOld.utilizaSAT;
                        configuracao.fabricante = configuracoesOld.fabricante;
                        configuracao.maximoFilaSAT = configuracoesOld.maximoFilaSAT;
                        configuracao.PathDanfe = configuracoesOld.PathDanfe;
                        configuracao.PathXML = configuracoesOld.PathXML;
                        configuracao.tamanhopacote = configuracoesOld.tamanhopacote;
                        configuracao.Permite_Salvar_XML_Danfe = configuracoesOld.Permite_Salvar_XML_Danfe;
                        configuracao.Configuracao_Rede = configuracoesOld.Configuracao_Rede;
                        configuracao.Indica_Zalvirel = configuracoesOld.Indica_Zalvirel;
                        configuracao.modeloSAT = configuracoesOld.modeloSAT;
                        configuracao.IntegradorInput = configuracoesOld.IntegradorInput;
                        configuracao.IntegradorOutput = configuracoesOld.IntegradorOutput;
                        configuracao.tempoTimeOutMFE = configuracoesOld.tempoTimeOutMFE;
                        configuracao.UtilizaIntegradorHomol = configuracoesOld.UtilizaIntegradorHomol;
                        configuracao.UtilizaRepostaFiscal = configuracoesOld.UtilizaRepostaFiscal;
                        configuracao.TipoIntegracao = configuracoesOld.TipoIntegracao;
                        configuracao.UtilizaDllMFe = configuracoesOld.UtilizaDllMFe;
                        configuracoescontroller.AtualizaConfiguracoes(configuracao);

                        // All current host entries are deleted before the captured ones are added,
                        // so the table ends up holding exactly the old list.
                        IList<hostComunicacaoSAT> hostCommSAT = hostComunicacaoSATController.GethostComunicacaoSAT();
                        foreach (hostComunicacaoSAT h in hostCommSAT)
                        {
                            hostComunicacaoSATController.DeletehostComunicacaoSAT(h.ID_hostComunicacaoSAT);
                        }

                        foreach (hostComunicacaoSAT h in hostcomunicacaoSATOld)
                        {
                            hostComunicacaoSATController.AdicionahostComunicacaoSAT(h);
                        }
                        // txtCnpj shows the restored CNPJ; the block below sets it again from
                        // emissor.
                        txtCnpj.Text = emissorOld.CNPJ;
                    }
                }
                // Only a stored issuer enables the service buttons. Without one, the form waits
                // for a CNPJ through btnOk.
                if (emissor != null)
                {
                    txtCnpj.Text = emissor.CNPJ;
                    btnIniciar.Visible = true;
                    btnStatus.Visible = true;
                    // The first status check sets bServico_Ativo. The service is started only when
                    // it is not already running, because btnIniciar_Click toggles and would stop a
                    // running one.
                    btnStatus_Click(null, null);
                    if (!bServico_Ativo)
                    {
                        btnIniciar_Click(null, null);
                    }
                    // Checked again so the labels show the state after the start attempt.
                    btnStatus_Click(null, null);
                    // Both "auto" and a CNPJ from the reset settings end the run by arming the
                    // timer. An interactive run with an empty CNPJ keeps the form open.
                    if (sCNPJ != "")
                    {
                        timer.Enabled = true;
                        return;
                    }
                }
                // Reached when no issuer exists or in interactive mode, so the user can type a
                // CNPJ.
                txtCnpj.Focus();
            }
            catch (Exception ex)
            {
                // The full exception text goes into the label, which the designer limits to 830 by
                // 40 pixels.
                lblMensagem.Text = ex.ToString();
                Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes", "Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
            }
        }

        /// <summary>
        /// Toggles ClientService on the local machine: it stops it if running and starts it
        /// otherwise, waiting without a timeout for the target state. Every failure, including a
        /// missing service, ends in the inactive look with the CNPJ field enabled.
        /// </summary>
        private void btnIniciar_Click(object sender, EventArgs e)
        {
            try
            {
                using (ServiceController servico = new ServiceController())
                {
                    servico.MachineName = Environment.MachineName;
                    servico.ServiceName = "ClientService";

                    // Stop-only mode used by the rebuild. A service that is already stopped or in
                    // another state is left untouched, and the labels are not changed.
                    if (bSomenteParar)
                    {
                        if (servico.Status == ServiceControllerStatus.Running)
                        {
                            servico.Stop();
                            servico.WaitForStatus(ServiceControllerStatus.Stopped);

                            Inativo();
                            DisableStatus();
                        }
                        return;
                    }

                    // Any state other than Running, including StopPending, leads to a Start call,
                    // which can throw and land in the catch.
                    if (servico.Status == ServiceControllerStatus.Running)
                    {
                        servico.Stop();
                        servico.WaitForStatus(ServiceControllerStatus.Stopped);

                        Inativo();
                        DisableStatus();
                    }
                    else
                    {
                        servico.Start();
                        servico.WaitForStatus(ServiceControllerStatus.Running);

                        Ativo();
                        EnableStatus();
                    }
                }
            }
            catch
            {
                // One message covers every failure, whether in stopping or starting.
                lblMensagem.Visible = true;
                lblMensagem.Text = "Não foi possível iniciar o serviço, verifique o Cnpj indicado ou o status da conexão com a internet!";
                Inativo();
                DisableStatus();
            }           
        }

        /// <summary>
        /// Keeps the flag and the visuals together: the button caption becomes the stop action and
        /// the configuration link appears.
        /// </summary>
        private void Ativo()
        {
            bServico_Ativo = true;
            btnIniciar.Text = "Parar Serviço";
            lblMensagem.Visible = true;
            lblMensagem.Text = "Serviço inicializado!";
            lblMensagem.ForeColor = Color.Green;
            lblConfig.Visible = true;
            lnkConfig.Visible = true;
        }

        /// <summary>
        /// The counterpart of Ativo. It clears the flag, hides the link and shows the red inactive
        /// text.
        /// </summary>
        private void Inativo()
        {
            bServico_Ativo = false;
            btnIniciar.Text = "Iniciar Serviço";
            lblMensagem.Visible = true;
            lblMensagem.Text = "Serviço inativo!";
            lblMensagem.ForeColor = Color.Red;
            lblConfig.Visible = false;
            lnkConfig.Visible = false;
        }

        /// <summary>
        /// Locks the CNPJ once the service is running, so the issuer cannot be changed while it is
        /// in use.
        /// </summary>
        private void EnableStatus()
        {
            btnOk.Visible = false;
            btnIniciar.Visible = true;
            btnStatus.Visible = true;
            txtCnpj.Enabled = false;
            btnIniciar.Focus();
        }

        /// <summary>
        /// Brings back the CNPJ entry and the confirm button and hides the service buttons until a
        /// CNPJ is accepted again.
        /// </summary>
        private void DisableStatus()
        {
            btnOk.Visible = true;
            btnIniciar.Visible = false;
            btnStatus.Visible = false;
            txtCnpj.Enabled = true;
            txtCnpj.Focus();
        }

        /// <summary>
        /// Only reads the service state and updates the labels through Ativo or Inativo; it never
        /// changes the service or the button visibility.
        /// </summary>
        private void btnStatus_Click(object sender, EventArgs e)
        {
            try
            {
                using (ServiceController servico = new ServiceController())
                {
                    servico.MachineName = Environment.MachineName;
                    servico.ServiceName = "ClientService";

                    if (servico.Status == ServiceControllerStatus.Running)
                    {
                        Ativo();
                    }
                    else
                    {
                        Inativo();
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure a message box and the label both show the exception, in blue, and
                // bServico_Ativo keeps its previous value.
                string httpErro = "Não foi possível verificar o status do serviço! Erro: " + ex.ToString();
                MessageBox.Show(httpErro);
                lblMensagem.Visible = true;
                lblMensagem.Text = httpErro;
                lblMensagem.ForeColor = Color.Blue;
            }

        }

        /// <summary>
        /// The link's own text is passed to Process.Start, which opens it with the shell's default
        /// handler.
        /// </summary>
        private void lnkConfig_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(lnkConfig.Text);
        }

        /// <summary>
        /// Checks the CNPJ, stores it as the single issuer with Id 1, then switches the form to
        /// service mode and refreshes the status.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            bool lErro = false;
            string cMensagemErro = string.Empty;

            if (string.IsNullOrEmpty(txtCnpj.Text))
            {
                lErro = true;
                cMensagemErro = "Digite o cnpj principal de Emissão!";
            }

            //verifica se o cnpj é válido
            if (txtCnpj.Text.Trim() != "11111111111111" && !new Validation().IsCnpj(txtCnpj.Text))
            {
                // The literal of fourteen ones skips IsCnpj. When both checks fail, this message
                // replaces the one for the empty field.
                lErro = true;
                cMensagemErro = "CNPJ inválido!";
            }

            if (lErro)
            {
                lblMensagem.Visible = true;
                lblMensagem.Text = cMensagemErro;
                btnOk.Visible = true;
                btnIniciar.Visible = false;
                btnStatus.Visible = false;
                txtCnpj.Enabled = true;
                txtCnpj.Focus();
                return;
            }

            // A new record always carries Indica_Acesso_Servidor 0, so saving it resets that flag.
            emissorPrincipal oEmissorSalvar = new emissorPrincipal
            {
                Id_emissorPrincipal = 1,
                CNPJ = txtCnpj.Text,
                Indica_Acesso_Servidor = 0
            };

            if (!emissorcontroller.ExisteEmissorPrincipal())
            {
                emissorcontroller.AdicionaEmissorPrincipal(oEmissorSalvar);
            }
            else
            {
                emissorPrincipal oEmissorPrincipal = emissorcontroller.GetEmissorPrincipal();

                // The existing record is overwritten only when the CNPJ changed or the flag is
                // already 0. The same CNPJ with a non-zero flag is left as it is, which keeps that
                // flag.
                if (oEmissorPrincipal.CNPJ != txtCnpj.Text || oEmissorPrincipal.Indica_Acesso_Servidor == 0)
                {
                    emissorcontroller.AtualizaEmissorPrincipal(oEmissorSalvar);
                }
            }

            btnOk.Visible = false;
            btnIniciar.Visible = true;
            btnStatus.Visible = true;
            txtCnpj.Enabled = false;
            btnIniciar.Focus();
            // The status check makes the labels match the service without starting it; btnIniciar
            // stays the user's choice.
            btnStatus_Click(sender, e);
        }

        /// <summary>
        /// Removes non-digit characters as the user types; the designer's MaxLength of 14 limits
        /// the length.
        /// </summary>
        private void txtCnpj_TextChanged(object sender, EventArgs e)
        {
            Validation oUtil = new Validation();
            // Setting Text raises TextChanged again, and that second pass receives text that has
            // already been filtered.
            txtCnpj.Text = oUtil.Somente_Numeros(txtCnpj.Text);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so the close runs only once, even if another tick is
            // queued.
            timer.Enabled = false;
            Close();
        }

        /// <summary>
        /// Logs every close, whether it comes from the timer or from the user.
        /// </summary>
        private void frmConfiguracoes_FormClosing(object sender, FormClosingEventArgs e)
        {
            Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes", "Finalizando Aplicativo", true);
        }

        /// <summary>
        /// Runs after the constructor when the form is shown, and that includes the close-only
        /// path. So the activation repair happens on every run.
        /// </summary>
        private void frmConfiguracoes_Load(object sender, EventArgs e)
        {
            // Shows the version in the large label under the title.
            lblVersao.Text = Beltaro.Mid_e.Client.DAL.Util.GetNewVersion().ToString();
            Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes_Load", "Iniciando Aplicativo", true);
            try
            {
                // repara o código de ativação em caso da base de dados perder os dados (erro de instalação)
                var configuracao = configuracoescontroller.GetConfiguracoes();
                var cripto = new Criptografia.Criptografia();

                Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes_Load", "Iniciando atualização do código de ativação", true);
                
                // A missing activation code is regenerated from the local Code() value and stored
                // encrypted.
                if (string.IsNullOrEmpty(configuracao.CodigoAtivacao))
                {
                    Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes_Load", "Atualizando CodigoAtivacao", true);
                    configuracao.CodigoAtivacao = Beltaro.MID6601.BO.Classes.Criptografia.Criptografa(cripto.Code());
                }

                // A missing public key is requested through MidController; a failed request goes
                // to the catch, and nothing is saved in that case.
                if (string.IsNullOrEmpty(configuracao.ChavePublica))
                {
                    Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes_Load", "Atualizando ChavePublica", true);
                    var controller = new MidController();
                    configuracao.ChavePublica = controller.GetChavePublica();
                }
                // Saved even when nothing changed, so each launch writes the configuration record
                // once.
                configuracoescontroller.AtualizaConfiguracoes(configuracao);
                // The activation code is masked as "***" in the log when it is present, and the
                // public key is logged as it is.
                Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes_Load", "Código de ativação atualizado: CodigoAtivacao = " + (string.IsNullOrEmpty(configuracao.CodigoAtivacao) ? "" : "***") + " | ChavePublica: " + configuracao.ChavePublica, true);
            }
            catch (Exception ex)
            {
                // Errors here are only logged, and the form keeps running.
                Util.GravaLog("XXXX", "frmConfiguracoes.frmConfiguracoes_Load", "Mensagem=" + ex.Message + " Erro=" + ex.ToString(), true);
            }
        }
    }
}

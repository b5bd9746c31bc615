/*
 * Manages the client's SQLite database at startup. It first probes every known table for
 * corruption. If the database is corrupt on the same day, it rebuilds it. It then rewrites stored
 * settings from the AppSettings configuration section. StartDataBaseManagement is the main path:
 * it records a corrupt table's name in a dated marker file under the machine's log folder,
 * snapshots the emissor, communication, authentication, configuration and SAT host rows, deletes
 * the database file, calls UpdateDataBase and then writes the snapshot back. When UX_MID_RESET
 * parses to a nonzero byte, it overwrites stored parameters from configuration instead, and both
 * the rebuild and the restore are skipped. Every DAL and the DatabaseFactory share one context,
 * and the outcome is kept in _dataBaseStatus for GetDataBaseStatusToString.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Helpers;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace Beltaro.MIDe.Client.Core.DAL.Infrastructure
{
    /// <summary>
    /// Callers should run StartDataBaseManagement or UpdateDataBase before reading the status
    /// string, because _dataBaseStatus is assigned only inside those two methods.
    /// </summary>
    public class DataBaseTools
    {
        readonly autenticacaoDAL _autenticacaoDAL;
        readonly comunicacoesDAL _comunicacoesDAL;
        readonly configuracoesDAL _configuracoesDAL;

        readonly IConfiguration _configuration;

        readonly DatabaseFactory _dataBaseFactory;

        /// <summary>
        /// The one context passed to the constructor; every DAL and the factory below are built on
        /// this same instance, so all reads and writes in this class go through it.
        /// </summary>
        readonly ClientCoreDBContext _db;
        readonly EmissorPrincipalDAL _emissorDAL;
        readonly hostComunicacaoSATDAL _hostComunicacaoSATDAL;
        /// <summary>
        /// Receives the exception, a message (StartDataBaseManagement passes null) and the name of
        /// the method that called the log helper.
        /// </summary>
        readonly Action<Exception, string, string> _loggerError;
        /// <summary>
        /// Receives the message text and the name of the method that called the log helper.
        /// </summary>
        readonly Action<string, string> _loggerInformation;
        private void LogAsError(Exception ex, string message)
        {
            // Frame 0 of a fresh StackTrace is this helper itself, so frame 1 is the method that
            // called LogAsError, and that method's name is passed as the logger's last argument.
            var frame = new StackTrace();
            var caller = string.Empty;
            if (frame.FrameCount > 0)
                caller = frame.GetFrame(1).GetMethod().Name;
            _loggerError(ex, message, caller);
        }

        private void LogAsInformation(string message)
        {
            // Same frame lookup as LogAsError: frame 1 names the method that asked for the
            // information message.
            var frame = new StackTrace();
            var caller = string.Empty;
            if (frame.FrameCount > 0)
                caller = frame.GetFrame(1).GetMethod().Name;
            _loggerInformation(message, caller);
        }


        /// <summary>
        /// Holds the enum's default value until StartDataBaseManagement or UpdateDataBase assigns
        /// NotExists, Updated or Error.
        /// </summary>
        DataBaseStatusEnum _dataBaseStatus;
        /// <summary>
        /// StartDataBaseManagement calls this twice. The first call, with (false, true), comes
        /// before the corruption probe. The second, with (true, false), comes after the snapshots
        /// are read and just before a corrupt database file is deleted.
        /// </summary>
        public void BackupAntesAtualizacao(bool bRemove, bool GeraArquivoNome = false) =>
            _dataBaseFactory.BackupAntesAtualizacao(bRemove, GeraArquivoNome);
        /// <summary>
        /// Uses the same factory check that UpdateDataBase uses to decide on NotExists.
        /// </summary>
        public bool CheckIfDataBaseExists() => _dataBaseFactory.VerificaSeExisteBancoDeDados();

        /// <summary>
        /// Each DAL is created here from the same context, so the order of construction does not
        /// matter. The two logger delegates are stored as given and called by the log helpers.
        /// </summary>
        public DataBaseTools(ClientCoreDBContext db, IConfiguration configuration, Action<string, string> loggerInformation, Action<Exception, string, string> loggerError)
        {
            _db = db;
            _emissorDAL = new EmissorPrincipalDAL(_db);
            _configuracoesDAL = new configuracoesDAL(_db);
            _comunicacoesDAL = new comunicacoesDAL(_db);
            _autenticacaoDAL = new autenticacaoDAL(_db);
            _hostComunicacaoSATDAL = new hostComunicacaoSATDAL(_db);
            _dataBaseFactory = new DatabaseFactory(_db);
            _configuration = configuration;
            _loggerInformation = loggerInformation;
            _loggerError = loggerError;
        }

        /// <summary>
        /// Runs raw SQL through the factory with an empty second argument and returns the string
        /// result. Two parts of the code depend on it: the corruption probe relies on it throwing,
        /// and the recovery fallbacks use it to read single columns when entity-level reads fail.
        /// </summary>
        public string ExecGetQuery(string Comando)
        {
            return _dataBaseFactory.ExecutaSelect(Comando, "");
        }

        public void Executa_Vacum()
        {
            _dataBaseFactory.Executa_Vacum();
        }
        public string GetDataBaseStatusToString() => _dataBaseStatus.ToString();
        /// <summary>
        /// The argument "auto" turns off both the corruption rebuild and the CNPJ overwrite below.
        /// An empty string turns off only the overwrite.
        /// </summary>
        public void StartDataBaseManagement(string emissorPrincipalCNPJ)
        {
            //verificar se o bd esta corrompido
            string g = $"BD_CORROMPIDO{(DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString().PadLeft(2, '0') + DateTime.Today.Day.ToString().PadLeft(2, '0'))}.TXT";
            string DirectoryLog = PathExtensions.CombineOSPlatform(PathExtensions.AppDirectories.Log, Environment.MachineName);
            // The marker name built above is BD_CORROMPIDO, then the four-digit year, then the
            // month and day each padded to two digits (month 3 gives 03), then .TXT. Because the
            // name changes every day, a marker left on an earlier day is never found by the check
            // further down.
            string pathCorrupted= PathExtensions.CombineOSPlatform(DirectoryLog, g);



            string DirectoryBD = PathExtensions.AppDirectories.DataBase;
            string pathBD = PathExtensions.CombineOSPlatform(DirectoryBD, "ClientDB.sqlite");
            // Whenever this file is present, it is deleted unconditionally at two points below.
            string pathResetConfig = PathExtensions.CombineOSPlatform(DirectoryBD, "ARQUIVO_BACKUP.txt");
            string pathTempBD = PathExtensions.CombineOSPlatform(PathExtensions.AppDirectories.TempDirectory, "ClientDB_Backup.sqlite");
            // The probe runs only for the SQLite provider and only when the database file already
            // exists. A missing file skips straight to the reset logic.
            if (_db.Database.IsSqlite() && File.Exists(pathBD))
            {
                LogAsInformation("Verificando se BD esta corrompido");
                BackupAntesAtualizacao(false, true);
                // Each entry is appended directly after "select count(*) from ". The plain entries
                // count whole tables. The WHERE entries force reads of specific columns, because a
                // damaged page can fail only when those columns are touched.
                List<string> tabelas = new List<string>() { "autorizacoesPendentes", "autorizacoesPendentes where lx_status IS NOT NULL", "notaProcessoIncompleto", "notaProcessoIncompleto WHERE LX_STATUS_NOTA IS NOT NULL"
                    , "notassolicitadas", "notassolicitadas WHERE ERRO IS NOT NULL", "RetornoAutorizacoes", "RetornoAutorizacoes WHERE SITUACAO IS NOT NULL", "RetornoAutorizacoes WHERE CodStatus IN('M0009', 'M0013', 'M0014', 'M0015', 'M0019', 'M0034') AND situacao IN(1, 5)"
                    , "json", "json WHERE NUMERONOTA IS NOT NULL", "administradoras", "autenticacao", "comunicacoes", "comunicacoesHist", "configuracoes", "contingenciaOffHistSet", "dadosPagamentoCartao",
                    "emissorPrincipal", "emit", "emit where CNPJ IS NOT NULL", "erros_SAT","Excesso", "fabricantes_autorizados", "fabricantes_autorizados WHERE NOME_FABRICANTE IS NOT NULL",
                    "historicoJson", "hostComunicacaoSAT", "IntegracaoSAP", "Lote", "Lote WHERE ID_NOTA IS NOT NULL",
                    "modeloSAT", "requisicaoIntegrador", "requisicaoIntegrador WHERE CNPJ IS NOT NULL", "requisicaoSAT", "requisicaoSAT WHERE NROSERIESAT IS NOT NULL", "RetornoTempoMedio", "status_sefaz",
                    "RetornoConsulta"};
                // Tables are probed in list order, so the marker records the first entry that
                // fails, not every damaged table.
                foreach (string tabela in tabelas)
                {
                    try
                    {
                        // For example, the entry "json WHERE NUMERONOTA IS NOT NULL" runs "select
                        // count(*) from json WHERE NUMERONOTA IS NOT NULL". The result is
                        // discarded; only whether the call throws matters.
                        ExecGetQuery("select count(*) from " + tabela);
                    }
                    catch (Exception ex)
                    {

                        // Only SQLite's malformed-image error counts as corruption. Any other
                        // failure, such as a "no such table" error, is swallowed and the loop
                        // moves on to the next entry.
                        if (ex.ToString().Contains("The database disk image is malformed"))
                        {
                            // The marker's content is the failing entry's text, and WriteAllText
                            // replaces any marker written earlier the same day. The break stops
                            // probing at the first corrupt entry.
                            File.WriteAllText(pathCorrupted, tabela);
                            LogAsInformation("Tabela " + tabela + " Corrompida");
                            break;
                        }
                    }
                }
            }
            if(File.Exists(pathResetConfig))
                File.Delete(pathResetConfig);
            // Logs the CNPJ argument before any reset logic can replace it.
            LogAsInformation("CNPJ=" + emissorPrincipalCNPJ);

            // Any exception that escapes this block lands in the final catch, which sets Error.
            // This includes exceptions thrown from inside one of the fallback catch blocks below.
            try
            {
                //backup cnpj e comunicacao para reset
                EmissorPrincipal emiBK = null;
                // These snapshots stay null unless the corruption branch runs. The restore block
                // further down checks whether emiBK is non-null to decide if it should run.
                Comunicacoes comuBk = null;
                Autenticacao autBk = null;
                configuracoes confBk = null;
                IList<hostComunicacaoSAT> hostBk = null;
                byte opt = 0;
                byte ResetParametro = 0;
                // UX_MID_RESET must parse as a byte (0 to 255). A missing, blank, negative or
                // larger value fails TryParse and leaves opt at 0, which means no parameter reset.
                if (byte.TryParse(_configuration.GetSection("AppSettings")["UX_MID_RESET"], out ResetParametro))
                {
                    opt = ResetParametro;
                }
                // A rebuild needs all of the following: a CNPJ other than "auto", no parameter
                // reset requested, the SQLite provider, and a marker written by today's probe.
                if (emissorPrincipalCNPJ != "auto" && opt == 0 && _db.Database.IsSqlite() && File.Exists(pathCorrupted))
                {

                    LogAsInformation("BD esta corrompido será criado um novo");
                    try
                    {
                        // The marker is removed before recovery starts. A later start on the same
                        // day rebuilds again only if the probe writes a new marker.
                        File.Delete(pathCorrupted);
                    }
                    catch { }
                    try
                    {
                        // Each snapshot first tries the normal entity read. If that throws, its
                        // catch reads the needed columns one at a time with raw SQL.
                        emiBK = _emissorDAL.GetAll().FirstOrDefault();
                    }
                    catch
                    {
                        emiBK = new EmissorPrincipal();
                        // The fallback copies only the CNPJ column into a new EmissorPrincipal.
                        emiBK.CNPJ = ExecGetQuery("select CNPJ from emissorPrincipal");
                    }
                    try
                    {
                        comuBk = _comunicacoesDAL.CommunicationMIDResolver();
                    }
                    catch
                    {
                        comuBk = new Comunicacoes();
                        // The fallback copies only the URL column.
                        comuBk.URL = ExecGetQuery("select URL from comunicacoes");
                    }
                    try
                    {
                        autBk = _autenticacaoDAL.GetAll().FirstOrDefault();
                    }
                    catch
                    {
                        autBk = new Autenticacao();

                        // The fallback copies three columns: UserName, Password and applicationId.
                        autBk.UserName = ExecGetQuery("select UserName from autenticacao");
                        autBk.Password = ExecGetQuery("select Password from autenticacao");
                        autBk.applicationId = ExecGetQuery("select applicationId from autenticacao");
                    }
                    try
                    {
                        confBk = _configuracoesDAL.GetAll().FirstOrDefault();
                    }
                    catch
                    {
                        confBk = new configuracoes();

                        var tempSatTimeOut = ExecGetQuery("select tempoTimeOutSAT from configuracoes");
                        // A blank timeout becomes 0. The other numeric columns below use Parse
                        // directly, so an empty or non-numeric result throws out of this catch
                        // into the outer one. That sets Error and leaves the database file in
                        // place.
                        confBk.tempoTimeOutSAT = string.IsNullOrWhiteSpace(tempSatTimeOut) ? 0 : int.Parse(tempSatTimeOut);
                        confBk.pathBackup = ExecGetQuery("select pathBackup from configuracoes");
                        // Flag columns are compared with the string "1". The text "1" gives 1 or
                        // true; any other text, including an empty result, gives 0 or false.
                        confBk.utilizaSAT = ExecGetQuery("select utilizaSAT from configuracoes") == "1" ? (byte)1 : (byte)0;
                        confBk.fabricante = byte.Parse(ExecGetQuery("select fabricante from configuracoes"));
                        confBk.maximoFilaSAT = int.Parse(ExecGetQuery("select maximoFilaSAT from configuracoes"));
                        confBk.PathDanfe = ExecGetQuery("select PathDanfe from configuracoes");
                        confBk.PathXML = ExecGetQuery("select PathXML from configuracoes");
                        confBk.tamanhopacote = int.Parse(ExecGetQuery("select tamanhopacote from configuracoes"));
                        confBk.Permite_Salvar_XML_Danfe = int.Parse(ExecGetQuery("select Permite_Salvar_XML_Danfe from configuracoes"));
                        confBk.Configuracao_Rede = ExecGetQuery("select Configuracao_Rede from configuracoes");
                        confBk.Indica_Zalvirel = ExecGetQuery("select Indica_Zalvirel from configuracoes") == "1" ? (byte)1 : (byte)0;
                        confBk.modeloSAT = byte.Parse(ExecGetQuery("select modeloSAT from configuracoes"));
                        confBk.IntegradorInput = ExecGetQuery("select IntegradorInput from configuracoes");
                        confBk.IntegradorOutput = ExecGetQuery("select IntegradorOutput from configuracoes");
                        confBk.tempoTimeOutMFE = int.Parse(ExecGetQuery("select tempoTimeOutMFE from configuracoes"));
                        confBk.UtilizaIntegradorHomol = (ExecGetQuery("select UtilizaIntegradorHomol from configuracoes") == "1" ? 1 : 0) == 1;
                        confBk.UtilizaRepostaFiscal = (ExecGetQuery("select UtilizaRepostaFiscal from configuracoes") == "1" ? 1 : 0) == 1;
                        confBk.TipoIntegracao = int.Parse(ExecGetQuery("select TipoIntegracao from configuracoes"));
                        // Only this column has its own guard. If the query throws, the flag
                        // defaults to true instead of aborting the recovery.
                        try { confBk.UtilizaDllMFe = (ExecGetQuery("select UtilizaDllMFe from configuracoes") == "1" ? 1 : 0) == 1; }
                        catch { confBk.UtilizaDllMFe = true; }
                    }
                    try
                    {
                        hostBk = _hostComunicacaoSATDAL.GetAll();
                    }
                    catch
                    {
                        // The fallback rebuilds exactly one host from single-column queries. Both
                        // prioridade and tempoEstabilizacao must parse as integers, or the whole
                        // recovery aborts.
                        hostBk = new List<hostComunicacaoSAT>();
                        hostComunicacaoSAT hostcom = new hostComunicacaoSAT();
                        hostcom.prioridade = int.Parse(ExecGetQuery("select prioridade from hostComunicacaoSAT"));
                        hostcom.nroSerieSAT = ExecGetQuery("select nroSerieSAT from hostComunicacaoSAT");
                        hostcom.url = ExecGetQuery("select url from hostComunicacaoSAT");
                        hostcom.tempoEstabilizacao = int.Parse(ExecGetQuery("select tempoEstabilizacao from hostComunicacaoSAT"));
                        hostBk.Add(hostcom);
                    }
                    // This backup runs after every snapshot is held in memory and just before the
                    // file is removed.
                    BackupAntesAtualizacao(true, false);
                    try
                    {
                        // A failed delete is ignored, so UpdateDataBase may then run against the
                        // existing file.
                        File.Delete(pathBD);
                    }
                    catch { }
                    // UpdateDataBase assigns _dataBaseStatus. Only Error returns here; NotExists
                    // or Updated continue on to the parameter and restore steps.
                    UpdateDataBase();
                    if (_dataBaseStatus == DataBaseStatusEnum.Error)
                        return;
                }
                if (File.Exists(pathResetConfig))
                    File.Delete(pathResetConfig);

                // A failure in the parameter block is logged and sets Error here. It does not stop
                // the CNPJ and restore steps that follow.
                try
                {
                    //parametros necessarios para reset do banco

                    var urlMid_config = _configuration.GetSection("AppSettings")["UX_PRIMARY_BUS"];
                    // These defaults survive only when the reset branch finds a key missing or
                    // unparseable. For example, with no UX_MID_TAMANHO_PACOTE_JSON the package
                    // size stays 999999; with no UX_MID_CICLO_THREAD the cycle stays 1440.
                    var usuarioMid = "";
                    var senhaMid = "";
                    var tipoEmissao = 0;
                    var tipoSAT = 0;
                    // When UX_MID_CAMINHO_BACKUP is empty, the backup path defaults to the
                    // application's temp directory.
                    var pathBackup = PathExtensions.AppDirectories.TempDirectory;
                    var tempoBackup = 20;
                    var tempoTimeOut = 0;
                    var tamanhoPacote = 999999;
                    var pathXml = "";
                    var pathDanfe = "";
                    var cicloThreads = 1440;
                    var cicloThContigencia = 10;
                    var cicloThComunica = 720;
                    var indicaSAT = 0;
                    var fabricante = 0;
                    var modeloSAT = 0;
                    var tempoTimeOutSAT = 0;
                    var maximoFilaSAT = 0;
                    var codigoAtivacaoSAT = "";
                    var tipoCertificadoSAT = 0;
                    var containCont020 = 0;
                    var tentativasAutenticacao = 0;

                    int intTemp = 0;

                    // This branch runs only when UX_MID_RESET was a nonzero byte. It rewrites
                    // communication, authentication and configuration rows from AppSettings, then
                    // sets UX_MID_RESET back to "0".
                    if (opt > 0)
                    {
                        LogAsInformation("Reset de Parametros");
                        // CNPJ_CPF from AppSettings replaces the argument when the key is present.
                        // When the key is absent, the argument is kept.
                        emissorPrincipalCNPJ = _configuration.GetSection("AppSettings")["CNPJ_CPF"] ?? emissorPrincipalCNPJ;
                        // The username and password are copied as read. A missing key yields null,
                        // and that null is stored below.
                        usuarioMid = _configuration.GetSection("AppSettings")["UX_MID_USUARIO"];
                        senhaMid = _configuration.GetSection("AppSettings")["UX_MID_SENHA"];
                        // INDICA_ATUALIZACAO_PDV feeds indicaSAT, which only decides whether
                        // Indica_Zalvirel is forced to 1 further down.
                        intTemp = 0;if (int.TryParse(_configuration.GetSection("AppSettings")["INDICA_ATUALIZACAO_PDV"], out intTemp))
                        {
                            indicaSAT = intTemp;
                        }
                        intTemp = 0;if (int.TryParse(_configuration.GetSection("AppSettings")["UX_MID_TIPO_EMISSAO"], out intTemp))
                        {
                            tipoEmissao = intTemp;
                        }
                        if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_CAMINHO_BACKUP"]))
                        {
                            pathBackup = _configuration.GetSection("AppSettings")["UX_MID_CAMINHO_BACKUP"];
                        }
                        intTemp = 0;if (int.TryParse(_configuration.GetSection("AppSettings")["UX_MID_INTERVALO"], out intTemp))
                        {
                            tempoBackup = intTemp;
                        }
                        intTemp = 0;if (int.TryParse(_configuration.GetSection("AppSettings")["UX_MID_TEMPO_TIMEOUT"], out intTemp))
                        {
                            tempoTimeOut = intTemp;
                        }
                        intTemp = 0;if (int.TryParse(_configuration.GetSection("AppSettings")["UX_MID_TAMANHO_PACOTE_JSON"], out intTemp))
                        {
                            tamanhoPacote = intTemp;
                        }
                        if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_CAMINHO_XML"]))
                        {
                            pathXml = _configuration.GetSection("AppSettings")["UX_MID_CAMINHO_XML"];
                        }
                        if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_CAMINHO_DANFE"]))
                        {
                            pathDanfe = _configuration.GetSection("AppSettings")["UX_MID_CAMINHO_DANFE"];
                        }
                        intTemp = 0;if (int.TryParse(_configuration.GetSection("AppSettings")["UX_MID_CICLO_THREAD"], out intTemp))
                        {
                            cicloThreads = intTemp;
                        }
                        if (int.TryParse(_configuration.GetSection("AppSettings")["UX_MID_CICLO_THREAD_CONTINGENCIA"], out intTemp))
                        {
                            cicloThContigencia = intTemp;
                        }
                        if (int.TryParse(_configuration.GetSection("AppSettings")["UX_MID_CICLO_THREAD_COMUNICA_CENTRAL"], out intTemp))
                        {
                            cicloThComunica = intTemp;
                        }
                        // tipoSAT is parsed from the same UX_MID_TIPO_EMISSAO key as tipoEmissao,
                        // so both variables end up holding the same number.
                        if (int.TryParse(_configuration.GetSection("AppSettings")["UX_MID_TIPO_EMISSAO"], out intTemp))
                        {
                            tipoSAT = intTemp;
                        }
                        if (int.TryParse(_configuration.GetSection("AppSettings")["UX_MID_FABRICANTE"], out intTemp))
                        {
                            fabricante = intTemp;
                        }
                        else
                        {
                            // When UX_MID_FABRICANTE is missing or not an integer, fabricante
                            // falls back to 90 instead of 0.
                            fabricante = 90;
                        }
                        if (int.TryParse(_configuration.GetSection("AppSettings")["UX_MID_MODELO_SAT"], out intTemp))
                        {
                            modeloSAT = intTemp;
                        }
                        else
                        {
                            // When UX_MID_MODELO_SAT is missing or not an integer, modeloSAT falls
                            // back to 1.
                            modeloSAT = 1;
                        }
                        if (int.TryParse(_configuration.GetSection("AppSettings")["UX_MID_TEMPO_TIMEOUTSAT"], out intTemp))
                        {
                            tempoTimeOutSAT = intTemp;
                        }
                        if (int.TryParse(_configuration.GetSection("AppSettings")["UX_MID_MAXIMO_TRANSACOES_FILA"], out intTemp))
                        {
                            maximoFilaSAT = intTemp;
                        }
                        if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_CODIGO_ATIVACAO_SAT"]))
                        {
                            codigoAtivacaoSAT = _configuration.GetSection("AppSettings")["UX_MID_CODIGO_ATIVACAO_SAT"];
                        }
                        if (int.TryParse(_configuration.GetSection("AppSettings")["UX_MID_TIPO_CERTIFICADO"], out intTemp))
                        {
                            tipoCertificadoSAT = intTemp;
                        }
                        if (int.TryParse(_configuration.GetSection("AppSettings")["UX_MID_CONTINGENCIA_APOS_M0020"], out intTemp))
                        {
                            containCont020 = intTemp;
                        }
                        if (int.TryParse(_configuration.GetSection("AppSettings")["UX_MID_TENTATIVAS_AUTENTICACAO"], out intTemp))
                        {
                            tentativasAutenticacao = intTemp;
                        }



                        //Ajuste Configuração de REDE
                        string configuracaoRede = "";
                        // The network XML is built only when tipoSAT is 1. For example, interface
                        // "ETHE", LAN type "DHCP" and no proxy key give
                        // "<config><tipoInter>ETHE</tipoInter><tipoLan>DHCP</tipoLan><proxy>0</proxy></config>".
                        if (tipoSAT == 1)
                        {
                            configuracaoRede += "<config>";
                            configuracaoRede += "<tipoInter>" + _configuration.GetSection("AppSettings")["UX_MID_TIPO_INTERFACE"] + "</tipoInter>";
                            // The SSID, security and code elements are added only for the exact
                            // value "WIFI", and each only when its own key is non-empty.
                            if (_configuration.GetSection("AppSettings")["UX_MID_TIPO_INTERFACE"] == "WIFI")
                            {
                                if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_NOME_REDE"]))
                                {
                                    configuracaoRede += "<SSID>" + _configuration.GetSection("AppSettings")["UX_MID_NOME_REDE"] + "</SSID>";
                                }
                                if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_SEGURANCA_REDE"]))
                                {
                                    configuracaoRede += "<seg>" + _configuration.GetSection("AppSettings")["UX_MID_SEGURANCA_REDE"] + "</seg>";
                                }
                                if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_CODIGO_SEGURANCA_REDE"]))
                                {
                                    configuracaoRede += "<codigo>" + _configuration.GetSection("AppSettings")["UX_MID_CODIGO_SEGURANCA_REDE"] + "</codigo>";
                                }
                            }
                            if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_TIPO_REDE_LAN"]))
                            {
                                configuracaoRede += "<tipoLan>" + _configuration.GetSection("AppSettings")["UX_MID_TIPO_REDE_LAN"] + "</tipoLan>";
                            }
                            // The static-address elements are considered whenever the LAN type is
                            // anything other than exactly "DHCP", including when the key is
                            // missing.
                            if (_configuration.GetSection("AppSettings")["UX_MID_TIPO_REDE_LAN"] != "DHCP")
                            {
                                if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_ENDERECOIP"]))
                                {
                                    configuracaoRede += "<lanIP>" + _configuration.GetSection("AppSettings")["UX_MID_ENDERECOIP"] + "</lanIP>";
                                }
                                if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_MASCARASUBREDE"]))
                                {
                                    configuracaoRede += "<lanMask>" + _configuration.GetSection("AppSettings")["UX_MID_MASCARASUBREDE"] + "</lanMask>";
                                }
                                if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_GATEWAYPADRAO"]))
                                {
                                    configuracaoRede += "<lanGW>" + _configuration.GetSection("AppSettings")["UX_MID_GATEWAYPADRAO"] + "</lanGW>";
                                }
                                if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_DNS1"]))
                                {
                                    configuracaoRede += "<lanDNS1>" + _configuration.GetSection("AppSettings")["UX_MID_DNS1"] + "</lanDNS1>";
                                }
                                if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_DNS2"]))
                                {
                                    configuracaoRede += "<lanDNS2>" + _configuration.GetSection("AppSettings")["UX_MID_DNS2"] + "</lanDNS2>";
                                }
                                if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_USUARIOREDE"]))
                                {
                                    configuracaoRede += "<usuario>" + _configuration.GetSection("AppSettings")["UX_MID_USUARIOREDE"] + "</usuario>";
                                }
                                if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_SENHAREDE"]))
                                {
                                    configuracaoRede += "<senha>" + _configuration.GetSection("AppSettings")["UX_MID_SENHAREDE"] + "</senha>";
                                }
                            }
                            int proxy = 0;
                            if (int.TryParse(_configuration.GetSection("AppSettings")["UX_MID_PROXY"], out intTemp))
                            {
                                proxy = intTemp;
                            }
                            // The proxy element is always written; it holds 0 when UX_MID_PROXY is
                            // missing or not an integer.
                            configuracaoRede += "<proxy>" + proxy.ToString() + "</proxy>";
                            // The proxy IP and port are added whenever the proxy value is 1, even
                            // if their keys are empty. The user and password are added only when
                            // they are non-empty.
                            if (proxy == 1)
                            {
                                configuracaoRede += "<proxy_ip>" + _configuration.GetSection("AppSettings")["UX_MID_PROXYIP"] + "</proxy_ip>";
                                configuracaoRede += "<proxy_porta>" + _configuration.GetSection("AppSettings")["UX_MID_PROXYPORTA"] + "</proxy_porta>";
                                if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_PROXYUSER"]))
                                {
                                    configuracaoRede += "<proxy_user>" + _configuration.GetSection("AppSettings")["UX_MID_PROXYUSER"] + "</proxy_user>";
                                }
                                if (!string.IsNullOrEmpty(_configuration.GetSection("AppSettings")["UX_MID_PROXYSENHA"]))
                                {
                                    configuracaoRede += "<proxy_senha>" + _configuration.GetSection("AppSettings")["UX_MID_PROXYSENHA"] + "</proxy_senha>";
                                }

                            }
                            configuracaoRede += "</config>";
                        }
                        // The MID URL is overwritten even when UX_PRIMARY_BUS is missing; in that
                        // case null is stored.
                        var comunicacoesMid = _comunicacoesDAL.CommunicationMIDResolver();
                        comunicacoesMid.URL = urlMid_config;
                        _comunicacoesDAL.Update(comunicacoesMid);

                        // FirstOrDefault expects an existing row. If none exists, the next line
                        // throws, and the catch below turns that into Error.
                        var autenticacaoMid = _autenticacaoDAL.GetAll().FirstOrDefault();
                        autenticacaoMid.UserName = usuarioMid;
                        autenticacaoMid.Password = senhaMid;
                        _autenticacaoDAL.Update(autenticacaoMid);

                        var configuracoesMid = _configuracoesDAL.GetAll().FirstOrDefault();
                        // utilizaSAT is set here from tipoEmissao and again below from tipoSAT, so
                        // the value written comes from the later assignment.
                        configuracoesMid.utilizaSAT = Convert.ToByte(tipoEmissao);
                        configuracoesMid.pathBackup = pathBackup;
                        configuracoesMid.tempoBackup = tempoBackup;
                        configuracoesMid.tempoTimeOut = tempoTimeOut;
                        configuracoesMid.tamanhopacote = tamanhoPacote;
                        configuracoesMid.PathXML = pathXml;
                        configuracoesMid.PathDanfe = pathDanfe;
                        configuracoesMid.Ciclo_Threads = cicloThreads;
                        configuracoesMid.Ciclo_Thread_Contingencia = cicloThContigencia;
                        configuracoesMid.Ciclo_Thread_Comunica_Central = cicloThComunica;
                        configuracoesMid.utilizaSAT = (byte)tipoSAT;
                        configuracoesMid.fabricante = (byte)fabricante;
                        configuracoesMid.modeloSAT = (byte)modeloSAT;
                        configuracoesMid.tempoTimeOutSAT = tempoTimeOutSAT;
                        configuracoesMid.maximoFilaSAT = maximoFilaSAT;
                        configuracoesMid.codigoAtivacaoSAT = codigoAtivacaoSAT;
                        // The certificate type is stored as text, so the number 2 is saved as "2".
                        configuracoesMid.tipoCertificadoSAT = tipoCertificadoSAT.ToString();
                        // A zero here means the key was missing, unparseable or zero, and the
                        // stored value is kept.
                        if (containCont020 != 0)
                        {
                            configuracoesMid.Contingencia_apos_M0020 = containCont020;
                        }
                        if (tentativasAutenticacao != 0)
                        {
                            // The cast to byte keeps only the low 8 bits, so a configured 300
                            // would be stored as 44.
                            configuracoesMid.Tentativas_Autenticacao = (byte)tentativasAutenticacao;
                        }
                        // When INDICA_ATUALIZACAO_PDV is 0, missing or unparseable, Indica_Zalvirel
                        // is set to 1. Otherwise it keeps its current value.
                        if (indicaSAT == 0)
                        {
                            configuracoesMid.Indica_Zalvirel = 1;
                        }

                        // When tipoSAT is not 1 the XML stays empty, and the stored network
                        // configuration is left unchanged.
                        if (configuracaoRede != "")
                        {
                            configuracoesMid.Configuracao_Rede = configuracaoRede;
                        }

                        // Executar_Configuracoes_SAT becomes 1 only when tipoSAT is exactly 1, the
                        // same condition that produced the network XML.
                        configuracoesMid.Executar_Configuracoes_SAT = ((byte)tipoSAT) == 1 ? (byte)(1) : (byte)(0);

                        _configuracoesDAL.Update(configuracoesMid);

                        // Sets the key back to "0" so that later reads of UX_MID_RESET through
                        // this configuration object see no pending reset.
                        _configuration.GetSection("AppSettings")["UX_MID_RESET"] = "0";
                    }
                    else
                    {
                        // Without a reset, only the retry count can change, and it is read from
                        // the key TENTATIVAS_AUTENTICACAO, not UX_MID_TENTATIVAS_AUTENTICACAO.
                        intTemp = 0;if (int.TryParse(_configuration.GetSection("AppSettings")["TENTATIVAS_AUTENTICACAO"], out intTemp))
                        {
                            tentativasAutenticacao = intTemp;
                        }
                        // Zero, negative or unparseable values leave the stored retry count
                        // untouched.
                        if (tentativasAutenticacao > 0)
                        {
                            LogAsInformation("Usuário solicitou alteração Tentativas Autenticação=" + tentativasAutenticacao.ToString());
                            var temp_config = _configuracoesDAL.GetAll().FirstOrDefault();
                            temp_config.Tentativas_Autenticacao = (byte)tentativasAutenticacao;
                            _configuracoesDAL.Update(temp_config);
                        }

                    }
                    _dataBaseStatus = DataBaseStatusEnum.Updated;
                }
                catch (Exception ex)
                {
                    _dataBaseStatus = DataBaseStatusEnum.Error;
                    LogAsError(ex, null);
                }

                // This read happens after any rebuild, so it sees the row in the current database
                // file, or null if the table is empty.
                var emissor = _emissorDAL.GetAll().FirstOrDefault();
                // The CNPJ is written for any value except empty or "auto". In the reset branch,
                // this value may have come from CNPJ_CPF.
                if (emissorPrincipalCNPJ != "" && emissorPrincipalCNPJ != "auto")
                {
                    var bInsert = true;
                    // bInsert stays true when a row already exists, which leads to Update below.
                    // When no row exists, it becomes false and a new row is saved with id 1.
                    if (emissor == null)
                    {
                        emissor = new EmissorPrincipal();
                        emissor.Id_emissorPrincipal = 1;
                        bInsert = false;
                    }
                    emissor.CNPJ = emissorPrincipalCNPJ;
                    if (bInsert) { _emissorDAL.Update(emissor); }
                    else { _emissorDAL.Save(emissor); }
                }
                // The restore runs only after a corruption rebuild without a parameter reset,
                // since emiBK is assigned nowhere else.
                if (opt == 0 && emiBK != null)
                {
                    emissor = _emissorDAL.GetAll().FirstOrDefault();
                    if (emissor != null)
                    {
                        // The CNPJ taken from the corrupt database replaces whatever the argument
                        // just wrote above.
                        emissor.CNPJ = emiBK.CNPJ;
                        _emissorDAL.Update(emissor);
                    }
                    else
                    {
                        emiBK.Id_emissorPrincipal = 1;
                        _emissorDAL.Save(emiBK);
                        emissor = emiBK;
                    }
                    // Only the fields captured in the snapshots are written back. For
                    // communications, that is the URL.
                    var comm1 = _comunicacoesDAL.CommunicationMIDResolver();
                    comm1.URL = comuBk.URL;
                    _comunicacoesDAL.Update(comm1);
                    var aut = _autenticacaoDAL.GetAll().FirstOrDefault();
                    aut.UserName = autBk.UserName;
                    aut.Password = autBk.Password;
                    aut.applicationId = autBk.applicationId;
                    _autenticacaoDAL.Update(aut);
                    // Fields not copied below, such as tempoTimeOutSAT, tempoBackup and
                    // codigoAtivacaoSAT, keep whatever values the rebuilt database holds.
                    var comf1 = _configuracoesDAL.GetAll().FirstOrDefault();

                    comf1.pathBackup = confBk.pathBackup;
                    comf1.utilizaSAT = confBk.utilizaSAT;
                    comf1.fabricante = confBk.fabricante;
                    comf1.maximoFilaSAT = confBk.maximoFilaSAT;

                    comf1.PathDanfe = confBk.PathDanfe;
                    comf1.PathXML = confBk.PathXML;
                    comf1.tamanhopacote = confBk.tamanhopacote;
                    comf1.Permite_Salvar_XML_Danfe = confBk.Permite_Salvar_XML_Danfe;
                    comf1.Configuracao_Rede = confBk.Configuracao_Rede;
                    comf1.Indica_Zalvirel = confBk.Indica_Zalvirel;
                    comf1.modeloSAT = confBk.modeloSAT;
                    comf1.IntegradorInput = confBk.IntegradorInput;
                    comf1.IntegradorOutput = confBk.IntegradorOutput;
                    comf1.tempoTimeOutMFE = confBk.tempoTimeOutMFE;
                    comf1.UtilizaIntegradorHomol = confBk.UtilizaIntegradorHomol;
                    comf1.UtilizaRepostaFiscal = confBk.UtilizaRepostaFiscal;
                    comf1.TipoIntegracao = confBk.TipoIntegracao;
                    comf1.UtilizaDllMFe = confBk.UtilizaDllMFe;

                    _configuracoesDAL.Update(comf1);

                    // Every existing host row is deleted first, then each snapshot host is saved.
                    // The table ends up holding exactly the hosts read before the rebuild.
                    var HostOld = _hostComunicacaoSATDAL.GetAll();
                    foreach (var hostTemp in HostOld)
                    {
                        _hostComunicacaoSATDAL.Delete(hostTemp.ID_hostComunicacaoSAT);
                    }
                    foreach (var hostTemp in hostBk)
                    {
                        _hostComunicacaoSATDAL.Save(hostTemp);
                    }
                    emissorPrincipalCNPJ = emiBK.CNPJ;
                }
                if (emissor != null)
                {
                    emissorPrincipalCNPJ = emissor.CNPJ;
                }

                // This line is reached only when no exception escaped to the outer catch,
                // including from the emissor and restore steps.
                _dataBaseStatus = DataBaseStatusEnum.Updated;
            }
            catch (Exception ex)
            {
                _dataBaseStatus = DataBaseStatusEnum.Error;
                LogAsError(ex, null);
            }
        }

        /// <summary>
        /// Sets _dataBaseStatus to NotExists, Updated or Error. It runs on its own or during the
        /// corruption rebuild in StartDataBaseManagement.
        /// </summary>
        public void UpdateDataBase()
        {
            try
            {
                // When the factory reports no database, the method stops with NotExists, and
                // AtualizaDataBase is not attempted.
                if (!_dataBaseFactory.VerificaSeExisteBancoDeDados())
                {
                    _dataBaseStatus = DataBaseStatusEnum.NotExists;
                    return;
                }

                LogAsInformation("Atualização do banco de dados iniciada.");
                // The factory's boolean result alone chooses Updated or Error. A false result is
                // logged as information, not as an exception.
                if (_dataBaseFactory.AtualizaDataBase())
                {
                    _dataBaseStatus = DataBaseStatusEnum.Updated;
                    LogAsInformation("Atualização do banco concluída.");
                }
                else
                {
                    _dataBaseStatus = DataBaseStatusEnum.Error;
                    LogAsInformation("Erro ao atualizar banco de dados, tente novamente!");
                }
            }
            catch (Exception ex)
            {
                // An exception from either factory call is logged with the calling method's name
                // and leaves the status at Error.
                _dataBaseStatus = DataBaseStatusEnum.Error;
                LogAsError(ex, "Erro ao gerenciar base de dados, erro: ");
            }
        }
    }
}

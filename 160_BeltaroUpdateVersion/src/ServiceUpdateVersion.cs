/*
 * Runs as a Windows service that keeps a terminal's installed applications and their configuration
 * in step with a remote web API. OnStart clears interrupted statuses in the local SQLite store and
 * then starts nine named threads. Eight of them loop while the started flag is set: UpdateService
 * pauses a configurable number of minutes between passes, and the rest pause a fixed 30 seconds.
 * UpdateService pulls terminal identity, per-application parameters and schedules, writes them
 * into each application's config file, and stores SQLite rows that the download and install loops
 * then act on. The threads share the SQLite wrapper, the install object with its config, and the
 * WebApi, whose getter serializes callers with lock(this).
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using Beltaro.Tools;
using Beltaro.UpdateVersion.AppConfig;
using Beltaro.UpdateVersion.BV.WebApi;
using Beltaro.UpdateVersion.BV.WebAPI.DS.Client.Controllers;
using Beltaro.UpdateVersion.Service;
using Beltaro.UpdateVersion.SQLite;
using Beltaro.UpdateVersion.Tools;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Configuration;
using System.Data;
using System.Linq;

namespace Beltaro.UpdateVersion
{
    /// <summary>
    /// The service control manager drives this class through OnStart and OnStop. Each worker loop
    /// wraps its work, but not its pause, in a try block that logs and continues. One failed pass
    /// therefore does not end its thread.
    /// </summary>
    public class ServiceUpdateVersion : ServiceBase
    {
        #region " Propriedades "
        /// <summary>
        /// Backing field for WebApi. It is passed by ref into the authentication call, which may
        /// replace it, so read it through WebApi to get an instance that has just gone through
        /// authentication.
        /// </summary>
        private BeltaroUpdateVersionWebApi _WebApi;
        /// <summary>
        /// Holds the nine threads keyed by their Name. OnStop walks it to abort the threads that
        /// are still alive. It is null until OnStart reaches the point where it is built.
        /// </summary>
        private Dictionary<string, Thread> _ListThread;
        /// <summary>
        /// One SQLite wrapper shared by the UpdateService, history and SelecionarApp paths. OnStart
        /// creates the database and resets stale statuses before any thread starts.
        /// </summary>
        private UpdateVersionSQLite _UpdateVersionSQLite;
        private UpdateVersionProcess _UpdateVersionProcess;
        private string _AppPath;
        /// <summary>
        /// Loop guard for every worker: OnStart sets it to true before any thread starts, and
        /// OnStop sets it to false. Loops test it only at the top, so a thread that is mid-pass or
        /// mid-sleep finishes that step unless it is aborted.
        /// </summary>
        private bool _ServicoIniciado;
        /// <summary>
        /// Public install object whose UpdateVersionConfig supplies ids, credentials, addresses and
        /// timing throughout this class. CheckStatusInstallation runs on it, and SelecionarApp
        /// reads its _TbListaVarsaoInstalacao.
        /// </summary>
        public UpdateVersionInstall _UpdateVersionInstall;
        /// <summary>
        /// Pause in seconds that WaitingTime uses for the seven fixed-interval loops; 30 becomes
        /// new TimeSpan(0, 0, 30).
        /// </summary>
        private int _WaitingTime = 30;
        /// <summary>
        /// Every read authenticates before returning the instance: the getter takes lock(this) and
        /// calls IsAutentication, which blocks until authentication succeeds. All threads reading
        /// WebApi therefore queue behind one another and may wait through whole retry cycles.
        /// Monitor locks are reentrant, so code already holding lock(this) on the same thread, such
        /// as CheckStatusHistorico, can still read it.
        /// </summary>
        public BeltaroUpdateVersionWebApi WebApi
        {
            get
            {
                lock (this)
                {
                    IsAutentication();
                }
                return _WebApi;
            }
            set { _WebApi = value; }
        }
        #endregion
        #region " Construtor "
        /// <summary>
        /// Runs when the host creates the service. Failures are logged and swallowed, so the object
        /// still exists but _AppPath may be left null.
        /// </summary>
        public ServiceUpdateVersion()
        {
            try
            {

                InitializeComponent();
                // _AppPath is the folder of the running assembly. CadastroLojaTerminal looks for
                // the terminal JSON in its parent folder and writes backups here.
                // SalvarListaVersao stores it as APP_PATH on every list row it writes.
                _AppPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(ex);
            }
        }
        #endregion
        #region " Métodos "
        /// <summary>
        /// Public entry that runs the same startup the service control manager triggers, because
        /// OnStart itself is protected.
        /// </summary>
        public void Start(string[] args)
        {
            OnStart(args);
        }
        protected override void OnStart(string[] args)
        {
            try
            {
                // Set before any thread exists so each loop's while test passes on its first
                // check.
                _ServicoIniciado = true;

                #region " Banco Local SqLite "
                // CreateDatabase runs before the status resets below, because those updates need
                // the tables to exist.
                _UpdateVersionSQLite = new UpdateVersionSQLite();
                _UpdateVersionSQLite.CreateDatabase();
                // Caso o distribuidor seja reiniciado/fechado durante o Update ou Download, força para Parado os registros de sucesso.
                _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao();
                _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersaoItens();
                _UpdateVersionSQLite.AtualizarStatusDownloadListaVersao();
                _UpdateVersionSQLite.AtualizarStatusDownloadListaVersaoItens();
                #endregion
                // Both objects must exist before the threads start, because several loops use
                // _UpdateVersionInstall on their first pass. The config is refreshed here so that
                // first pass reads current values.
                _UpdateVersionProcess = new UpdateVersionProcess();
                _UpdateVersionInstall = new UpdateVersionInstall();
                _UpdateVersionInstall.UpdateVersionConfig.Refresh();

                #region " Threads "

                // Thread UpdateService
                ThreadStart tsUpdateService = new ThreadStart(UpdateService);
                Thread threadUpdateService = new Thread(tsUpdateService);
                // All nine threads get Lowest priority, so the scheduler favours normal-priority
                // work on the terminal over these loops.
                threadUpdateService.Priority = ThreadPriority.Lowest;
                threadUpdateService.Name = "UpdateService";

                // Thread CheckDownload
                ThreadStart tsCheckStatusDownload = new ThreadStart(CheckStatusDownload);
                Thread threadCheckStatusDownload = new Thread(tsCheckStatusDownload);
                threadCheckStatusDownload.Priority = ThreadPriority.Lowest;
                threadCheckStatusDownload.Name = "CheckStatusDownload";

                // Thread PrepareDownload
                ThreadStart tsPrepareDownload = new ThreadStart(PrepareDownload);
                Thread threadPrepareDownload = new Thread(tsPrepareDownload);
                threadPrepareDownload.Priority = ThreadPriority.Lowest;
                threadPrepareDownload.Name = "PrepareDownload";

                // Thread CheckStatusInstallation
                ThreadStart tsCheckStatusInstallation = new ThreadStart(CheckStatusInstallation);
                Thread threadCheckStatusInstallation = new Thread(tsCheckStatusInstallation);
                threadCheckStatusInstallation.Priority = ThreadPriority.Lowest;
                threadCheckStatusInstallation.Name = "CheckStatusInstallation";

                // Thread CheckStatusMide
                ThreadStart tsCheckStatusMide = new ThreadStart(CheckStatusMide);
                Thread threadCheckStatusMide = new Thread(tsCheckStatusMide);
                threadCheckStatusMide.Priority = ThreadPriority.Lowest;
                threadCheckStatusMide.Name = "CheckStatusMide";

                // Thread CheckStatusServicoPos
                ThreadStart tsCheckStatusServicoPos = new ThreadStart(CheckStatusPosService);
                Thread threadCheckStatusPos = new Thread(tsCheckStatusServicoPos);
                threadCheckStatusPos.Priority = ThreadPriority.Lowest;
                threadCheckStatusPos.Name = "CheckStatusPosService";

                // Thread CheckStatusMobService
                ThreadStart tsCheckStatusMobService = new ThreadStart(CheckStatusMobService);
                Thread threadCheckStatusMob = new Thread(tsCheckStatusMobService);
                threadCheckStatusMob.Priority = ThreadPriority.Lowest;
                threadCheckStatusMob.Name = "CheckStatusMobService";

                // Thread CheckStatusMngService
                ThreadStart tsCheckStatusMngService = new ThreadStart(CheckStatusMngService);
                Thread threadCheckStatusMng = new Thread(tsCheckStatusMngService);
                threadCheckStatusMng.Priority = ThreadPriority.Lowest;
                threadCheckStatusMng.Name = "CheckStatusMngService";

                // Thread CheckStatusHistorico
                ThreadStart tsCheckStatusHistorico = new ThreadStart(CheckStatusHistorico);
                Thread threadHistorico = new Thread(tsCheckStatusHistorico);
                threadHistorico.Priority = ThreadPriority.Lowest;
                threadHistorico.Name = "CheckStatusHistorico";

                // Dictionary keys come from the thread names set above. Add throws
                // ArgumentException on a duplicate name; the catch below logs it, and no thread
                // has started at that point.
                _ListThread = new Dictionary<string, Thread>();
                // Adiciona todas as threads dentro do Dicionario (ListaDeThreads)
                _ListThread.Add(threadUpdateService.Name, threadUpdateService);
                _ListThread.Add(threadCheckStatusDownload.Name, threadCheckStatusDownload);
                _ListThread.Add(threadPrepareDownload.Name, threadPrepareDownload);
                _ListThread.Add(threadCheckStatusInstallation.Name, threadCheckStatusInstallation);
                _ListThread.Add(threadCheckStatusMide.Name, threadCheckStatusMide);
                _ListThread.Add(threadCheckStatusPos.Name, threadCheckStatusPos);
                _ListThread.Add(threadCheckStatusMob.Name, threadCheckStatusMob);
                _ListThread.Add(threadCheckStatusMng.Name, threadCheckStatusMng);
                _ListThread.Add(threadHistorico.Name, threadHistorico);

                // Inicia todas as threads.
                threadUpdateService.Start();
                // Threads start in this order but run independently. The download and install
                // loops may run before UpdateService finishes its first pass, and then act on
                // whatever SQLite already holds.
                threadCheckStatusDownload.Start();
                threadPrepareDownload.Start();
                threadCheckStatusInstallation.Start();
                threadCheckStatusMide.Start();
                threadCheckStatusPos.Start();
                threadCheckStatusMob.Start();
                threadCheckStatusMng.Start();
                threadHistorico.Start();
                #endregion
            }
            catch (Exception ex)
            {
                UpdateVersionLog.SetLogError(ex);
            }
        }
        /// <summary>
        /// Clears the loop flag first, so any thread between steps leaves at its next check. It
        /// then aborts the threads still alive, which also reaches threads blocked in Thread.Sleep
        /// or inside a remote call.
        /// </summary>
        protected override void OnStop()
        {
            _ServicoIniciado = false;

            // Thread.Abort raises ThreadAbortException in the target thread. The workers' catch
            // (Exception) blocks log it, but the runtime re-raises it at the end of each catch, so
            // the thread still ends.
            _ListThread.Foreach(th =>
            {
                if (th.Value != null && th.Value.IsAlive)
                    th.Value.Abort();
            });
        }
        /// <summary>
        /// Méto que atualizar os serviços contidas no Beltaro.UpdateVersion.Service.exe
        /// </summary>
        public void UpdateService()
        {
            // Main synchronization pass, repeated every TEMPO_ITERACAO_SERVICO minutes, and the
            // order matters. CadastroLojaTerminal may reset ID_LOJA and ID_TERMINAL, then
            // SelecionarLojaTerminal resolves and saves them, and only after that do the
            // parameter, status, app and schedule steps read those ids. SelecionarLojaTerminal
            // does not return until the terminal is found, so this thread stalls there while the
            // API cannot resolve it. The later steps log their own errors and let the pass
            // continue.
            while (_ServicoIniciado)
            {
                try
                {
                    // Reloads the config at the start of every pass, so values written to disk by
                    // other steps or threads are seen.
                    _UpdateVersionInstall.UpdateVersionConfig.Refresh();

                    // Atualiza e Inseri informações do Terminal (Hostname / IP | Loja e Terminal ) no UX.
                    CadastroLojaTerminal();
                    // Atualiza o código da loja e do terminal no arquivo WebConfig das aplicações que utilizam os serviços / aplicação do UX
                    SelecionarLojaTerminal();
                    //--- UPDATE VERSION ---
                    // Atualiza os parâmetros dentro do aquivo do UpdateVersion
                    SelecionarParametroUpdateVersion();
                    //--- SERVIÇO DO POS ---
                    SelecionarParametroServicoPos();
                    //--- MIDE ---
                    SelecionarParametroMideClient();
                    //--- POS ---
                    SelecionarParametroPOS();
                    //---MICROTERMINAL---
                    SelecionarParametroServicoMicroterminal();
                    //--- SERVIÇO DO MOB ---
                    SelecionarParametroMobServiceConfig();
                    //--- SERVIÇO DO MANAGER POS ---
                    SelecionarParametroManagerPOSConfig();
                    // Heartbeat: posts the current time together with the stored store and
                    // terminal ids.
                    AtualizaStatusDistribuidor();
                    // Verificar se algum aplicativo móde e/ou pdv foi desinstalado e/ou atualizado por fora do UX.
                    SelecionarApp();
                    // false selects the path that merges scheduled and canceled schedules;
                    // idAplicativo is not used on that path.
                    SelecionarAgendamentos(false, 0);
                }
                catch (Exception ex)
                {
                    UpdateVersionLog.SetLogError(ex);
                }

                // The pause sits outside the try block, so an exception inside TempoEspera leaves
                // the while loop and ends this thread.
                TempoEspera();
            } // fim while
        }
        /// <summary>
        /// Builds a new UpdateVersionDownload on each pass, so nothing held by that object carries
        /// over between passes. Errors are logged and the loop tries again after 30 seconds.
        /// </summary>
        public void CheckStatusDownload()
        {
            while (_ServicoIniciado)
            {
                try
                {
                    UpdateVersionDownload SetDownload = new UpdateVersionDownload();
                    SetDownload.CheckStatusDownload();
                }
                catch (Exception ex)
                {
                    UpdateVersionException exception = new UpdateVersionException() { Source = "CheckStatusDownload", SourceData = DateTime.Now, SourceMessage = "Erro ao verificar o Status do Download.", Exception = ex };
                    UpdateVersionLog.SetLogError(exception);
                }

                WaitingTime();
            }
        }
        /// <summary>
        /// Same shape as CheckStatusDownload but calls PrepareDownload. The two loops run on
        /// separate threads, each with its own UpdateVersionDownload objects.
        /// </summary>
        public void PrepareDownload()
        {
            while (_ServicoIniciado)
            {
                try
                {
                    UpdateVersionDownload SetDownload = new UpdateVersionDownload();
                    SetDownload.PrepareDownload();
                }
                catch (Exception ex)
                {
                    UpdateVersionException exception = new UpdateVersionException() { Source = "PrepareDownload", SourceData = DateTime.Now, SourceMessage = "Erro ao preparar o Download.", Exception = ex };
                    UpdateVersionLog.SetLogError(exception);
                }

                WaitingTime();
            }
        }
        /// <summary>
        /// Unlike the download loops, this reuses the shared _UpdateVersionInstall, the same object
        /// whose _TbListaVarsaoInstalacao SelecionarApp reads.
        /// </summary>
        public void CheckStatusInstallation()
        {
            while (_ServicoIniciado)
            {
                try
                {
                    _UpdateVersionInstall.CheckStatusInstallation();
                }
                catch (Exception ex)
                {
                    UpdateVersionException exception = new UpdateVersionException() { Source = "CheckStatusInstallation", SourceData = DateTime.Now, SourceMessage = "Erro ao verificar o Status da Instalação.", Exception = ex };
                    UpdateVersionLog.SetLogError(exception);
                }

                WaitingTime();
            }
        }
        public void CheckStatusMide()
        {
        }
        /// <summary>
        /// Restart watcher for the POS service config. SelecionarParametroServicoPos sets
        /// UX_POS_RESET to "1" when it writes new parameters. Within about 30 seconds this loop
        /// restarts that service and writes "0" back. Failures are logged as warnings, not errors.
        /// </summary>
        public void CheckStatusPosService()
        {
            while (_ServicoIniciado)
            {
                try
                {
                    var wbConfig = new PosServicesConfig();
                    // A new config object is built on every pass. If its web config file does not
                    // exist, nothing is checked on that pass.
                    if (File.Exists(wbConfig.PathFileWebConfig))
                    {
                        // A missing key gives null instead of throwing. Only the exact string "1"
                        // triggers a restart; "0", "true" or an empty value do not.
                        Object mobReset = wbConfig.ListAppWebConfig.ContainsKey("UX_POS_RESET") ? wbConfig.ListAppWebConfig["UX_POS_RESET"] : null;

                        if (mobReset != null && mobReset.ToString() == "1")
                        {
                            BeltaroOmniPOSServices.Restart();
                            // The flag is cleared and the restart time stored only after Restart
                            // returns. If Restart throws, the flag stays "1" and the next pass
                            // tries again.
                            wbConfig.SetValueAppSettings("UX_POS_RESET", "0");
                            wbConfig.SetValueAppSettings("UX_POS_RESET_DATA", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                            wbConfig.SaveAppSettings();
                            wbConfig.SaveAppWebConfig(ConfigurationSaveMode.Minimal);
                        }
                    }
                    wbConfig = null;
                }
                catch (System.Exception ex)
                {
                    UpdateVersionException exception = new UpdateVersionException() { Source = "CheckStatusPosService", SourceData = DateTime.Now, SourceMessage = "Erro ao reiniciar o serviço do POS", Exception = ex };
                    UpdateVersionLog.SetLogWarning(exception);
                }

                WaitingTime();
            }
        }
        /// <summary>
        /// Same handshake as CheckStatusPosService, here for UX_MOB_RESET, which
        /// SelecionarParametroMobServiceConfig sets to "1".
        /// </summary>
        public void CheckStatusMobService()
        {
            while (_ServicoIniciado)
            {
                try
                {
                    var wbConfig = new MobServicesConfig();
                    if (File.Exists(wbConfig.PathFileWebConfig))
                    {
                        Object mobReset = wbConfig.ListAppWebConfig.ContainsKey("UX_MOB_RESET") ? wbConfig.ListAppWebConfig["UX_MOB_RESET"] : null;

                        if (mobReset != null && mobReset.ToString() == "1")
                        {

                            BeltaroMobServiceServices.Restart();
                            wbConfig.SetValueAppSettings("UX_MOB_RESET", "0");
                            wbConfig.SetValueAppSettings("UX_MOB_RESET_DATA", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                            wbConfig.SaveAppSettings();
                            wbConfig.SaveAppWebConfig(ConfigurationSaveMode.Minimal);

                        }
                    }
                    wbConfig = null;
                }
                catch (System.Exception ex)
                {
                    UpdateVersionException exception = new UpdateVersionException() { Source = "CheckStatusMobService", SourceData = DateTime.Now, SourceMessage = "Erro ao reiniciar o serviço do Mobile", Exception = ex };
                    UpdateVersionLog.SetLogWarning(exception);
                }

                WaitingTime();
            }
        }
        /// <summary>
        /// Same handshake for UX_MNG_RESET, which SelecionarParametroManagerPOSConfig sets to "1".
        /// </summary>
        public void CheckStatusMngService()
        {
            while (_ServicoIniciado)
            {
                try
                {
                    var wbConfig = new ManagerPOSServicesConfig();
                    if (File.Exists(wbConfig.PathFileWebConfig))
                    {
                        Object mngReset = wbConfig.ListAppWebConfig.ContainsKey("UX_MNG_RESET") ? wbConfig.ListAppWebConfig["UX_MNG_RESET"] : null;

                        if (mngReset != null && mngReset.ToString() == "1")
                        {
                            BeltaroManagerPOSServices.Restart();
                            wbConfig.SetValueAppSettings("UX_MNG_RESET", "0");
                            wbConfig.SetValueAppSettings("UX_MNG_RESET_DATA", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                            wbConfig.SaveAppSettings();
                            wbConfig.SaveAppWebConfig(ConfigurationSaveMode.Minimal);
                        }
                    }
                    wbConfig = null;
                }
                catch (Exception ex)
                {
                    UpdateVersionException exception = new UpdateVersionException() { Source = "CheckStatusMngService", SourceData = DateTime.Now, SourceMessage = "Erro ao reiniciar o serviço do Manager POS", Exception = ex };
                    UpdateVersionLog.SetLogWarning(exception);
                }

                WaitingTime();
            }
        }
        /// <summary>
        /// Resends pending history rows every 30 seconds.
        /// </summary>
        public void CheckStatusHistorico()
        {
            while (_ServicoIniciado)
            {
                try
                {
                    // lock(this) keeps this pass from overlapping the SelecionarHistorico call in
                    // SelecionarApp, which takes the same lock. While it is held, WebApi reads
                    // from other threads also wait.
                    lock (this)
                    {
                        // Atualiza os históricos que não foram devidamente enviados para o Barramento / UX
                        SelecionarHistorico();
                    }
                }
                catch (Exception ex)
                {
                    UpdateVersionException exception = new UpdateVersionException() { Source = "CheckStatusHistorico", SourceData = DateTime.Now, SourceMessage = "Erro ao verificar os Status do Histórico e enviar para o UX.", Exception = ex };
                    UpdateVersionLog.SetLogWarning(exception);
                }

                WaitingTime();
            }
        }
        /// <summary>
        /// Loops until the authentication call returns true, sleeping one minute after each false
        /// result or exception. Every argument is read from the config again on each attempt. The
        /// call receives _WebApi by ref and may replace it.
        /// </summary>
        private void IsAutentication()
        {
            // One minute: the TimeSpan arguments are hours, minutes and seconds.
            TimeSpan AguardarAutenticacao = new TimeSpan(0, 1, 0);
            while (true)
            {
                try
                {
                    string UX_UPDATEVERSION_APPID = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<string>("UX_UPDATEVERSION_APPID");
                    // The stored PASSWORD value goes through UpdateVersionCryption.Decrypt before
                    // the call; USERNAME, the bus address, the port and the app id are passed as
                    // stored.
                    if (!UpdateVersionAuthenticate.Autentication(
                                    Convert.ToString(_UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings("UX_SERVICE_BUS")),
                                    Convert.ToString(_UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings("UX_SERVICE_BUS_PORTA")),
                                    ref _WebApi,
                                    Convert.ToString(_UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings("USERNAME")),
                                    UpdateVersionCryption.Decrypt(Convert.ToString(_UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings("PASSWORD"))),
                                    Convert.ToString(UX_UPDATEVERSION_APPID)))
                        Thread.Sleep(AguardarAutenticacao);
                    else
                        return;
                }
                catch (Exception ex)
                {
                    // The logged message carries USERNAME and UX_SERVICE_BUS together with the
                    // inner error text, but not the password.
                    UpdateVersionException exception = new UpdateVersionException() { Source = "IsAutentication", SourceData = DateTime.Now, SourceMessage = "Erro na Autenticação do usuário no UX.", Exception = new Exception(string.Format("Não foi possível autenticar com o usário {0} no barramento {1}, devido ao erro: \r\n {2}", _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings("USERNAME"), _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings("UX_SERVICE_BUS"), ex.GetCompleteMessage())) };
                    UpdateVersionLog.SetLogError(exception);

                    Thread.Sleep(AguardarAutenticacao);
                }
            }
        }
        /// <summary>
        /// Imports a terminal list from the terminal JSON file in the parent of _AppPath and posts
        /// each terminal, with its parameters and applications, to the API. For the entry whose
        /// Hostname matches this machine, it resets the local ids so SelecionarLojaTerminal
        /// resolves them again. Afterwards the file is moved to a timestamped backup in _AppPath,
        /// whether or not posting succeeded, so each file is processed once.
        /// </summary>
        private void CadastroLojaTerminal()
        {
            string pathFileTerminalJson = string.Empty;
            string pathFileTerminalBak = string.Empty;
            // Hostname and Ethernet IPv4 address are read once before the try, so matching and the
            // config writes below use one snapshot.
            string hostname = Environment.MachineName;
            string ip = UpdateVersionSecurity.GetLocalIPv4(NetworkInterfaceType.Ethernet);

            try
            {
                pathFileTerminalJson = string.Format(@"{0}\{1}", Directory.GetParent(_AppPath), "BeltaroUpdateVersionTerminais.json");
                // Example: the backup gets a name like BeltaroUpdateVersionTerminais.bak followed
                // by fourteen timestamp digits, one per yyyyMMddHHmmss field.
                pathFileTerminalBak = string.Format(@"{0}\{1}{2}", _AppPath, "BeltaroUpdateVersionTerminais.bak", DateTime.Now.ToString("yyyyMMddHHmmss"));

                #region " Verifica se existe o arquivo TerminalJson "
                // With no file there is no work; the finally still runs but finds nothing to move.
                if (File.Exists(pathFileTerminalJson))
                {
                    #region " Captura a lista do arquivo "
                    List<TerminalJson> lstTerminaisJson = new List<TerminalJson>();
                    try
                    {
                        // A read or parse failure is logged and replaced by an empty list. The
                        // loop then posts nothing, but the finally still moves the file to backup.
                        StreamReader sr = File.OpenText(pathFileTerminalJson);
                        var textoJson = sr.ReadToEnd().ToString();
                        sr.Close();
                        sr.Dispose();
                        lstTerminaisJson = JsonConvert.DeserializeObject<List<TerminalJson>>(textoJson);
                    }
                    catch (Exception ex)
                    {
                        UpdateVersionException exception = new UpdateVersionException() { Source = "CadastroLojaTerminal", SourceData = DateTime.Now, SourceMessage = "Erro ao atualizar os dados da Loja/Terminal.", Exception = new Exception(string.Format("Não foi possível ler o arquivo {0} devido ao erro: \r\n {1}", pathFileTerminalJson, ex.GetCompleteMessage())) };
                        UpdateVersionLog.SetLogError(exception);
                        lstTerminaisJson = new List<TerminalJson>();
                    }
                    #endregion
                    #region " add na base de terminais no UX "
                    // Each terminal is posted independently. A failure for one is logged with its
                    // CodTerminal, and the loop moves on to the next.
                    foreach (var terminal in lstTerminaisJson)
                    {
                        LjvTerminal Ljv_Terminal = new LjvTerminal()
                        {
                            CodLoja = terminal.CodLoja,
                            CodTerminal = terminal.CodTerminal,
                            DescTerminal = terminal.DescTerminal,
                            DescUf = terminal.DescUf,
                            EcfPorta = terminal.EcfPorta,
                            EcfVelocidade = terminal.EcfVelocidade,
                            EnderecoIp = terminal.EnderecoIp,
                            Hostname = terminal.Hostname,
                            IdLoja = terminal.IdLoja,
                            IdTerminal = terminal.IdTerminal,
                            Inativo = terminal.Inativo,
                            IndicaTerminalMestre = terminal.IndicaTerminalMestre,
                            TefPortaPinpad = terminal.TefPortaPinpad,
                            TefTerminal = terminal.TefTerminal
                        };

                        List<ParametrosValor> Lst_Parametros = new List<ParametrosValor>();
                        // Parameters map TituloParametro to NomeParametro and keep the value;
                        // applications keep only NomeTecnico.
                        Lst_Parametros.AddRange(terminal.Parametros.Select(sl => new ParametrosValor
                        {
                            NomeParametro = sl.TituloParametro,
                            ValorParametro = sl.ValorParametro
                        }));

                        List<AplicativoTerminal> Lst_Aplicativos = new List<AplicativoTerminal>();
                        Lst_Aplicativos.AddRange(terminal.Aplicativos.Select(sl => new AplicativoTerminal
                        {
                            NomeTecnico = sl.NomeTecnico
                        }));

                        try
                        {
                            CadastroTerminal CadastroTerminal = new CadastroTerminal()
                            {
                                IdCadastroTerminal = 0,
                                Parametros = Lst_Parametros,
                                Terminal = Ljv_Terminal,
                                Aplicativos = Lst_Aplicativos
                            };

                            // IdCadastroTerminal is 0 for every terminal posted.
                            WebApi.PostInsereTerminal(CadastroTerminal);

                            // Atualiza no ambiente, o IdTerminal e o IdLoja caso estejam vazios e seja definido o IdLoja
                            //  ou força para que seja atualizado o Hostname e o IP no UX
                            if (hostname.Equals(terminal.Hostname))
                            {
                                // ID_LOJA and ID_TERMINAL become "0" while HOSTNAME and
                                // ENDERECO_IP take the current values. The next
                                // SelecionarLojaTerminal call therefore looks the terminal up with
                                // zero ids and the current hostname.
                                _UpdateVersionInstall.UpdateVersionConfig.SetValueAppSettings("ID_LOJA", "0");
                                _UpdateVersionInstall.UpdateVersionConfig.SetValueAppSettings("ID_TERMINAL", "0");
                                _UpdateVersionInstall.UpdateVersionConfig.SetValueAppSettings("HOSTNAME", hostname);
                                _UpdateVersionInstall.UpdateVersionConfig.SetValueAppSettings("ENDERECO_IP", ip);
                                _UpdateVersionInstall.UpdateVersionConfig.SaveAppWebConfig(ConfigurationSaveMode.Modified);
                            }
                        }
                        catch (Exception ex)
                        {
                            UpdateVersionException exception = new UpdateVersionException() { Source = "CadastroLojaTerminal", SourceData = DateTime.Now, SourceMessage = "Erro ao atualizar os dados da Loja/Terminal.", Exception = new Exception(string.Format("Não foi possível cadastrar no UX o Terminal {0}, devido ao erro: \r\n {1}", Ljv_Terminal.CodTerminal, ex.GetCompleteMessage())) };
                            UpdateVersionLog.SetLogError(exception);
                        }
                    }
                    #endregion
                }
                #endregion
            }
            catch (Exception ex)
            {
                UpdateVersionException exception = new UpdateVersionException() { Source = "CadastroLojaTerminal", SourceData = DateTime.Now, SourceMessage = "Erro ao atualizar os dados da Loja/Terminal.", Exception = ex };
                UpdateVersionLog.SetLogError(exception);
            }
            finally
            {
                // Runs even when posting failed. An exception from File.Move leaves this method
                // and is logged by UpdateService, which then skips the rest of that pass.
                if (!String.IsNullOrEmpty(pathFileTerminalJson) && File.Exists(pathFileTerminalJson))
                    File.Move(pathFileTerminalJson, pathFileTerminalBak);
            }
        }
        /// <summary>
        /// Resolves this terminal from the API using the stored ID_LOJA, ID_TERMINAL and HOSTNAME,
        /// retrying every 30 seconds until a terminal comes back. It has no other way out, so it
        /// holds the UpdateService thread. On success it pushes the current hostname and IP to the
        /// API when they differ. It then saves the terminal's ids, codes, hostname and IP to the
        /// config when they differ from what is stored.
        /// </summary>
        private void SelecionarLojaTerminal()
        {
            #region " Obtém o CodLoja e o CodTerminal  "
            // 30 seconds: the TimeSpan arguments are hours, minutes and seconds.
            TimeSpan aguardarGetTerminal = new TimeSpan(0, 0, 30);
            // These values are read once before the loop, so every retry reuses them even if the
            // config changes in the meantime.
            int idLoja = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_LOJA");
            int idTerminal = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL");
            string hostname = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings("HOSTNAME");
            string enderecoIp = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings("ENDERECO_IP");
            string currentHostname = Environment.MachineName;
            string currentEnderecoIp = UpdateVersionSecurity.GetLocalIPv4(NetworkInterfaceType.Ethernet);
            while (true)
            {
                try
                {
                    LjvTerminal ljvTerminal = WebApi.GetTerminal(idLoja, idTerminal, hostname);
                    if (ljvTerminal != null)
                    {
                        // Caso tenha alteração de HostName ou EnderecoIp e seja possivel pegar o terminal no UX por outro campo,
                        // altera o hostname e o endereço ip para que seja atualizado no Arquivo Web.config.
                        if (ljvTerminal.Hostname != currentHostname || ljvTerminal.EnderecoIp != currentEnderecoIp.ToString())
                        {
                            // The local object is updated before SetTerminal. Even if SetTerminal
                            // fails, the config saved below carries the current hostname and IP.
                            ljvTerminal.Hostname = currentHostname;
                            ljvTerminal.EnderecoIp = currentEnderecoIp.ToString();
                            try { WebApi.SetTerminal(ljvTerminal); }
                            catch (Exception ex)
                            {
                                UpdateVersionException exception = new UpdateVersionException() { Source = "SelecionaLojaTerminal", SourceData = DateTime.Now, SourceMessage = "Erro ao atualizar os dados da Loja/Terminal.", Exception = new Exception(string.Format("Não foi possível atualizar no UX, o Hostname e o IP para o Terminal {0}, devido ao erro: \r\n {1}", ljvTerminal.CodTerminal, ex.GetCompleteMessage())) };
                                UpdateVersionLog.SetLogError(exception);
                            }
                        }

                        #region " Atualiza o ID da Loja e do Terminal no ambiente "
                        // Atualiza o código da loja e do terminal para ser utilizado nos serviços e aplicativos do Beltaro. 
                        List<ParametrosValor> lstTerminal = new List<ParametrosValor>();
                        // Codes, hostname and IP are trimmed, ids are written as decimal strings,
                        // and ValidarParametro is false on all six.
                        lstTerminal.AddRange(new ParametrosValor[] {
                                new ParametrosValor() { NomeParametro = "ID_TERMINAL", ValorParametro = ljvTerminal.IdTerminal.ToString(), ValidarParametro = false },
                                new ParametrosValor() { NomeParametro = "COD_TERMINAL", ValorParametro = ljvTerminal.CodTerminal.Trim(), ValidarParametro = false },
                                new ParametrosValor() { NomeParametro = "ID_LOJA", ValorParametro = ljvTerminal.IdLoja.ToString(), ValidarParametro = false },
                                new ParametrosValor() { NomeParametro = "COD_LOJA", ValorParametro = ljvTerminal.CodLoja.Trim(), ValidarParametro = false },
                                new ParametrosValor() { NomeParametro = "HOSTNAME", ValorParametro = ljvTerminal.Hostname.Trim(), ValidarParametro = false },
                                new ParametrosValor() { NomeParametro = "ENDERECO_IP", ValorParametro = ljvTerminal.EnderecoIp.Trim(), ValidarParametro = false }
                            });

                        // UpdateVersionConfig.Equals compares the stored settings with this list.
                        // Only a difference triggers a write, and that write also sets
                        // UX_UPDATE_RESET to "0" and stamps the time as dd/MM/yyyy HH:mm:ss.
                        if (!_UpdateVersionInstall.UpdateVersionConfig.Equals(lstTerminal))
                        {
                            _UpdateVersionInstall.UpdateVersionConfig.SetValueAppSettings("UX_UPDATE_RESET", "0");
                            _UpdateVersionInstall.UpdateVersionConfig.SetValueAppSettings("UX_UPDATE_RESET_DATA", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));

                            _UpdateVersionInstall.UpdateVersionConfig.SaveAppSettings(lstTerminal);
                            _UpdateVersionInstall.UpdateVersionConfig.SaveAppWebConfig(ConfigurationSaveMode.Modified);
                        }
                        #endregion
                        // The only exit from the loop. A null result or an exception both lead to
                        // a 30-second sleep and another attempt.
                        break;
                    }
                    else
                    {
                        UpdateVersionException exception = new UpdateVersionException() { Source = "SelecionaLojaTerminal", SourceData = DateTime.Now, SourceMessage = "Erro ao atualizar os dados da Loja/Terminal.", Exception = new Exception(string.Format("Não foi possível definir o código da loja e do terminal para o IdTerminal {0} e ou Hostname {1}.", idTerminal, hostname)) };
                        UpdateVersionLog.SetLogError(exception);
                        Thread.Sleep(aguardarGetTerminal);
                    }
                }
                catch (Exception ex)
                {
                    UpdateVersionException exception = new UpdateVersionException() { Source = "SelecionaLojaTerminal", SourceData = DateTime.Now, SourceMessage = "Erro ao atualizar os dados da Loja/Terminal.", Exception = new Exception(string.Format("Não foi possível definir o código da loja e do terminal para o Hostname {0}, devido ao erro: \r\n {1}", _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings("HOSTNAME"), ex.GetCompleteMessage())) };
                    UpdateVersionLog.SetLogError(exception);
                    Thread.Sleep(aguardarGetTerminal);
                }
            }
            #endregion
        }
        /// <summary>
        /// Fetches store schedules for this terminal and hands any it finds to SalvarListaVersao.
        /// With agendamentoAutomatico false, it merges the status 1 and status 3 lists and sorts
        /// them. With true, it asks for the automatic schedule of the single application
        /// idAplicativo. An empty result skips the save step, and any failure is logged before the
        /// method returns.
        /// </summary>
        private void SelecionarAgendamentos(bool agendamentoAutomatico, int idAplicativo)
        {
            try
            {
                // statusAgendamentoLoja is reused: 1 for the first query, then 3 for the second.
                byte statusAgendamentoLoja = 1;

                List<UpdAgendamentoAmbiente> lstUpdAgendamentoAmbiente = new List<UpdAgendamentoAmbiente>();

                // Se for o service pegar somente os de agendamento aguardando a execução "statusAgendamentoLoja = 1"
                if (!agendamentoAutomatico)
                {
                    // Pega a lista dos agendamentos com o stauts "Agendado"
                    lstUpdAgendamentoAmbiente = WebApi.GetListaAgendamentoLoja(_UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"), statusAgendamentoLoja).Distinct().ToList();
                    statusAgendamentoLoja = 3;
                    // Pega a lista dos agendamentos com o stauts "Cancelado"
                    List<UpdAgendamentoAmbiente> lstUpdAgendamentoAmbienteCancelados = WebApi.GetListaAgendamentoLoja(_UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"), statusAgendamentoLoja).Distinct().ToList();

                    lstUpdAgendamentoAmbiente.AddRange(lstUpdAgendamentoAmbienteCancelados);

                    // Sorts by application ascending, then by version and schedule id descending,
                    // so each application's newest version comes first. Example: (app 2, ver 10,
                    // sched 5), (app 1, ver 8, sched 3), (app 1, ver 9, sched 4) become (1,9,4),
                    // (1,8,3), (2,10,5).
                    lstUpdAgendamentoAmbiente = lstUpdAgendamentoAmbiente.OrderBy(qr => qr.IdAplicativo).ThenByDescending(qr => qr.IdAplicativoVersao).ThenByDescending(qr => qr.IdAgendamento).ToList();

                }

                // Se for agendamento automatico, utilizar o parametro AGENDAMENTO_AUTOMATICO para determinar qual aplicativo da fila deve ser atualizado
                else
                {
                    // Uses ID_TERMINAL from the config; no sorting is applied on this path.
                    lstUpdAgendamentoAmbiente = WebApi.GetListaAgendamentoAutomatico(_UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"), idAplicativo).Distinct().ToList();

                }

                //  verifica se exite algum registro para ser atualizado no terminal.
                if (lstUpdAgendamentoAmbiente.Count > 0)
                {
                    // agendamentoAutomatico is passed on so SalvarListaVersao applies the matching
                    // rules for reusing or inserting rows.
                    SalvarListaVersao(lstUpdAgendamentoAmbiente, agendamentoAutomatico);
                }
            }
            catch (Exception ex)
            {
                UpdateVersionException exception = new UpdateVersionException() { Source = "SelecionarAgendamentos", SourceData = DateTime.Now, SourceMessage = "Erro ao atualizar os Agendamentos.", Exception = ex };
                UpdateVersionLog.SetLogError(exception);

            }
        }
        /// <summary>
        /// Pulls this distributor's own parameters for the stored store and terminal ids. If they
        /// differ from the current config, it forces UX_UPDATE_RESET to "0" and
        /// UX_UPDATE_RESET_DATA to now before saving, so a "1" coming from the API is never stored.
        /// The web config file is rewritten only if it exists. When nothing differs,
        /// CheckParametersValidate runs on the list instead.
        /// </summary>
        private void SelecionarParametroUpdateVersion()
        {
            List<ParametrosValor> lstParametro = new List<ParametrosValor>();
            try
            {
                lstParametro = WebApi.GetParametrosUpdateVersion(_UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_LOJA"), _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"));
                if (!_UpdateVersionInstall.UpdateVersionConfig.Equals(lstParametro))
                {
                    var parametro = lstParametro.Find(fd => fd.NomeParametro == "UX_UPDATE_RESET");
                    if (parametro != null)
                        parametro.ValorParametro = "0";
                    parametro = lstParametro.Find(fd => fd.NomeParametro == "UX_UPDATE_RESET_DATA");
                    if (parametro != null)
                        parametro.ValorParametro = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");

                    _UpdateVersionInstall.UpdateVersionConfig.SaveAppSettings(lstParametro);
                    if (File.Exists(_UpdateVersionInstall.UpdateVersionConfig.PathFileWebConfig))
                    {
                        _UpdateVersionInstall.UpdateVersionConfig.SaveAppWebConfig(ConfigurationSaveMode.Modified);
                    }
                }
                else
                    _UpdateVersionInstall.UpdateVersionConfig.CheckParametersValidate(lstParametro);
            }
            catch (Exception ex)
            {
                UpdateVersionException exception = new UpdateVersionException() { Source = "SelecionarConfiguracaoUpdateVersion", SourceData = DateTime.Now, SourceMessage = "Erro ao atualizar os parâmetro do UpdateVersion.", Exception = ex };
                UpdateVersionLog.SetLogError(exception);

            }
        }
        /// <summary>
        /// Same flow for the POS service config, except that UX_POS_RESET is set to "1" when the
        /// parameters differ, which CheckStatusPosService then acts on. Find returns null when the
        /// API list lacks the key, so the flag is set only if the list contains it.
        /// </summary>
        private void SelecionarParametroServicoPos()
        {
            List<ParametrosValor> lstParametro = new List<ParametrosValor>();
            PosServicesConfig PosConfig = new PosServicesConfig();
            try
            {
                lstParametro = WebApi.GetParametrosPos(_UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_LOJA"), _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"));
                if (!PosConfig.Equals(lstParametro))
                {
                    var parametro = lstParametro.Find(fd => fd.NomeParametro == "UX_POS_RESET");
                    if (parametro != null)
                        parametro.ValorParametro = "1";
                    parametro = lstParametro.Find(fd => fd.NomeParametro == "UX_POS_RESET_DATA");
                    if (parametro != null)
                        parametro.ValorParametro = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");

                    PosConfig.SaveAppSettings(lstParametro);
                    if (File.Exists(PosConfig.PathFileWebConfig))
                    {
                        PosConfig.SaveAppWebConfig(ConfigurationSaveMode.Modified);
                    }
                }
                else
                    PosConfig.CheckParametersValidate(lstParametro);
            }
            catch (Exception ex)
            {
                UpdateVersionException exception = new UpdateVersionException() { Source = "SelecionarParametroServicoPos", SourceData = DateTime.Now, SourceMessage = "Erro ao atualizar as configurações do Serviço do POS", Exception = ex };
                UpdateVersionLog.SetLogError(exception);
            }
        }
        /// <summary>
        /// Fetches the fiscal printer structure for this terminal. When resultado is true, it
        /// stores ConteudoArquivo as the single BIN parameter of the POS config. When the POS
        /// application folder exists but its web config file does not, SaveAppWebConfig() is also
        /// called, with no save mode; otherwise only the settings are saved. A false resultado
        /// changes nothing.
        /// </summary>
        private void SelecionarParametroPOS()
        {
            POSConfig PosConfig = new POSConfig();
            try
            {
                // Recupera o arquivo para ser restaurado
                EstruturaImpressoraFiscal FiscalRetaguarda = WebApi.GetEstruturaImpressoraFiscal(_UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"));

                if (FiscalRetaguarda.resultado)
                {
                    List<ParametrosValor> parametros = new List<ParametrosValor>();
                    parametros.Add(new ParametrosValor() { NomeParametro = "BIN", ValorParametro = FiscalRetaguarda.ConteudoArquivo, ValidarParametro = true });

                    //Se for a proxima execussão, somente salva os parametros no config da aplicação
                    if (!File.Exists(PosConfig.PathFileWebConfig) && Directory.Exists(PosConfig.PathApplication))
                    {
                        PosConfig.SaveAppSettings(parametros);
                        PosConfig.SaveAppWebConfig();
                    }
                    else
                        PosConfig.SaveAppSettings(parametros);
                }
            }
            catch (Exception ex)
            {
                UpdateVersionException exception = new UpdateVersionException() { Source = "SelecionarParametroPOS", SourceData = DateTime.Now, SourceMessage = "Erro ao atualizar as configurações do POS", Exception = ex };
                UpdateVersionLog.SetLogError(exception);
            }
        }
        /// <summary>
        /// Same compare-and-save flow for the Mide client config. When the parameters differ, it
        /// sets UX_MID_RESET to "1" and UX_MID_RESET_DATA to now.
        /// </summary>
        private void SelecionarParametroMideClient()
        {
            List<ParametrosValor> lstParametro = new List<ParametrosValor>();
            MideConfig mideConfig = new MideConfig();
            try
            {
                lstParametro = WebApi.GetParametrosMide(_UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_LOJA"), _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"));
                if (!mideConfig.Equals(lstParametro))
                {
                    var parametro = lstParametro.Find(fd => fd.NomeParametro == "UX_MID_RESET");
                    if (parametro != null)
                        parametro.ValorParametro = "1";
                    parametro = lstParametro.Find(fd => fd.NomeParametro == "UX_MID_RESET_DATA");
                    if (parametro != null)
                        parametro.ValorParametro = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");

                    mideConfig.SaveAppSettings(lstParametro);
                    if (File.Exists(mideConfig.PathFileWebConfig))
                    {
                        mideConfig.SaveAppWebConfig(ConfigurationSaveMode.Modified);
                    }
                }
                else
                    mideConfig.CheckParametersValidate(lstParametro);
            }
            catch (Exception ex)
            {
                UpdateVersionException exception = new UpdateVersionException() { Source = "SelecionarParametroMideClient", SourceData = DateTime.Now, SourceMessage = "Erro ao atualizar as configurações do Serviço do Mid-e Client", Exception = ex };
                UpdateVersionLog.SetLogError(exception);
            }
        }
        /// <summary>
        /// Same compare-and-save flow for the microterminal config, without any reset flag.
        /// </summary>
        private void SelecionarParametroServicoMicroterminal()
        {
            List<ParametrosValor> lstParametro = new List<ParametrosValor>();
            MicroterminalConfig microConfig = new MicroterminalConfig();
            try
            {
                lstParametro = WebApi.GetParametrosMicroTerminal(_UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_LOJA"), _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"));
                if (!microConfig.Equals(lstParametro))
                {
                    microConfig.SaveAppSettings(lstParametro);
                    if (File.Exists(microConfig.PathFileWebConfig))
                    {
                        microConfig.SaveAppWebConfig(ConfigurationSaveMode.Modified);
                    }
                }
                else
                    microConfig.CheckParametersValidate(lstParametro);
            }
            catch (Exception ex)
            {
                UpdateVersionException exception = new UpdateVersionException() { Source = "SelecionarParametroServicoMicroterminal", SourceData = DateTime.Now, SourceMessage = "Erro ao atualizar as configurações do Serviço do Microterminal", Exception = ex };
                UpdateVersionLog.SetLogError(exception);
            }
        }
        /// <summary>
        /// Builds the Mob service settings locally instead of fetching them from the API. The
        /// values come from the POS service config plus this machine's Ethernet IPv4. UX_MOB_RESET
        /// starts as "0" in the list and switches to "1" only when the Mob config differs, which
        /// lets CheckStatusMobService restart that service. UserNameDB and PasswordDB are written
        /// as empty strings.
        /// </summary>
        private void SelecionarParametroMobServiceConfig()
        {
            List<ParametrosValor> lstParametro = new List<ParametrosValor>();
            MobServicesConfig mobConfig = new MobServicesConfig();
            PosServicesConfig PosConfig = new PosServicesConfig();
            try
            {
                string currentEnderecoIp = UpdateVersionSecurity.GetLocalIPv4(NetworkInterfaceType.Ethernet);
                string idLoja = PosConfig.GetValueAppSettings<string>("ID_LOJA");
                string UX_PRIMARY_BUS = PosConfig.GetValueAppSettings<string>("UX_PRIMARY_BUS");
                string UX_POS_USUARIO = PosConfig.GetValueAppSettings<string>("UX_POS_USUARIO");
                string UX_POS_SENHA = PosConfig.GetValueAppSettings<string>("UX_POS_SENHA");
                string UX_APP_ID = PosConfig.GetValueAppSettings<string>("UX_APP_ID");
                string DB_LOCATION = PosConfig.GetValueAppSettings<string>("DB_LOCATION");


                // When UX_POS_USAR_CRIPTOGRAFIA is true, the stored POS password is decrypted and
                // trimmed before it goes into the list. A null or empty password is passed on
                // unchanged.
                if (PosConfig.GetValueAppSettings<bool>("UX_POS_USAR_CRIPTOGRAFIA"))
                {
                    if (!UX_POS_SENHA.IsNullOrEmpty()) UX_POS_SENHA = UpdateVersionCryption.Decrypt(UX_POS_SENHA.ToString()).Trim();
                }

                lstParametro = new List<ParametrosValor>()
                {
                    new ParametrosValor { NomeParametro = "authenticationServer", ValorParametro = UX_PRIMARY_BUS },
                    new ParametrosValor { NomeParametro = "user", ValorParametro = UX_POS_USUARIO },
                    new ParametrosValor { NomeParametro = "password", ValorParametro = UX_POS_SENHA },
                    new ParametrosValor { NomeParametro = "applicationId", ValorParametro = UX_APP_ID },
                    new ParametrosValor { NomeParametro = "endpoint", ValorParametro = currentEnderecoIp.ToString()},
                    new ParametrosValor { NomeParametro = "ID_LOJA", ValorParametro = idLoja},
                    new ParametrosValor { NomeParametro = "DataBase", ValorParametro = DB_LOCATION},
                    new ParametrosValor { NomeParametro = "UserNameDB", ValorParametro = ""},
                    new ParametrosValor { NomeParametro = "PasswordDB", ValorParametro = ""},
                    new ParametrosValor { NomeParametro = "UX_MOB_RESET", ValorParametro = "0"},
                    new ParametrosValor { NomeParametro = "UX_MOB_RESET_DATA", ValorParametro = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss")}
                };
                if (!mobConfig.Equals(lstParametro))
                {
                    var parametro = lstParametro.Find(fd => fd.NomeParametro == "UX_MOB_RESET");
                    if (parametro != null)
                        parametro.ValorParametro = "1";
                    parametro = lstParametro.Find(fd => fd.NomeParametro == "UX_MOB_RESET_DATA");
                    if (parametro != null)
                        parametro.ValorParametro = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");

                    mobConfig.SaveAppSettings(lstParametro);
                    if (File.Exists(mobConfig.PathFileWebConfig))
                    {
                        mobConfig.SaveAppWebConfig(ConfigurationSaveMode.Modified);
                    }
                }
                else
                    mobConfig.CheckParametersValidate(lstParametro);
            }
            catch (Exception ex)
            {
                UpdateVersionException exception = new UpdateVersionException() { Source = "SelecionarParametroMobServiceConfig", SourceData = DateTime.Now, SourceMessage = "Erro ao atualizar as configurações do Serviço do Mobile", Exception = ex };
                UpdateVersionLog.SetLogError(exception);
            }
        }
        /// <summary>
        /// Same local build as SelecionarParametroMobServiceConfig, but targeting the Manager POS
        /// config with the UX_MNG_RESET pair, which CheckStatusMngService watches.
        /// </summary>
        private void SelecionarParametroManagerPOSConfig()
        {
            List<ParametrosValor> lstParametro = new List<ParametrosValor>();
            ManagerPOSServicesConfig managerPOSConfig = new ManagerPOSServicesConfig();
            PosServicesConfig PosConfig = new PosServicesConfig();
            try
            {
                // Looks up the store by COD_LOJA first. If this call throws, nothing below runs
                // and no config is written on this pass.
                LjvLoja retornarLjV_Loja = WebApi.GetRetornaLoja(_UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<string>("COD_LOJA"));

                string currentEnderecoIp = UpdateVersionSecurity.GetLocalIPv4(NetworkInterfaceType.Ethernet);
                string idLoja = PosConfig.GetValueAppSettings<string>("ID_LOJA");
                string UX_PRIMARY_BUS = PosConfig.GetValueAppSettings<string>("UX_PRIMARY_BUS");
                string UX_POS_USUARIO = PosConfig.GetValueAppSettings<string>("UX_POS_USUARIO");
                string UX_POS_SENHA = PosConfig.GetValueAppSettings<string>("UX_POS_SENHA");
                string UX_APP_ID = PosConfig.GetValueAppSettings<string>("UX_APP_ID");
                string DB_LOCATION = PosConfig.GetValueAppSettings<string>("DB_LOCATION");


                if (PosConfig.GetValueAppSettings<bool>("UX_POS_USAR_CRIPTOGRAFIA"))
                {
                    if (!UX_POS_SENHA.IsNullOrEmpty()) UX_POS_SENHA = UpdateVersionCryption.Decrypt(UX_POS_SENHA.ToString()).Trim();
                }

                lstParametro = new List<ParametrosValor>()
                {
                    new ParametrosValor { NomeParametro = "authenticationServer", ValorParametro = UX_PRIMARY_BUS },
                    new ParametrosValor { NomeParametro = "user", ValorParametro = UX_POS_USUARIO },
                    new ParametrosValor { NomeParametro = "password", ValorParametro = UX_POS_SENHA },
                    new ParametrosValor { NomeParametro = "applicationId", ValorParametro = UX_APP_ID },
                    new ParametrosValor { NomeParametro = "endpoint", ValorParametro = currentEnderecoIp.ToString()},
                    new ParametrosValor { NomeParametro = "ID_LOJA", ValorParametro = idLoja},
                    new ParametrosValor { NomeParametro = "DataBase", ValorParametro = DB_LOCATION},
                    new ParametrosValor { NomeParametro = "UserNameDB", ValorParametro = ""},
                    new ParametrosValor { NomeParametro = "PasswordDB", ValorParametro = ""},
                    new ParametrosValor { NomeParametro = "UX_MNG_RESET", ValorParametro = "0"},
                    new ParametrosValor { NomeParametro = "UX_MNG_RESET_DATA", ValorParametro = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss")}
                };
                if (!managerPOSConfig.Equals(lstParametro))
                {
                    var parametro = lstParametro.Find(fd => fd.NomeParametro == "UX_MNG_RESET");
                    if (parametro != null)
                        parametro.ValorParametro = "1";
                    parametro = lstParametro.Find(fd => fd.NomeParametro == "UX_MNG_RESET_DATA");
                    if (parametro != null)
                        parametro.ValorParametro = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");

                    managerPOSConfig.SaveAppSettings(lstParametro);
                    if (File.Exists(managerPOSConfig.PathFileWebConfig))
                    {
                        managerPOSConfig.SaveAppWebConfig(ConfigurationSaveMode.Modified);
                    }
                }
                else
                    managerPOSConfig.CheckParametersValidate(lstParametro);
            }
            catch (Exception ex)
            {
                UpdateVersionException exception = new UpdateVersionException() { Source = "SelecionarParametroManagerPOSConfig", SourceData = DateTime.Now, SourceMessage = "Erro ao atualizar as configurações do Serviço do Manager POS", Exception = ex };
                UpdateVersionLog.SetLogError(exception);
            }
        }
        /// <summary>
        /// Sends every history row returned by SelecionarRegistroHistorico(true) to the API, one at
        /// a time, and inactivates each row whose send succeeded. Failed rows stay and are retried
        /// on the next pass. Both callers hold lock(this) around this method.
        /// </summary>
        private void SelecionarHistorico()
        {
            try
            {
                // Field<T> throws InvalidCastException when a column holds DBNull and T is a
                // non-nullable type, which fails the whole batch through the catch below.
                // ID_TIPO_MENSAGEM is not read here.
                List<TbHistorico> Lst_HistoricoSqLite = _UpdateVersionSQLite.SelecionarRegistroHistorico(true).AsEnumerable()
                    .Select(x => new TbHistorico()
                    {
                        ID_HISTORICO = x.Field<long>("ID_HISTORICO"),
                        ID_LISTA_VERSAO = x.Field<long>("ID_LISTA_VERSAO"),
                        ID_TERMINAL = x.Field<int>("ID_TERMINAL"),
                        ID_AGENDAMENTO = x.Field<int>("ID_AGENDAMENTO"),
                        SUCESSO_EXECUCAO = x.Field<bool>("SUCESSO_EXECUCAO"),
                        DESCRICAO = x.Field<string>("DESCRICAO"),
                        ATUALIZAR_UX = x.Field<bool>("ATUALIZAR_UX"),
                        STATUS_DOWNLOAD = x.Field<int>("STATUS_DOWNLOAD"),
                        STATUS_INSTALACAO = x.Field<int>("STATUS_INSTALACAO")
                    }).ToList();

                foreach (var item in Lst_HistoricoSqLite)
                {
                    // The (byte) casts truncate values above 255 in the default unchecked context;
                    // for example, 300 becomes 44. EnviaHistoricoUx catches its own errors, so one
                    // failed send does not stop the others.
                    var retornoBoolean = EnviaHistoricoUx(
                        item.SUCESSO_EXECUCAO,
                        item.DESCRICAO,
                        item.ID_TERMINAL,
                        item.ID_AGENDAMENTO,
                        (byte)item.STATUS_DOWNLOAD, (byte)item.STATUS_INSTALACAO);
                    // A row is inactivated only after a confirmed send. If inactivation then
                    // fails, the same row is sent again on a later pass.
                    if (retornoBoolean)
                        _UpdateVersionSQLite.InativarRegistroHistorico(item);
                }
            }
            catch (Exception ex)
            {
                UpdateVersionException exception = new UpdateVersionException() { Source = "SelecionarHistorico", SourceData = DateTime.Now, SourceMessage = "Erro ao enviar o histórico para o UX", Exception = ex };
                UpdateVersionLog.SetLogError(exception);
            }
        }
        /// <summary>
        /// Reports a liveness timestamp with ID_LOJA and ID_TERMINAL on each pass; failures are
        /// only logged.
        /// </summary>
        private void AtualizaStatusDistribuidor()
        {
            try
            {
                UpdTerminalStatusDistribuidor updTerminalStatusDistribuidor = new UpdTerminalStatusDistribuidor()
                {
                    DataHoraStatus = DateTime.Now,
                    IdLoja = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_LOJA"),
                    IdTerminal = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL")
                };

                WebApi.PostAtualizaStatusDistribuidor(updTerminalStatusDistribuidor);
            }
            catch (Exception ex)
            {
                UpdateVersionException exception = new UpdateVersionException() { Source = "AtualizaStatusDistribuidor", SourceData = DateTime.Now, SourceMessage = "Erro ao enviar para o UX o Status do Distribuidor de Versões", Exception = ex };
                UpdateVersionLog.SetLogError(exception);
            }
        }
        /// <summary>
        /// For every application version the API lists for this terminal, reads the installed
        /// version from the registry and posts it back, reporting "0" when nothing is installed.
        /// The post is skipped when the install object's current record belongs to the same
        /// application. A missing install also triggers an automatic schedule for that application
        /// when AGENDAMENTO_AUTOMATICO is true. A second block closes a MideWindows install whose
        /// local row is still Executando once the registry shows that version.
        /// </summary>
        private void SelecionarApp()
        {
            try
            {
                // Configurações do Terminal
                List<VersaoAplicativo> lstAplicativoVersao = WebApi.GetVersaoAplicativo(_UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_LOJA"), _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"));
                foreach (var item in lstAplicativoVersao)
                {
                    // The terminal id sent as IdTerminalAmbiente comes from ID_TERMINAL in the
                    // config.
                    VersaoAmbienteVersaoAtual VersaoAmbienteVersaoAtual = new VersaoAmbienteVersaoAtual();
                    VersaoAmbienteVersaoAtual.IdAplicativo = item.IdAplicativo;
                    VersaoAmbienteVersaoAtual.IdAplicativoVersao = item.IdAplicativoVersao;
                    VersaoAmbienteVersaoAtual.IdTerminalAmbiente = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL");
                    // ProductName > DisplayName - FileVersion > Version
                    var versao = UpdateVersionRegistry.GetCurrentVersion(item.NomeAplicativo);
                    try
                    {
                        if (versao == null)
                        {
                            VersaoAmbienteVersaoAtual.VersaoCliente = "0";
                            // Skips reporting while _TbListaVarsaoInstalacao holds a record for
                            // this same application. An empty record, or one for another
                            // application, lets the report through.
                            if (_UpdateVersionInstall._TbListaVarsaoInstalacao.IsNullOrEmpty() || _UpdateVersionInstall._TbListaVarsaoInstalacao.ID_APLICATIVO != item.IdAplicativo)
                            {
                                WebApi.PostInsereVersaoAmbienteVersaoAtual(VersaoAmbienteVersaoAtual);

                                //  Verificar se o Agendamento Automático está habilitado para continuar e fazer o update da versão.
                                var agendamentoAutomatico = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<bool>("AGENDAMENTO_AUTOMATICO");

                                // The automatic schedule is requested only for applications with
                                // no installed version, and only after the "0" version has been
                                // posted.
                                if (agendamentoAutomatico)
                                {
                                    SelecionarAgendamentos(true, item.IdAplicativo);
                                }
                            }

                        }
                        else
                        {
                            VersaoAmbienteVersaoAtual.VersaoCliente = versao.Version.ToString();
                            if (_UpdateVersionInstall._TbListaVarsaoInstalacao.IsNullOrEmpty() || _UpdateVersionInstall._TbListaVarsaoInstalacao.ID_APLICATIVO != item.IdAplicativo)
                                WebApi.PostInsereVersaoAmbienteVersaoAtual(VersaoAmbienteVersaoAtual);
                        }
                    }
                    catch (Exception ex)
                    {
                        UpdateVersionException exception = new UpdateVersionException() { Source = "ListApp", SourceData = DateTime.Now, SourceMessage = "Erro inserir na tabela UPD_VERSAO_AMBIENTE_VERSAO_ATUAL", Exception = ex };
                        UpdateVersionLog.SetLogError(exception);
                    }

                    // Finalizar instalação do MIDE quando o WIN for atualizado.
                    // Caso a instalação do mide supersedence a versão do mid-e, o update version irá continuar em execussão até finalizar o tempo da execução.
                    // Quando isso acontecer o updateversion irá realizar um novo download e iniciar novamente a instalação.
                    // Se o serviço que esta controlando a instalação não acusar finalizado ele irá ficar em status agendado.
                    // Assim essa proceduta irá realizar algumas verificações e finalizar a instalação.
                    try
                    {
                        // Matches by substring, so any application name containing the MideWindows
                        // technical name enters this block.
                        if (item.NomeAplicativo.Contains(UpdateVersionEnum.GetNomeTecnico(UpdateVersionEnum.NomeTecnico.MideWindows)))
                        {
                            List<TbListaVersao> Lst_ListaVersao = _UpdateVersionSQLite.SelecionarRegistroListaVersao(item.IdAplicativoVersao);

                            foreach (var valor in Lst_ListaVersao)
                            {
                                // Only local rows for this version id whose Version equals the
                                // installed version are considered.
                                if (valor.Version == versao.Version)
                                {
                                    try
                                    {
                                        // Only rows still in Executando are closed. Concluido is
                                        // set on the object first, so the history row below
                                        // records the new status.
                                        if (valor.STATUS_INSTALACAO == (int)UpdateVersionEnum.StatusInstalacao.Executando)
                                        {
                                            valor.STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.Concluido;

                                            _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(valor.ID_LISTA_VERSAO, UpdateVersionEnum.StatusInstalacao.Concluido);

                                            _UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico
                                            {
                                                ID_LISTA_VERSAO = valor.ID_LISTA_VERSAO,
                                                ID_TERMINAL = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                                                ID_AGENDAMENTO = valor.ID_AGENDAMENTO,
                                                ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.TipoMensagem.InstalacaoSucesso,
                                                SUCESSO_EXECUCAO = true,
                                                DESCRICAO = string.Format("Instalação do aplicativo {0} concluída com sucesso.", valor.NOME_COMERCIAL),
                                                STATUS_DOWNLOAD = valor.STATUS_DOWNLOAD,
                                                STATUS_INSTALACAO = valor.STATUS_INSTALACAO,
                                                ATUALIZAR_UX = true
                                            });

                                            // Sends the new history row at once, under the same
                                            // lock CheckStatusHistorico uses, instead of waiting
                                            // up to 30 seconds for that thread's next pass.
                                            lock (this)
                                            {
                                                // Atualiza os históricos que não foram devidamente enviados para o Barramento / UX
                                                SelecionarHistorico();
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        UpdateVersionException exception = new UpdateVersionException() { Source = "ListApp", SourceData = DateTime.Now, SourceMessage = "Erro inserir na tabela UPD_VERSAO_AMBIENTE_VERSAO_ATUAL", Exception = ex };
                                        UpdateVersionLog.SetLogError(exception);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        UpdateVersionException exception = new UpdateVersionException() { Source = "ListApp", SourceData = DateTime.Now, SourceMessage = "Erro inserir na tabela UPD_VERSAO_AMBIENTE_VERSAO_ATUAL", Exception = ex };
                        UpdateVersionLog.SetLogError(exception);
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionException exception = new UpdateVersionException() { Source = "ListApp", SourceData = DateTime.Now, SourceMessage = "Erro inserir na tabela UPD_VERSAO_AMBIENTE_VERSAO_ATUAL", Exception = ex };
                UpdateVersionLog.SetLogError(exception);
            }
        }
        /// <summary>
        /// Turns remote schedules into rows of the local SQLite version list that the download and
        /// install threads work from. On the automatic path it reuses a row whose previous run has
        /// finished, resetting it to Agendado, or inserts a row if none exists. On the scheduled
        /// path it mirrors cancel and reschedule changes onto existing rows and inserts new ones,
        /// skipping schedules canceled remotely that were never stored. Every change also writes a
        /// history row with ATUALIZAR_UX true, which CheckStatusHistorico sends; an exception stops
        /// the remaining items and is logged.
        /// </summary>
        private void SalvarListaVersao(List<UpdAgendamentoAmbiente> lstUpdAgendamentoAmbiente, bool agendamentoAutomatico)
        {
            try
            {
                foreach (var item in lstUpdAgendamentoAmbiente)
                {
                    //Verifica se existe cadastro de agendamento pendente na base do cliente.
                    TbListaVersao tbListaVersao = _UpdateVersionSQLite.SelecionarRegistroListaVersaoByAgendamento(item.IdAgendamento);

                    if (agendamentoAutomatico)
                    {
                        List<int> listaStatusInstalacao = new List<int>();
                        // A reusable row must have an install status of Concluido, Cancelado or
                        // Erro and a download status of Baixado, Calculando or Descompactado. A
                        // stored row in any other state is left untouched on this path.
                        listaStatusInstalacao.AddRange(new int[] { (int)UpdateVersionEnum.StatusInstalacao.Concluido, (int)UpdateVersionEnum.StatusInstalacao.Cancelado, (int)UpdateVersionEnum.StatusInstalacao.Erro });
                        List<int> listaStatusDownload = new List<int>();
                        listaStatusDownload.AddRange(new int[] { (int)UpdateVersionEnum.StatusDownload.Baixado, (int)UpdateVersionEnum.StatusDownload.Calculando, (int)UpdateVersionEnum.StatusDownload.Descompactado });

                        // Atualiza o agendamento automatico somente aqueles agendados com o status de download diferentes de 0 (não iniciado).
                        if (!tbListaVersao.IsNullOrEmpty()
                            && listaStatusInstalacao.Contains(tbListaVersao.STATUS_INSTALACAO)
                            && listaStatusDownload.Contains(tbListaVersao.STATUS_DOWNLOAD))
                        {
                            // Rewrites the existing row for the new schedule. Unlike the insert
                            // paths, DATA_HORA_INICIO and DATA_HORA_DOWNLOAD are set to now
                            // instead of the schedule's own times.
                            tbListaVersao.NOME_TECNICO = item.NomeTecnico;
                            tbListaVersao.ID_VERSAO = item.IdAplicativoVersao;
                            tbListaVersao.NUMERO_VERSAO = item.NumeroVersao;
                            tbListaVersao.QUANTIDADE_PRORROGACAO = item.QuantidadeProrrogacao;
                            tbListaVersao.ID_AGENDAMENTO = item.IdAgendamento;
                            tbListaVersao.APP_PATH = _AppPath;
                            tbListaVersao.DATA_HORA_INICIO = DateTime.Now;
                            tbListaVersao.DATA_HORA_DOWNLOAD = DateTime.Now;
                            tbListaVersao.ID_APLICATIVO = (int)item.IdAplicativo;
                            tbListaVersao.NOME_COMERCIAL = item.NomeComercial;
                            tbListaVersao.TEMPO_AUTOMATICO = item.TempoAutomatico;
                            tbListaVersao.TENTATIVA_DOWNLOAD = item.TentativaDownload;
                            tbListaVersao.INTERVALO_DOWNLOAD = item.IntervaloDownload;
                            tbListaVersao.TENTATIVA_INSTALACAO = item.TentativaInstalacao;
                            tbListaVersao.INTERVALO_INSTALACAO = item.IntervaloInstalacao;
                            tbListaVersao.INSTALACAO_SILENCIOSA = item.InstalacaoSilenciosa;
                            tbListaVersao.STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.Agendado;
                            tbListaVersao.STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.Agendado;
                            tbListaVersao.DATA_HORA_AGENDAMENTO = item.DataHoraAgendamento;
                            tbListaVersao.DATA_HORA_REGISTRO = DateTime.Now;

                            // Deleting the old items before saving stops the row from pointing at
                            // files of the previous version. SalvarListaVersaoItens deletes again
                            // and then reloads the items from the API.
                            _UpdateVersionSQLite.ExcluirListaVersaoItem(tbListaVersao.ID_LISTA_VERSAO);
                            _UpdateVersionSQLite.AtualizarRegistroListaVersao(tbListaVersao);
                            // Captura os itens deste aplicativo.
                            SalvarListaVersaoItens(_UpdateVersionSQLite, tbListaVersao);
                            _UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico
                            {
                                ID_LISTA_VERSAO = tbListaVersao.ID_LISTA_VERSAO,
                                ID_TERMINAL = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                                ID_AGENDAMENTO = tbListaVersao.ID_AGENDAMENTO,
                                ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.TipoMensagem.AgendamentoAlterado,
                                SUCESSO_EXECUCAO = false,
                                DESCRICAO = string.Format("Agendamento atualizado pelo \"Agendamento Automático\" em {0}", tbListaVersao.DATA_HORA_REGISTRO.ToString("dd/MM/yyyy HH:mm:ss")),
                                STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.Agendado,
                                STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.Agendado,
                                ATUALIZAR_UX = true
                            });
                        } //-- Dados do Agendamento automatico cadastrado na base do cliente covarsos no sqlite.
                        else if (tbListaVersao.IsNullOrEmpty())
                        {
                            // GetNewKey supplies the local key, remote values are copied field by
                            // field, and both statuses start at Agendado.
                            tbListaVersao = new TbListaVersao
                            {
                                ID_LISTA_VERSAO = _UpdateVersionSQLite.GetNewKey(),
                                NOME_TECNICO = item.NomeTecnico,
                                ID_VERSAO = item.IdAplicativoVersao,
                                NUMERO_VERSAO = item.NumeroVersao,
                                QUANTIDADE_PRORROGACAO = item.QuantidadeProrrogacao,
                                ID_AGENDAMENTO = item.IdAgendamento,
                                APP_PATH = _AppPath,
                                DATA_HORA_INICIO = item.DataHoraInicio,
                                DATA_HORA_DOWNLOAD = item.DataHoraDownload,
                                ID_APLICATIVO = (int)item.IdAplicativo,
                                NOME_COMERCIAL = item.NomeComercial,
                                TEMPO_AUTOMATICO = item.TempoAutomatico,
                                TENTATIVA_DOWNLOAD = item.TentativaDownload,
                                INTERVALO_DOWNLOAD = item.IntervaloDownload,
                                TENTATIVA_INSTALACAO = item.TentativaInstalacao,
                                INTERVALO_INSTALACAO = item.IntervaloInstalacao,
                                INSTALACAO_SILENCIOSA = item.InstalacaoSilenciosa,
                                STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.Agendado,
                                STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.Agendado,
                                DATA_HORA_AGENDAMENTO = item.DataHoraAgendamento,
                                DATA_HORA_REGISTRO = DateTime.Now
                            };
                            _UpdateVersionSQLite.InserirRegistroListaVersao(tbListaVersao);

                            // Captura os itens deste aplicativo.
                            SalvarListaVersaoItens(_UpdateVersionSQLite, tbListaVersao);
                            _UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico
                            {
                                ID_LISTA_VERSAO = tbListaVersao.ID_LISTA_VERSAO,
                                ID_TERMINAL = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                                ID_AGENDAMENTO = tbListaVersao.ID_AGENDAMENTO,
                                ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.TipoMensagem.AgendamentoInserido,
                                SUCESSO_EXECUCAO = false,
                                DESCRICAO = string.Format("Agendamento cadastrado pelo \"Agendamento Automático\" em {0}", tbListaVersao.DATA_HORA_REGISTRO.ToString("dd/MM/yyyy HH:mm:ss")),
                                STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.Agendado,
                                STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.Agendado,
                                ATUALIZAR_UX = true
                            });
                        }
                    }
                    else
                    {
                        // Atualiza o status do agendamento quando for cancelado / reagendado.
                        if (!tbListaVersao.IsNullOrEmpty())
                        {
                            // The schedule was canceled remotely while the local row is not
                            // canceled. Only the install status changes to Cancelado; the download
                            // status is kept and recorded in the history row.
                            if (item.LxStatusAgendamento == (int)UpdateVersionEnum.StatusAgendamentoLoja.Cancelado && (tbListaVersao.STATUS_INSTALACAO != (int)UpdateVersionEnum.StatusInstalacao.Cancelado))
                            {
                                _UpdateVersionSQLite.AtualizarStatusInstalacaoListaVersao(tbListaVersao.ID_LISTA_VERSAO, UpdateVersionEnum.StatusInstalacao.Cancelado);

                                _UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico
                                {
                                    ID_LISTA_VERSAO = tbListaVersao.ID_LISTA_VERSAO,
                                    ID_TERMINAL = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                                    ID_AGENDAMENTO = tbListaVersao.ID_AGENDAMENTO,
                                    ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.TipoMensagem.AgendamentoAlterado,
                                    SUCESSO_EXECUCAO = false,
                                    DESCRICAO = string.Format("O Status do Agendamento foi Alterado, na Retaguarda, de Agendado para Cancelado em {0}.", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss")),
                                    STATUS_DOWNLOAD = tbListaVersao.STATUS_DOWNLOAD,
                                    STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.Cancelado,
                                    ATUALIZAR_UX = true
                                });
                            }
                            else if (item.LxStatusAgendamento != (int)UpdateVersionEnum.StatusAgendamentoLoja.Cancelado && (tbListaVersao.STATUS_INSTALACAO == (int)UpdateVersionEnum.StatusInstalacao.Cancelado))
                            {
                                // The schedule was reactivated remotely while the local row is
                                // canceled. Every field is overwritten from the remote item and
                                // both statuses reset to Agendado, while DATA_HORA_REGISTRO keeps
                                // its old value. Any other combination of statuses leaves the row
                                // as it is.
                                tbListaVersao.NOME_TECNICO = item.NomeTecnico;
                                tbListaVersao.ID_VERSAO = item.IdAplicativoVersao;
                                tbListaVersao.NUMERO_VERSAO = item.NumeroVersao;
                                tbListaVersao.QUANTIDADE_PRORROGACAO = item.QuantidadeProrrogacao;
                                tbListaVersao.ID_AGENDAMENTO = item.IdAgendamento;
                                tbListaVersao.APP_PATH = _AppPath;
                                tbListaVersao.DATA_HORA_INICIO = item.DataHoraInicio;
                                tbListaVersao.DATA_HORA_DOWNLOAD = item.DataHoraDownload;
                                tbListaVersao.ID_APLICATIVO = (int)item.IdAplicativo;
                                tbListaVersao.NOME_COMERCIAL = item.NomeComercial;
                                tbListaVersao.TEMPO_AUTOMATICO = item.TempoAutomatico;
                                tbListaVersao.TENTATIVA_DOWNLOAD = item.TentativaDownload;
                                tbListaVersao.INTERVALO_DOWNLOAD = item.IntervaloDownload;
                                tbListaVersao.TENTATIVA_INSTALACAO = item.TentativaInstalacao;
                                tbListaVersao.INTERVALO_INSTALACAO = item.IntervaloInstalacao;
                                tbListaVersao.INSTALACAO_SILENCIOSA = item.InstalacaoSilenciosa;
                                tbListaVersao.STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.Agendado;
                                tbListaVersao.STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.Agendado;
                                tbListaVersao.DATA_HORA_AGENDAMENTO = item.DataHoraAgendamento;

                                _UpdateVersionSQLite.AtualizarRegistroListaVersao(tbListaVersao);
                                SalvarListaVersaoItens(_UpdateVersionSQLite, tbListaVersao);
                                _UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico
                                {
                                    ID_LISTA_VERSAO = tbListaVersao.ID_LISTA_VERSAO,
                                    ID_TERMINAL = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                                    ID_AGENDAMENTO = tbListaVersao.ID_AGENDAMENTO,
                                    ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.TipoMensagem.AgendamentoAlterado,
                                    SUCESSO_EXECUCAO = false,
                                    DESCRICAO = string.Format("O Status do Agendamento foi Alterado, na Retaguarda, de Cancelado para Agendado em {0}. Todas as informações sobre o agendamento foram alteradas.", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss")),
                                    STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.Agendado,
                                    STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.Agendado,
                                    ATUALIZAR_UX = true
                                });
                            }
                        }
                        else if (tbListaVersao.IsNullOrEmpty())
                        {
                            // Se o status do agendamento estiver cancelado na loja e não existir registro na base interna, 
                            // não haverá necessidade de fazer nenhuma inserção ou informar que o registro foi cancelado ao UX. 
                            // Quando a loja reagendar, trará o registro e cadastrará localmente.
                            if (item.LxStatusAgendamento == (int)UpdateVersionEnum.StatusAgendamentoLoja.Cancelado)
                            {
                                // Nothing is stored locally and the schedule is canceled remotely,
                                // so the item is skipped without a history row.
                                continue;
                            }

                            // A new schedule is inserted only when no local row exists for the
                            // same application and version ids.
                            List<TbListaVersao> list = _UpdateVersionSQLite.SelecionarRegistroListaVersao((int)item.IdAplicativo, item.IdAplicativoVersao);

                            if (list.Count == 0)
                            {
                                tbListaVersao = new TbListaVersao
                                {
                                    ID_LISTA_VERSAO = _UpdateVersionSQLite.GetNewKey(),
                                    NOME_TECNICO = item.NomeTecnico,
                                    ID_VERSAO = item.IdAplicativoVersao,
                                    NUMERO_VERSAO = item.NumeroVersao,
                                    QUANTIDADE_PRORROGACAO = item.QuantidadeProrrogacao,
                                    ID_AGENDAMENTO = item.IdAgendamento,
                                    APP_PATH = _AppPath,
                                    DATA_HORA_INICIO = item.DataHoraInicio,
                                    DATA_HORA_DOWNLOAD = item.DataHoraDownload,
                                    ID_APLICATIVO = (int)item.IdAplicativo,
                                    NOME_COMERCIAL = item.NomeComercial,
                                    TEMPO_AUTOMATICO = item.TempoAutomatico,
                                    TENTATIVA_DOWNLOAD = item.TentativaDownload,
                                    INTERVALO_DOWNLOAD = item.IntervaloDownload,
                                    TENTATIVA_INSTALACAO = item.TentativaInstalacao,
                                    INTERVALO_INSTALACAO = item.IntervaloInstalacao,
                                    INSTALACAO_SILENCIOSA = item.InstalacaoSilenciosa,
                                    STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.Agendado,
                                    STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.Agendado,
                                    DATA_HORA_AGENDAMENTO = item.DataHoraAgendamento,
                                    DATA_HORA_REGISTRO = DateTime.Now
                                };
                                _UpdateVersionSQLite.InserirRegistroListaVersao(tbListaVersao);
                                // Captura os itens deste aplicativo.
                                SalvarListaVersaoItens(_UpdateVersionSQLite, tbListaVersao);
                                _UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico
                                {
                                    ID_LISTA_VERSAO = tbListaVersao.ID_LISTA_VERSAO,
                                    ID_TERMINAL = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                                    ID_AGENDAMENTO = tbListaVersao.ID_AGENDAMENTO,
                                    ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.TipoMensagem.AgendamentoInserido,
                                    SUCESSO_EXECUCAO = false,
                                    DESCRICAO = string.Format("Agendamento cadastrado em {0}", tbListaVersao.DATA_HORA_REGISTRO.ToString("dd/MM/yyyy HH:mm:ss")),
                                    STATUS_DOWNLOAD = (int)UpdateVersionEnum.StatusDownload.Agendado,
                                    STATUS_INSTALACAO = (int)UpdateVersionEnum.StatusInstalacao.Agendado,
                                    ATUALIZAR_UX = true
                                });
                            }
                            else
                            {
                                //Significa que existe um agrgedamento para esse item, mas não corresponde ao agendamento da loja que estar na retaguarda
                                tbListaVersao = list.FirstOrDefault();
                                // ID_LISTA_VERSAO is 0 because no row was created for this
                                // schedule. The message reports the remote version number next to
                                // the first existing row's version number and statuses.
                                _UpdateVersionSQLite.InserirRegistroHistorico(new TbHistorico
                                {
                                    ID_LISTA_VERSAO = 0,
                                    ID_TERMINAL = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("ID_TERMINAL"),
                                    ID_AGENDAMENTO = item.IdAgendamento,
                                    ID_TIPO_MENSAGEM = (int)UpdateVersionEnum.TipoMensagem.ErroAgendamento,
                                    SUCESSO_EXECUCAO = false,
                                    DESCRICAO = string.Format("Já existe um agendamento com uma versão maior ou igual a versão agendada. Versão Agendadada: {0}, Versão Agendamento Loja: {1},  Status de Instalação: {2} e Status de DownLoad: {3}", item.NumeroVersao, tbListaVersao.NUMERO_VERSAO, UpdateVersionEnum.GetStatusInstalacao((UpdateVersionEnum.StatusInstalacao)tbListaVersao.STATUS_INSTALACAO), UpdateVersionEnum.GetStatusDownload((UpdateVersionEnum.StatusDownload)tbListaVersao.STATUS_DOWNLOAD)),
                                    STATUS_DOWNLOAD = tbListaVersao.STATUS_DOWNLOAD,
                                    STATUS_INSTALACAO = tbListaVersao.STATUS_INSTALACAO,
                                    ATUALIZAR_UX = true
                                });
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UpdateVersionException exception = new UpdateVersionException() { Source = "ListaVersao", SourceData = DateTime.Now, SourceMessage = "Erro inserir no banco local SqLite os agendamentos que devem ser programados para instalação na máquina do cliente", Exception = ex };
                UpdateVersionLog.SetLogError(exception);
            }
        }
        /// <summary>
        /// Replaces the stored items of a version-list row with the items the API returns for its
        /// ID_VERSAO. The old items are deleted first, so if the API call then fails, the row has
        /// no items until a later save. The error is logged rather than rethrown, so the caller
        /// still writes its history row.
        /// </summary>
        private void SalvarListaVersaoItens(UpdateVersionSQLite SqLite, TbListaVersao tbListaVersao)
        {
            try
            {
                // Limpa os itens salvos da versão anterior
                SqLite.ExcluirListaVersaoItem(tbListaVersao.ID_LISTA_VERSAO);

                // Insere os itens da versão do aplicativo
                List<TbListaVersaoItens> lstTbListaVersaoItens = WebApi.GetListaVersaoItem(tbListaVersao.ID_VERSAO)
                               .Select(x => new TbListaVersaoItens
                               {
                                   ID_LISTA_VERSAO_ITENS = SqLite.GetNewKey(),
                                   ID_LISTA_VERSAO = tbListaVersao.ID_LISTA_VERSAO,
                                   ID_VERSAO = x.IdVersao,
                                   SEQ_EXECUCAO = x.SeqExecucao,
                                   URL = x.Url,
                                   COMANDO_EXECUCAO = x.ComandoExecucao,
                                   DESC_VERSAO_ITEM_TIPO = x.DescVersaoTipo,
                                   ARQUIVO_LOCAL = x.ArquivoLocal,
                                   NOME_ARQUIVO = x.NomeArquivo,
                                   ID_VERSAO_ITEM_TIPO = x.IdVersaoItemTipo,
                                   NOME_ARQUIVO_URL = x.NomeArquivoUrl,
                                   NOME_COMERCIAL = x.NomeComercial,
                                   NOME_TECNICO = x.NomeTecnico,
                                   ID_APLICATIVO = (int)x.IdAplicativo
                               }).ToList();



                // Each item gets its own GetNewKey value and is inserted one at a time. A failure
                // partway through keeps the items already inserted.
                foreach (var item in lstTbListaVersaoItens)
                {
                    SqLite.InserirRegistroListaVersaoItens(item);
                }
            }
            catch (Exception ex)
            {
                UpdateVersionException exception = new UpdateVersionException() { Source = "ListaVersaoItens", SourceData = DateTime.Now, SourceMessage = "Erro ao inserir no banco local SqLite os itens que devem ser programados para instalação na máquina do cliente", Exception = ex };
                UpdateVersionLog.SetLogError(exception);
            }
        }
        /// <summary>
        /// Posts one history entry and returns true only if the call did not throw. Errors are
        /// logged and reported as false, so SelecionarHistorico keeps the row for a retry. The
        /// schedule id is sent in the IdVersao field.
        /// </summary>
        private bool EnviaHistoricoUx(bool sucesso, string mensagemDescricao, int idTerminal, int idAgendamento, byte statusDownload, byte statusInstalacao)
        {
            bool enviado = false;
            try
            {
                Historico historico = new Historico
                {
                    IdTerminal = idTerminal,
                    IdVersao = idAgendamento,
                    Sucesso = sucesso,
                    Descricao = mensagemDescricao,
                    IdStatusDownload = statusDownload,
                    IdStatusInstalacao = statusInstalacao
                };

                WebApi.PostInsereAgendamentoHistorico(historico);
                enviado = true;
            }
            catch (Exception ex)
            {
                UpdateVersionException exception = new UpdateVersionException() { Source = "SalvarHistorico", SourceData = DateTime.Now, SourceMessage = "Erro ao enviar para o UX o histórico do Distribuidor de Versões", Exception = ex };
                UpdateVersionLog.SetLogError(exception);
            }
            return enviado;
        }
        // Forçar uma pausa entre um processamento e outro.
        /// <summary>
        /// Método que determina o tempo de espera entre os processamento.
        /// </summary>
        private void TempoEspera()
        {
            // Obtém o tempo (temop de iteração do serviço) de espera entre os processamentos.
            _UpdateVersionInstall.UpdateVersionConfig.GetAppSettings();
            // Reloads the settings with GetAppSettings first, so a changed TEMPO_ITERACAO_SERVICO
            // takes effect on the next pause. The value is in minutes: 5 gives new TimeSpan(0, 5,
            // 0) and 0 gives no pause. A negative value makes Thread.Sleep throw
            // ArgumentOutOfRangeException, which ends the UpdateService thread because this call
            // sits outside its try block.
            int TEMPO_ITERACAO_SERVICO = _UpdateVersionInstall.UpdateVersionConfig.GetValueAppSettings<int>("TEMPO_ITERACAO_SERVICO");

            // Tempo de espera da thread em minutos.
            Thread.Sleep(new TimeSpan(0, TEMPO_ITERACAO_SERVICO, 0));

        }
        /// <summary>
        /// Fixed pause for the seven short-interval loops, taken from _WaitingTime. Unlike
        /// TempoEspera, it reads nothing from the config.
        /// </summary>
        private void WaitingTime()
        {
            // Tempo de espera da thread em segundos.
            Thread.Sleep(new TimeSpan(0, 0, _WaitingTime));

        }
        #endregion
        #region " InitializeComponent "
        /// <summary>
        /// Designer container; nothing is added to it here, and it is disposed together with the
        /// service.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Standard component disposal: the container is disposed only on an explicit Dispose, and
        /// then the ServiceBase cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Sets the name the service is registered and controlled under; it must match the name
        /// used when the service is installed.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "Beltaro.UpdateVersion";
        }
        #endregion

    }
}

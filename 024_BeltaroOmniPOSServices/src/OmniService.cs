/*
 * Runs as a Windows service that, on start, restores and merges its app.config from a backup copy,
 * pulls bus and POS credential settings from the master terminal when this terminal is not the
 * master, makes sure a companion Web API service is running, upgrades the database model, and then
 * starts a set of background workers whose Exception and Log events all go to the Application
 * event log. A low-priority thread waits while _Init is set, then loops every 300 ms over an
 * INI-style Monitor.ctrl control file kept by a separate monitor process. In that loop it stops a
 * worker whose On entry is false and recreates one that is wanted but not running, counting
 * restarts in the same file. The control file is only touched while the monitor process is
 * running; failed reads set _ErrorMonitor, which suspends every start and stop decision for that
 * worker. On stop, shutdown and session end, the live config is copied back to its Bak file so the
 * next start can restore it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Web.Http;
using System.Web.Http.SelfHost;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.Services.Backup;
using Beltaro.OmniPOS.Services.Base;
using Beltaro.OmniPOS.Services.Database;
using Beltaro.OmniPOS.Services.Maintenance;
using Beltaro.OmniPOS.Services.Processes;
using Beltaro.OmniPOS.Services.Upload;
using Beltaro.OmniPOS.Services.UploadErp;
using Microsoft.Win32;

namespace Beltaro.OmniPOS.Services
{
	/// <summary>
	/// Hosts the POS background workers in one service process; the fields below are shared between
	/// the service control callbacks and the _TaskManager thread.
	/// </summary>
	class OmniService : ServiceBase
	{
		#region Local Variables

		/// <summary>
		/// Each worker field is null until OnStart or the monitor loop creates it, and the loop
		/// sets a field back to null after stopping it, so every use has to tolerate null, as the
		/// ?. calls in OnStop, OnPause and OnContinue do.
		/// </summary>
		private DatabaseManagement _DatabaseManagement;
		private BackupManagement _BackupManagement;
		private MaintenanceManagement _MaintenanceManagement;
		private UploadManagement _UploadManagement;
		private UploadErpManagement _UploadErpManagement;
		private MonitorManagement _MonitorManagement;
		private FiscalReportManagement _FiscalReportManagement;
		private SendOfflineDataManagement _SendOfflineDataManagement;
		private DownloadMediaManagement _DownloadMediaManagement;
		private HttpSelfHostServer _Server = null;
		private PedidoOmsManagement _PedidoOmsManagement;
		private WorkAreaServiceMonitor _WorkAreaServiceMonitor;
        private AutomaticInvoicingOrders _AutomaticInvoicingOrders;

        /// <summary>
        /// True for the whole of OnStart, so that the already running monitor thread idles in 300
        /// ms sleeps instead of creating workers that OnStart is about to create itself.
        /// </summary>
        private bool _Init = false;

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Both ServicesLog and ServicesException write through this log, which InitializeComponent
		/// creates for the Application log.
		/// </summary>
		private System.Diagnostics.EventLog OmniEventLog;

		#endregion

		/// <summary>
		/// InitializeComponent has to run before anything logs, because it creates OmniEventLog.
		/// The session-ended subscription makes the config backup also happen when the user session
		/// closes, not only on stop or shutdown.
		/// </summary>
		public OmniService()
		{
			InitializeComponent();
			SystemEvents.SessionEnded += SystemEvents_SessionEnded;
		}

		#region Private Methods

		/// <summary>
		/// The order of steps matters: the config file is restored and merged and appSettings
		/// refreshed before later settings are read, the database model is updated before the
		/// workers that use it start, and _Init is held until every worker has been started.
		/// </summary>
		protected override void OnStart(string[] args)
		{
			// A control file left from an earlier run is deleted when no monitor process is
			// running, so stale On and CountRestart entries are not read back later. Reading
			// MonitorStart has side effects of its own.
			var controlFile = String.Format("{0}\\Monitor\\Monitor.ctrl", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
			if (File.Exists(controlFile) && !MonitorStart)
			{
				File.Delete(controlFile);
			}

            // Raised before the thread starts, so its very first pass already sees it.
            _Init = true;

			_TaskManagerOn = true;
			// The supervisor runs as a background, lowest-priority thread, so it never keeps the
			// process alive on its own; it leaves its loop only when OnStop clears _TaskManagerOn.
			_TaskManagerThread = new System.Threading.Thread(_TaskManager);
			_TaskManagerThread.IsBackground = true;
			_TaskManagerThread.Priority = System.Threading.ThreadPriority.Lowest;
			_TaskManagerThread.Start();

			try
			{
				//Configuração inicial do serviço, alteração automática do app.config
				var logErroConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
				// When the live config is missing, it is rebuilt from the Bak copy that
				// BackupConfigFile makes. The two flags record which case happened, so the monitor
				// thread can save that error once OnStart is done.
				if (!File.Exists(logErroConfiguration.FilePath))
				{
					if (File.Exists(logErroConfiguration.FilePath + "Bak"))
					{
						File.Copy(logErroConfiguration.FilePath + "Bak", logErroConfiguration.FilePath);
						ServicesLog(this, "O arquivo de configurações não existia.\n\nFoi feita uma compia do arquivo de configuração backup.");
						_ConfigFileNotExists = true;
					}
					else
					{
						ServicesLog(this, "Tanto o arquivo de configurações como o arquivo de configurações backup não existiam.");
						_ConfigFileAndBkpNotExists = true;
					}
				}

				// Every appSettings key in the backup either overwrites the live value or is
				// added, so the values saved at the last stop win, while keys found only in the
				// live file are kept. Example: backup A=1 and live A=2,B=3 become live A=1,B=3.
				if (File.Exists(logErroConfiguration.FilePath + "Bak"))
				{
					var bkp = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = logErroConfiguration.FilePath + "Bak" }, ConfigurationUserLevel.None);
					foreach (var parametro in bkp.AppSettings.Settings.AllKeys)
					{
						if (logErroConfiguration.AppSettings.Settings[parametro] == null)
						{
							logErroConfiguration.AppSettings.Settings.Add(bkp.AppSettings.Settings[parametro].Key, bkp.AppSettings.Settings[parametro].Value);
						}
						else
						{
							logErroConfiguration.AppSettings.Settings[parametro].Value = bkp.AppSettings.Settings[parametro].Value;
						}
					}

					// If DEFAULT_CONFIG_FILE is in neither file, the indexer yields null and the
					// resulting exception goes to the outer catch, which skips the master lookup
					// and the Web API check.
					logErroConfiguration.AppSettings.Settings["DEFAULT_CONFIG_FILE"].Value = "0";

					// The microterminal settings follow the presence of CSerial.dll beside the
					// executable. Without the DLL both are set to False; with it only the existing
					// flag becomes True, and the active flag keeps its merged value.
					if (!File.Exists(new FileInfo(Assembly.GetExecutingAssembly().Location).Directory + "\\CSerial.dll"))
					{
						logErroConfiguration.AppSettings.Settings["UX_MICROTERMINAL_ATIVO"].Value = "False";
						logErroConfiguration.AppSettings.Settings["UX_MICROTERMINAL_EXISTENTE"].Value = "False";
					}
					else
					{
						logErroConfiguration.AppSettings.Settings["UX_MICROTERMINAL_EXISTENTE"].Value = "True";
					}

					//Salvar as configuraçãoes no executável que vai rodar
					logErroConfiguration.Save(ConfigurationSaveMode.Modified);
					// RefreshSection makes later ConfigurationManager.AppSettings reads in this
					// process load from disk instead of using the cached section.
					ConfigurationManager.RefreshSection("appSettings");
				}

				// This inner try keeps a failed master lookup from skipping the Web API service
				// check further down.
				try
				{
					// UX_SECOND_BUS is added empty when it is absent, so the assignments below
					// always have an entry to write to.
					if (logErroConfiguration.AppSettings.Settings["UX_SECOND_BUS"] == null)
					{
						logErroConfiguration.AppSettings.Settings.Add("UX_SECOND_BUS", "");
					}

					if (OmniConfiguration.MasterTerminal)
					{
						// A master terminal simply copies its own primary bus address into the
						// secondary bus setting.
						logErroConfiguration.AppSettings.Settings["UX_SECOND_BUS"].Value = logErroConfiguration.AppSettings.Settings["UX_PRIMARY_BUS"].Value;
					}
					else
					{
                        ServicesLog(this, "Pesquisando parâmetros do terminal master...");

                        var parametrosMaster  = new List<string>();
                        
                        // Any other terminal asks the master, through a client on the primary bus,
                        // for a list that is read by position: secondary bus, POS user, POS
                        // password.
                        using (var socketClient = new OmniClient(OmniConfiguration.UxPrimaryBus, null, null, null))
						{
							parametrosMaster = socketClient.GetConfigurationFromMaster("MASTER_CONFIG_KEY_PLACEHOLDER");
                        }

						// A null or empty reply leaves all three settings unchanged.
						if (parametrosMaster  != null && parametrosMaster .Count > 0)
						{
                            var uxSecondBus = parametrosMaster [0];
                            var posUsuario = parametrosMaster[1];
                            var posSenha = parametrosMaster[2];
                            

							//Caso seja passado vazio ele desconsidera e espera o proximo terminal com o parâmetro preenchido
							if (uxSecondBus.IsNullOrEmpty())
							{
								// When the bus is empty, the user and password from the same reply
								// are not written either, so all three stay as they were until a
								// later start.
								ServicesLog(this, "Endereço secundário não encontrado no terminal master.");
							}
							else
							{
								// UX_POS_USUARIO and UX_POS_SENHA are set through the indexer, so
								// they must already exist in the merged config.
								logErroConfiguration.AppSettings.Settings["UX_SECOND_BUS"].Value = uxSecondBus;
								logErroConfiguration.AppSettings.Settings["UX_POS_USUARIO"].Value = posUsuario;
								logErroConfiguration.AppSettings.Settings["UX_POS_SENHA"].Value = posSenha;
								
								ServicesLog(this, "Parâmetros atualizados com sucesso.");
							}
						}
					}

					//Salvar as configuraçãoes no executável que vai rodar
					logErroConfiguration.Save(ConfigurationSaveMode.Modified);
					ConfigurationManager.RefreshSection("appSettings");
				}
				catch (Exception ex)
				{
					// Failures here are only logged, and the service goes on with its existing bus
					// settings.
					ServicesLog(this, String.Format(" Ocorreu um erro na consulta de parâmetros: {0}", ex.GetCompleteExceptionMessage()));
				}

				// A null status means the query failed, and the text is then in
				// ServiceStartStopVerifyLastError. The service is started only when it reports
				// Stopped, so running, paused and pending states are left alone.
				var omniPOSWebAPIServiceStatus = OmniService.VerifyWindowsServiceStarted();
				if (string.IsNullOrWhiteSpace(OmniService.ServiceStartStopVerifyLastError))
				{
					if (omniPOSWebAPIServiceStatus == ServiceControllerStatus.Stopped)
					{
						OmniService.StartService();
					}
				}
				else
				{
					ServicesLog(this, string.Format("Ocorreu um erro na inicialização do serviço BeltaroOmniPOSWebAPI: {0}", OmniService.ServiceStartStopVerifyLastError));
				}
			}
			catch (Exception ex)
			{
				// A failure anywhere in config repair or in the service check is logged, and
				// startup continues.
				ServicesException(this, ex);
			}

			try
			{
				//Buscar as configuraçãoes para ser utilizada a rede do windows
				if (System.Net.WebRequest.DefaultWebProxy != null)
				{
					// Outgoing web requests then go through the system proxy using the service
					// account's network credentials.
					System.Net.WebRequest.DefaultWebProxy.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
				}
			}
			catch (Exception ex)
			{
				ServicesLog(this, String.Format(" Ocorreu um erro ao buscar as credenciais de proxy: {0}", ex.GetCompleteExceptionMessage()));
			}

			//Atualização do modelo do banco de dados.
			if (File.Exists(OmniConfiguration.DatabaseFile))
			{
				// The schema update runs only when the database file already exists, and both
				// update steps use the connection opened just before them.
				ServicesLog(this, "Iniciando atualização do modelo do banco de dados.");
				try
				{
					OmniServiceBase.OpenConnection();
					UpdateDatabase.UpdateDatabaseModel();
					UpdateDatabase.UpdateDatabaseModelPreco();
					ServicesLog(this, "Modelo do banco de dados atualizado com sucesso.");
				}
				catch (Exception ex)
				{
					// A failed schema update is logged, and the workers still start.
					ServicesException(this, ex);
				}
			}

			#region Verificar a existência prévia do diretório do Monitor

			// Caso o diretório de configuração exista o código ignora.
			// Esta situação seria possível caso o monitor fosse instalado após o motor.
			// De outra forma o diretório será criado assim que o primeiro log do
			// motor tentar ser registrado.
			try
			{
				if (!Directory.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Monitor"))
				{
					Directory.CreateDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Monitor");
				}
			}
			catch (Exception)
			{
			}

			#endregion

			// Reports worker names and configuration values to the control file; this does nothing
			// unless the monitor process is running and the file already exists.
			InitialWriteMonitor();

			// Each worker follows the same sequence: create it, save a service-error entry under
			// its type name, attach the shared Exception and Log handlers, then Start. Attaching
			// first means any event raised during Start reaches the event log.
			_DatabaseManagement = new DatabaseManagement();
			OmniServiceBase.SaveServiceError(_DatabaseManagement.GetType().Name, null, null, false, true, true);
			_DatabaseManagement.Exception += ServicesException;
			_DatabaseManagement.Log += ServicesLog;
			_DatabaseManagement.Start();

			_BackupManagement = new BackupManagement();
			OmniServiceBase.SaveServiceError(_BackupManagement.GetType().Name, null, null, false, true, true);
			_BackupManagement.Exception += ServicesException;
			_BackupManagement.Log += ServicesLog;
			_BackupManagement.Start();

			_MaintenanceManagement = new MaintenanceManagement();
			OmniServiceBase.SaveServiceError(_MaintenanceManagement.GetType().Name, null, null, false, true, true);
			_MaintenanceManagement.Exception += ServicesException;
			_MaintenanceManagement.Log += ServicesLog;
			_MaintenanceManagement.Start();

			_MonitorManagement = new MonitorManagement();
			OmniServiceBase.SaveServiceError(_MonitorManagement.GetType().Name, null, null, false, true, true);
			_MonitorManagement.Exception += ServicesException;
			_MonitorManagement.Log += ServicesLog;
			_MonitorManagement.Start();

			_FiscalReportManagement = new FiscalReportManagement();
			OmniServiceBase.SaveServiceError(_FiscalReportManagement.GetType().Name, null, null, false, true, true);
			_FiscalReportManagement.Exception += ServicesException;
			_FiscalReportManagement.Log += ServicesLog;
			_FiscalReportManagement.Start();

			_SendOfflineDataManagement = new SendOfflineDataManagement();
			OmniServiceBase.SaveServiceError(_SendOfflineDataManagement.GetType().Name, null, null, false, true, true);
			_SendOfflineDataManagement.Exception += ServicesException;
			_SendOfflineDataManagement.Log += ServicesLog;
			_SendOfflineDataManagement.Start();

			_DownloadMediaManagement = new DownloadMediaManagement();
			OmniServiceBase.SaveServiceError(_DownloadMediaManagement.GetType().Name, null, null, false, true, true);
			_DownloadMediaManagement.Exception += ServicesException;
			_DownloadMediaManagement.Log += ServicesLog;
			_DownloadMediaManagement.Start();

			// UploadManagement runs on every non-master terminal and on a master with upload type
			// 1 or 2. A master with type 3 runs UploadErpManagement instead, and a master with any
			// other type runs neither.
			if (!OmniConfiguration.MasterTerminal || OmniConfiguration.UploadType.InList(1, 2))
			{
				_UploadManagement = new UploadManagement();
				OmniServiceBase.SaveServiceError(_UploadManagement.GetType().Name, null, null, false, true, true);
				_UploadManagement.Exception += ServicesException;
				_UploadManagement.Log += ServicesLog;
				_UploadManagement.Start();
			}
			else if (OmniConfiguration.UploadType == 3)
			{
				_UploadErpManagement = new UploadErpManagement();
				OmniServiceBase.SaveServiceError(_UploadErpManagement.GetType().Name, null, null, false, true, true);
				_UploadErpManagement.Exception += ServicesException;
				_UploadErpManagement.Log += ServicesLog;
				_UploadErpManagement.Start();
			}

			// OMS order handling starts only when the database file exists and the HABILITA_OMS
			// parameter reads as true; the monitor loop checks the same condition before
			// supervising it.
			if (File.Exists(OmniConfiguration.DatabaseFile) && Parameter.GetParameter<bool>("HABILITA_OMS", false, true))
			{
				_PedidoOmsManagement = new PedidoOmsManagement();
				OmniServiceBase.SaveServiceError(_PedidoOmsManagement.GetType().Name, null, null, false, true, true);
				_PedidoOmsManagement.Exception += ServicesException;
				_PedidoOmsManagement.Log += ServicesLog;
				_PedidoOmsManagement.Start();
            }

            // WorkAreaServiceMonitor starts with no condition.
            _WorkAreaServiceMonitor = new WorkAreaServiceMonitor();
            OmniServiceBase.SaveServiceError(_WorkAreaServiceMonitor.GetType().Name, null, null, false, true, true);
            _WorkAreaServiceMonitor.Exception += ServicesException;
            _WorkAreaServiceMonitor.Log += ServicesLog;
            _WorkAreaServiceMonitor.Start();
                        
            // Automatic invoicing is gated like OMS, but it has no block in _TaskManager, so the
            // control file can neither stop nor restart it.
            if (File.Exists(OmniConfiguration.DatabaseFile) && Parameter.GetParameter<bool>("HABILITA_FATURAMENTO_AUTOMATICO", false, true))
            {
                _AutomaticInvoicingOrders = new AutomaticInvoicingOrders();
                OmniServiceBase.SaveServiceError(_AutomaticInvoicingOrders.GetType().Name, null, null, false, true, true);
                _AutomaticInvoicingOrders.Exception += ServicesException;
                _AutomaticInvoicingOrders.Log += ServicesLog;
                _AutomaticInvoicingOrders.Start();
            }

            // Clearing _Init lets the monitor thread begin supervising the workers just started.
            _Init = false;
        }

		/// <summary>
		/// Worker names go through the three-argument overload as sections with a null key and
		/// value; the configuration values below use the two-argument overload and therefore land
		/// as keys in the Main section.
		/// </summary>
		private void InitialWriteMonitor()
		{
			//Nomes de gerenciadores
			WriteMonitor("DatabaseManagement", null, null);
			WriteMonitor("BackupManagement", null, null);
			WriteMonitor("MaintenanceManagement", null, null);
			WriteMonitor("MaintenanceManagement", null, null);
			WriteMonitor("MonitorManagement", null, null);
			WriteMonitor("FiscalReportManagement", null, null);
			WriteMonitor("SendOfflineDataManagement", null, null);
			WriteMonitor("DownloadMediaManagement", null, null);
			WriteMonitor("UploadManagement", null, null);

			//Parametros
			WriteMonitor("DatabaseFile", OmniConfiguration.DatabaseFile);
			WriteMonitor("IsMaster", OmniConfiguration.MasterTerminal);
			WriteMonitor("IdLoja", OmniConfiguration.StoreId);
			WriteMonitor("IdTerminal", OmniConfiguration.TerminalId);
			WriteMonitor("UxUserName", OmniConfiguration.UxUserName);
			WriteMonitor("UxPassword", OmniConfiguration.UxPassword);
			WriteMonitor("UploadUserName", OmniConfiguration.UploadUserName);
			WriteMonitor("UploadPassword", OmniConfiguration.UploadPassword);
			WriteMonitor("UxAppId", OmniConfiguration.UxAppId);
			WriteMonitor("UxPrimaryBus", OmniConfiguration.UxPrimaryBus);
			WriteMonitor("UxSecondBus", OmniConfiguration.UxSecondBus);
			WriteMonitor("UrlUploadEnsemble", OmniConfiguration.EnsembleUrl);
			WriteMonitor("MainHost", OmniConfiguration.UploadHost);
			// The port is turned into a string here so that WriteMonitor stores it as text.
			WriteMonitor("MainPort", OmniConfiguration.UploadPort.ToString());
            WriteMonitor("UploadType", OmniConfiguration.UploadType);
        }

		/// <summary>
		/// Informa se o serviço que é o acesso a API está instalado e rodando ou caso der erro recupera a mensagem
		/// </summary>
		public static string ServiceStartStopVerifyLastError { get; set; }

		/// <summary>
		/// Returns the current status of the named service, or of the Web API service by default.
		/// The error text is cleared on entry, so an empty ServiceStartStopVerifyLastError means
		/// success; any exception, such as for a service that is not installed, returns null and
		/// leaves its message there.
		/// </summary>
		public static ServiceControllerStatus? VerifyWindowsServiceStarted(string serviceName = null)
		{
			ServiceStartStopVerifyLastError = "";
			ServiceControllerStatus? status = ServiceControllerStatus.Running;
			serviceName = serviceName ?? "BeltaroOmniPOSWebAPI";
			try
			{
				using (ServiceController controller = new ServiceController(serviceName))
				{
					status = controller.Status;
				}
			}
			catch (Exception ex)
			{
				OmniService.ServiceStartStopVerifyLastError = string.Format("Erro verificando se o serviço \"{0}\" está iniciado.\n\n{1}", serviceName, ex.GetCompleteExceptionMessage());
				status = null;
			}
			return status;
		}

		/// <summary>
		/// Only sends a start request and does not wait for the service to reach Running. Callers
		/// learn of a failure only through ServiceStartStopVerifyLastError, which is reset first.
		/// </summary>
		public static void StartService(string serviceName = null)
		{
			ServiceStartStopVerifyLastError = "";
			serviceName = serviceName ?? "BeltaroOmniPOSWebAPI";
			try
			{
				ServiceController controller = new ServiceController(serviceName);
                controller.Start();
			}
			catch (Exception ex)
			{
				ServiceStartStopVerifyLastError = string.Format("Erro iniciando o serviço \"{0}\"\n\n{1}", serviceName, ex.GetCompleteExceptionMessage());
			}
		}

		/// <summary>
		/// Sends a stop only when the service reports Running, so pending or paused services are
		/// left as they are; errors go to ServiceStartStopVerifyLastError.
		/// </summary>
		public static void StopService(string serviceName = null)
		{
			ServiceStartStopVerifyLastError = "";
			serviceName = serviceName ?? "BeltaroOmniPOSWebAPI";
			try
			{
				ServiceController controller = new ServiceController(serviceName);
				if (controller.Status == ServiceControllerStatus.Running)
				{
					controller.Stop();
				}
			}
			catch (Exception ex)
			{
				ServiceStartStopVerifyLastError = string.Format("Erro parando o serviço \"{0}\"\n\n{1}", serviceName, ex.GetCompleteExceptionMessage());
			}
		}

		/// <summary>
		/// Each read queries the process list for the monitor process. _BeforeExecuteMonitor
		/// remembers that the monitor was seen. Once it has been seen and then disappears, the
		/// control file is deleted, after which reads and writes report _ErrorMonitor until the
		/// file exists again.
		/// </summary>
		public bool MonitorStart
		{
			get
			{
				_MonitorStart = System.Diagnostics.Process.GetProcessesByName("Beltaro.OmniPOS.Services.Monitor").Count() > 0;

				if (_MonitorStart)
				{
					if (!_BeforeExecuteMonitor)
					{
						_BeforeExecuteMonitor = true;
					}
				}
				else if (!_MonitorStart && _BeforeExecuteMonitor)
				{
					//Se o monitor não estiver rodando na inicialização do serviço, limpa o arquivo de controle do monitor caso o mesmo exista
					_BeforeExecuteMonitor = false;
					var controlFile = String.Format("{0}\\Monitor\\Monitor.ctrl", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
					if (File.Exists(controlFile))
					{
						File.Delete(controlFile);
					}
				}

				return _MonitorStart;
			}
		}

		#region TaskManager

		/// <summary>
		/// Cleared only by OnStop; the loop checks it at the top of each pass.
		/// </summary>
		private bool _TaskManagerOn;
		private System.Threading.Thread _TaskManagerThread;
		private bool _MonitorStart;
        /// <summary>
        /// Updated by ReadMonitor and WriteMonitor to reflect the last control-file access. While
        /// it is true, the loop neither stops nor starts the worker it is checking, so an absent
        /// monitor keeps the workers in their current state.
        /// </summary>
        private bool _ErrorMonitor = false;
		private bool _BeforeExecuteMonitor = false;
        private System.Diagnostics.Process formTerminal;
        /// <summary>
        /// Set in OnStart when the config had to be restored, or could not be; the monitor thread
        /// saves the matching error and then clears both flags.
        /// </summary>
        private bool _ConfigFileNotExists = false;
        private bool _ConfigFileAndBkpNotExists = false;

        /// <summary>
        /// Supervises the workers every 300 ms. For each worker, an explicit On=False stops a
        /// running instance and nulls its field. On=True recreates the worker whenever the field is
        /// null or its On flag is false, bumping CountRestart first. An On entry that is missing or
        /// not a valid bool fails conversion and sets _ErrorMonitor, so that worker is left as it
        /// is.
        /// </summary>
        private void _TaskManager()
		{
			while (_TaskManagerOn)
			{
                // While OnStart is still running, supervision is skipped entirely.
                if (_Init)
                {
                    System.Threading.Thread.Sleep(300);
                    continue;
                }

                // The config problem noted in OnStart is saved as a service error on the first
                // pass after startup; clearing the flags right after keeps it from being saved
                // again.
                if (_ConfigFileNotExists || _ConfigFileAndBkpNotExists)
                {
                    OmniServiceBase.SaveServiceError(this.GetType().Name
                                    , "WorkerThread"
                                    , _ConfigFileAndBkpNotExists ? "Tanto o arquivo de configurações como o arquivo de configurações backup não existiam." : "O arquivo de configurações não existia.\n\nFoi feita uma compia do arquivo de configuração backup."
                                    , false
                                    , false
                                    , true);
                }

                _ConfigFileNotExists = false;
                _ConfigFileAndBkpNotExists = false;

                #region Processo - DatabaseManagement

                // A stop needs all of these: an explicit False in the file, a read that did not
                // set _ErrorMonitor, and an instance that exists and is on. The second branch
                // reads the file again.
                if (!ReadMonitor<bool>("DatabaseManagement", "On") && !_ErrorMonitor && _DatabaseManagement != null && _DatabaseManagement.On)
                {
                    _DatabaseManagement.StopThread();
                    _DatabaseManagement = null;
                }
                else if (ReadMonitor<bool>("DatabaseManagement", "On") && !_ErrorMonitor)
                {
                    if (_DatabaseManagement == null || !_DatabaseManagement.On)
                    {
                        // A missing or empty CountRestart reads as 0. Example: if the file holds
                        // 2, the value 3 is written, then a fresh instance with both handlers
                        // attached is started.
                        var m = ReadMonitor<int>("DatabaseManagement", "CountRestart");
                        m += 1;
                        WriteMonitor("DatabaseManagement", "CountRestart", m);
                        _DatabaseManagement = new DatabaseManagement();
                        _DatabaseManagement.Exception += ServicesException;
                        _DatabaseManagement.Log += ServicesLog;
                        _DatabaseManagement.Start();
                    }
                }

                #endregion

                #region Processo - BackupManagement

                // Same stop and restart rule as the database block, keyed by the BackupManagement
                // section.
                if (!ReadMonitor<bool>("BackupManagement", "On") && !_ErrorMonitor && _BackupManagement != null && _BackupManagement.On)
                {
                    _BackupManagement.StopThread();
                    _BackupManagement = null;
                }
                else if (ReadMonitor<bool>("BackupManagement", "On") && !_ErrorMonitor)
                {
                    if (_BackupManagement == null || !_BackupManagement.On)
                    {
                        var m = ReadMonitor<int>("BackupManagement", "CountRestart");
                        m += 1;
                        WriteMonitor("BackupManagement", "CountRestart", m);
                        _BackupManagement = new BackupManagement();
                        _BackupManagement.Exception += ServicesException;
                        _BackupManagement.Log += ServicesLog;
                        _BackupManagement.Start();
                    }
                }

                #endregion

                #region Processo - MaintenanceManagement

                if (!ReadMonitor<bool>("MaintenanceManagement", "On") && !_ErrorMonitor && _MaintenanceManagement != null && _MaintenanceManagement.On)
                {
                    _MaintenanceManagement.StopThread();
                    _MaintenanceManagement = null;
                }
                else if (ReadMonitor<bool>("MaintenanceManagement", "On") && !_ErrorMonitor)
                {
                    if (_MaintenanceManagement == null || !_MaintenanceManagement.On)
                    {
                        var m = ReadMonitor<int>("MaintenanceManagement", "CountRestart");
                        m += 1;
                        WriteMonitor("MaintenanceManagement", "CountRestart", m);
                        _MaintenanceManagement = new MaintenanceManagement();
                        _MaintenanceManagement.Exception += ServicesException;
                        _MaintenanceManagement.Log += ServicesLog;
                        _MaintenanceManagement.Start();
                    }
                }

                #endregion

                #region Processo - MonitorManagement

                if (!ReadMonitor<bool>("MonitorManagement", "On") && !_ErrorMonitor && _MonitorManagement != null && _MonitorManagement.On)
                {
                    _MonitorManagement.StopThread();
                    _MonitorManagement = null;
                }
                else if (ReadMonitor<bool>("MonitorManagement", "On") && !_ErrorMonitor)
                {
                    if (_MonitorManagement == null || !_MonitorManagement.On)
                    {
                        var m = ReadMonitor<int>("MonitorManagement", "CountRestart");
                        m += 1;
                        WriteMonitor("MonitorManagement", "CountRestart", m);
                        _MonitorManagement = new MonitorManagement();
                        _MonitorManagement.Exception += ServicesException;
                        _MonitorManagement.Log += ServicesLog;
                        _MonitorManagement.Start();
                    }
                }

                #endregion

                #region Processo - FiscalReportManagement

                if (!ReadMonitor<bool>("FiscalReportManagement", "On") && !_ErrorMonitor && _FiscalReportManagement != null && _FiscalReportManagement.On)
                {
                    _FiscalReportManagement.StopThread();
                    _FiscalReportManagement = null;
                }
                else if (ReadMonitor<bool>("FiscalReportManagement", "On") && !_ErrorMonitor)
                {
                    if (_FiscalReportManagement == null || !_FiscalReportManagement.On)
                    {
                        var m = ReadMonitor<int>("FiscalReportManagement", "CountRestart");
                        m += 1;
                        WriteMonitor("FiscalReportManagement", "CountRestart", m);
                        _FiscalReportManagement = new FiscalReportManagement();
                        _FiscalReportManagement.Exception += ServicesException;
                        _FiscalReportManagement.Log += ServicesLog;
                        _FiscalReportManagement.Start();
                    }
                }

                #endregion

                #region Processo - SendOfflineDataManagement

                if (!ReadMonitor<bool>("SendOfflineDataManagement", "On") && !_ErrorMonitor && _SendOfflineDataManagement != null && _SendOfflineDataManagement.On)
                {
                    _SendOfflineDataManagement.StopThread();
                    _SendOfflineDataManagement = null;
                }
                else if (ReadMonitor<bool>("SendOfflineDataManagement", "On") && !_ErrorMonitor)
                {
                    if (_SendOfflineDataManagement == null || !_SendOfflineDataManagement.On)
                    {
                        var m = ReadMonitor<int>("SendOfflineDataManagement", "CountRestart");
                        m += 1;
                        WriteMonitor("SendOfflineDataManagement", "CountRestart", m);
                        _SendOfflineDataManagement = new SendOfflineDataManagement();
                        _SendOfflineDataManagement.Exception += ServicesException;
                        _SendOfflineDataManagement.Log += ServicesLog;
                        _SendOfflineDataManagement.Start();
                    }
                }

                #endregion

                #region Processo - DownloadMediaManagement

                if (!ReadMonitor<bool>("DownloadMediaManagement", "On") && !_ErrorMonitor && _DownloadMediaManagement != null && _DownloadMediaManagement.On)
                {
                    _DownloadMediaManagement.StopThread();
                    _DownloadMediaManagement = null;
                }
                else if (ReadMonitor<bool>("DownloadMediaManagement", "On") && !_ErrorMonitor)
                {
                    if (_DownloadMediaManagement == null || !_DownloadMediaManagement.On)
                    {
                        var m = ReadMonitor<int>("DownloadMediaManagement", "CountRestart");
                        m += 1;
                        WriteMonitor("DownloadMediaManagement", "CountRestart", m);
                        _DownloadMediaManagement = new DownloadMediaManagement();
                        _DownloadMediaManagement.Exception += ServicesException;
                        _DownloadMediaManagement.Log += ServicesLog;
                        _DownloadMediaManagement.Start();
                    }
                }

                #endregion

                #region Processo - UploadManagement

                // Only UploadManagement is supervised here. If its section says On=True, it is
                // started even on a master whose upload type led OnStart to run
                // UploadErpManagement, and UploadErpManagement itself is never restarted by this
                // loop.
                if (!ReadMonitor<bool>("UploadManagement", "On") && !_ErrorMonitor && _UploadManagement != null && _UploadManagement.On)
                {
                    _UploadManagement.StopThread();
                    _UploadManagement = null;
                }
                else if (ReadMonitor<bool>("UploadManagement", "On") && !_ErrorMonitor)
                {
                    if (_UploadManagement == null || !_UploadManagement.On)
                    {
                        var m = ReadMonitor<int>("UploadManagement", "CountRestart");
                        m += 1;
                        WriteMonitor("UploadManagement", "CountRestart", m);
                        _UploadManagement = new UploadManagement();
                        _UploadManagement.Exception += ServicesException;
                        _UploadManagement.Log += ServicesLog;
                        _UploadManagement.Start();
                    }
                }

                #endregion

                // The parameter and the database file are checked again on every pass; when the
                // condition turns false, the OMS block is skipped, which leaves any running
                // instance alone rather than stopping it.
                if (File.Exists(OmniConfiguration.DatabaseFile) && Parameter.GetParameter<bool>("HABILITA_OMS", false, true))
                {
                    #region Processo - OMS

                    if (!ReadMonitor<bool>("PedidoOmsManagement", "On") && !_ErrorMonitor && _PedidoOmsManagement != null && _PedidoOmsManagement.On)
                    {
                        _PedidoOmsManagement.StopThread();
                        _PedidoOmsManagement = null;
                    }
                    else if (ReadMonitor<bool>("PedidoOmsManagement", "On") && !_ErrorMonitor)
                    {
                        if (_PedidoOmsManagement == null || !_PedidoOmsManagement.On)
                        {
                            var m = ReadMonitor<int>("PedidoOmsManagement", "CountRestart");
                            m += 1;
                            WriteMonitor("PedidoOmsManagement", "CountRestart", m);
                            _PedidoOmsManagement = new PedidoOmsManagement();
                            _PedidoOmsManagement.Exception += ServicesException;
                            _PedidoOmsManagement.Log += ServicesLog;
                            _PedidoOmsManagement.Start();
                        }
                    }

                    #endregion
                }

                #region Processo - WorkAreaServiceMonitor

                // Supervised like the first workers, with no gating condition.
                if (!ReadMonitor<bool>("WorkAreaServiceMonitor", "On") && !_ErrorMonitor && _WorkAreaServiceMonitor != null && _WorkAreaServiceMonitor.On)
                {
                    _WorkAreaServiceMonitor.StopThread();
                    _WorkAreaServiceMonitor = null;
                }
                else if (ReadMonitor<bool>("WorkAreaServiceMonitor", "On") && !_ErrorMonitor)
                {
                    if (_WorkAreaServiceMonitor == null || !_WorkAreaServiceMonitor.On)
                    {
                        var m = ReadMonitor<int>("WorkAreaServiceMonitor", "CountRestart");
                        m += 1;
                        WriteMonitor("WorkAreaServiceMonitor", "CountRestart", m);
                        _WorkAreaServiceMonitor = new WorkAreaServiceMonitor();
                        _WorkAreaServiceMonitor.Exception += ServicesException;
                        _WorkAreaServiceMonitor.Log += ServicesLog;
                        _WorkAreaServiceMonitor.Start();
                    }
                }

                #endregion

                // This pause sets the supervision interval; each pass still queries the process
                // list several times through MonitorStart.
                System.Threading.Thread.Sleep(300);

            }
		}

		/// <summary>
		/// Método que informa o status da thread para o monitor
		/// </summary>
		/// <param name="key">Nome do processo</param>
		/// <param name="value">Valor do status do processo</param>
		public void WriteMonitor(string key, object value)
		{
			// A null section makes the value land in the Main section.
			WriteMonitor(null, key, value);
		}


		/// <summary>
		/// Método que informa o status da thread para o monitor
		/// </summary>
		/// <param name="section"></param>
		/// <param name="key">Nome do processo</param>
		/// <param name="value">Valor do status do processo</param>
		public void WriteMonitor(string section, string key, object value)
		{
			try
			{
				if (!this.MonitorStart)
				{
					return;
				}
				var path = String.Format("{0}\\Monitor\\Monitor.ctrl", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
				var directory = Path.GetDirectoryName(path);
				if (!Directory.Exists(directory))
				{
					_ErrorMonitor = true;
					return;
				}
				if (!File.Exists(path))
				{
					_ErrorMonitor = true;
					return;
				}

				string outValue = "";

				if (key == null)
				{
					// With a null key, the section is written with a null key and value;
					// InitialWriteMonitor does this with each worker name.
					_ErrorMonitor = !ProfileTools.SetProfileString(out outValue, String.IsNullOrWhiteSpace(section) ? "Main" : section, null, null, path);
				}
				else
				{
					_ErrorMonitor = false;

					var auxValue = "";

					// Only int, long, bool and string values become text, and any other type
					// leaves auxValue empty. A null value throws at GetType, and the catch then
					// sets _ErrorMonitor.
					if (value.GetType() == typeof(int) || value.GetType() == typeof(long) || value.GetType() == typeof(bool))
					{
						auxValue = value.ToString();
					}

					if (value.GetType() == typeof(string))
					{
						auxValue = value.ToString();
					}

					// A non-empty value gets the separator and the current local time in
					// yyyy-MM-dd HH:mm:ss form appended; for example, int 3 is stored as "3"
					// followed by the separator and the stamp, which ReadMonitor later splits off.
					// An empty value is written bare.
					_ErrorMonitor = !ProfileTools.SetProfileString(out outValue, String.IsNullOrWhiteSpace(section) ? "Main" : section, key, auxValue + (string.IsNullOrWhiteSpace(auxValue) ? "" : "/[*]\\" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now)), path);
				}
			}
			catch (Exception)
			{
				_ErrorMonitor = true;
			}
		}

		/// <summary>
		/// Recupera o estado do processo
		/// </summary>
		/// <param name="key">Nome do processo requerido</param>
		/// <returns></returns>
		public T ReadMonitor<T>(string section, string key) where T : new()
		{
			DateTime? dateTime = null;
			// Same read, with the stored timestamp discarded.
			return ReadMonitor<T>(section, key, out dateTime);
		}

		/// <summary>
		/// Recupera o estado do processo
		/// </summary>
		/// <param name="key">Nome do processo requerido</param>
		/// <returns></returns>
		public T ReadMonitor<T>(string section, string key, out DateTime? dateTime) where T : new()
		{
			var controlFile = String.Format("{0}\\Monitor\\Monitor.ctrl", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));

			dateTime = null;

			_ErrorMonitor = false;
			string value = "";
			T retValue = new T();

			if (!MonitorStart)
			{
				_ErrorMonitor = true;
				return retValue;
			}

			if (!Directory.Exists(Path.GetDirectoryName(controlFile)))
			{
				_ErrorMonitor = true;
				return retValue;
			}
			if (!File.Exists(controlFile))
			{
				_ErrorMonitor = true;
				return retValue;
			}

			try
			{
				// A false result from the profile read is treated the same as an empty value.
				if (!ProfileTools.GetProfileString(out value, section, key, "", controlFile, true))
				{
					value = "";
				}
				if (StringExtension.At(value, "/[*]\\") > -1)
				{
					// The text after the five-character separator is converted to a DateTime for
					// the dateTime output, and the text before it becomes the value to convert.
					var dataKey = StringExtension.Right(value, value.Length - (StringExtension.Rat(value, "/[*]\\") + 5));
					// This conversion uses the current culture, and a malformed stamp throws into
					// the catch, which blanks the value.
					dateTime = (DateTime)Convert.ChangeType(dataKey, typeof(DateTime));
					value = StringExtension.Left(value, StringExtension.Rat(value, "/[*]\\"));
				}
				// A value that does not parse as T, including an empty string for bool or int,
				// throws and ends in the catch.
				retValue = (T)Convert.ChangeType(value, typeof(T));
			}
			catch (Exception)
			{
				_ErrorMonitor = true;
				value = "";
			}

			// A blank or failed read falls back to type defaults: false for bool, 0 for int and
			// long, DateTime.MinValue for DateTime. _ErrorMonitor stays true after a failed
			// conversion.
			if (String.IsNullOrWhiteSpace(value))
			{
				if (typeof(T) == typeof(string))
				{
					retValue = (T)Convert.ChangeType(" ", typeof(T));
				}
				else if (typeof(T) == typeof(bool))
				{
					retValue = (T)Convert.ChangeType("False", typeof(T));
				}
				else if (typeof(T) == typeof(DateTime))
				{
					retValue = (T)Convert.ChangeType(String.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.MinValue), typeof(T));
				}
				else if (typeof(T) == typeof(int) || typeof(T) == typeof(long))
				{
					retValue = (T)Convert.ChangeType("0", typeof(T));
				}
			}
			return retValue;
		}

		#endregion

		#region On Stop/Pause/Continue/Shutdown

		/// <summary>
		/// Clearing the flag first means no new supervision pass begins while workers are being
		/// stopped. Only these four workers are stopped here, and their exceptions are swallowed so
		/// the config backup below still runs.
		/// </summary>
		protected override void OnStop()
		{
			//Cancelar a thread principal
			_TaskManagerOn = false;

			//Modulos de gerenciamento de serviços
			try
			{
				_DatabaseManagement?.Stop();
				_BackupManagement?.Stop();
				_MaintenanceManagement?.Stop();
				_UploadManagement?.Stop();
				// The upload worker's engine keeps one domain for all its passes.
				SolsaDex.App.SolsaDexApp.SolsaDexAppDomainService.UnloadEngineDomain();
			}
			catch { }

			try
			{
				// Copies the live config to its Bak file, so the next OnStart can restore and
				// merge from it.
				BackupConfigFile();
			}
			catch { }
		}

		/// <summary>
		/// Pause and continue reach the same four workers only; CanPauseAndContinue is enabled in
		/// InitializeComponent.
		/// </summary>
		protected override void OnPause()
		{
			_DatabaseManagement?.Pause();
			_BackupManagement?.Pause();
			_MaintenanceManagement?.Pause();
			_UploadManagement?.Pause();
		}

		protected override void OnContinue()
		{
			_DatabaseManagement?.Continue();
			_BackupManagement?.Continue();
			_MaintenanceManagement?.Continue();
			_UploadManagement?.Continue();
		}

		/// <summary>
		/// On system shutdown only the config backup is taken before the base handler runs.
		/// </summary>
		protected override void OnShutdown()
		{
			BackupConfigFile();
			base.OnShutdown();
		}

		private void SystemEvents_SessionEnded(object sender, SessionEndedEventArgs e)
		{
			BackupConfigFile();
		}

		/// <summary>
		/// Overwrites any existing Bak file. Failures are written to the event log, not thrown, so
		/// callers on stop, shutdown and session end are not interrupted.
		/// </summary>
		private void BackupConfigFile()
		{
			try
			{
				//Configuração inicial do serviço, alteração automática do app.config
				var logErroConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
				File.Copy(logErroConfiguration.FilePath, logErroConfiguration.FilePath + "Bak", true);
			}
			catch (Exception ex)
			{
				ServicesException(this, ex);
			}
		}
		#endregion

		#region Log/Exception

		private void ServicesException(object sender, Exception e)
		{
			// The message text is passed through Left(30000) before writing, and a fixed text is
			// written instead if that yields null.
			OmniEventLog.WriteEntry(String.Format("Exceção: {0}\r\n{1}\r\n{2}", sender.GetType().Name ?? "", e.GetCompleteExceptionMessage() ?? "", e.StackTrace ?? "").Left(30000) ?? "Null value on ServicesException.");
		}

		private void ServicesLog(object sender, string e)
		{
			OmniEventLog.WriteEntry(String.Format("Log: {0}\r\n{1}", sender.GetType().Name ?? "", e ?? "").Left(30000) ?? "Null value on Log.");
		}

		#endregion
		#endregion

		#region Component

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the event log writer for the Application log with its source and sets the
		/// service name used by the service control manager.
		/// </summary>
		private void InitializeComponent()
		{
			this.OmniEventLog = new System.Diagnostics.EventLog();
			this.OmniEventLog.BeginInit();
			this.OmniEventLog.Log = "Application";
			this.OmniEventLog.Source = "BeltaroOmniPOSService";
			this.CanPauseAndContinue = true;
			this.ServiceName = "BeltaroOmniPOSService";
			this.OmniEventLog.EndInit();
		}

		#endregion
	}
}

/*
 * Manages several installed copies of one Windows service from a WPF window: creating, listing,
 * configuring, starting, stopping, restarting and removing each copy, which is called an instance.
 * Creating an instance records its bare name in this program's own appSettings. It also builds a
 * "SolsaDex#<name>" folder under the program's folder and copies the service binaries into it.
 * Selecting an instance in the grid sets nameInstance, pathInstance, pathInstanceConfig and
 * fullNameService. It then loads that instance's service config into managerParameters and into
 * the ConfigFileService held as gerenciador's DataContext, which later handlers read. A background
 * loop refreshes service statuses every ten seconds. Slow work runs on pool threads behind
 * BusyIndicator, and the initial-load upload and download run in one cached AppDomain per
 * instance.
 */
using Carga;
using SolsaDex.Instance.Manager.Ensemble_Window;
using Beltaro.Tools;
using SolsaDex.Tools;
using SolsaDex.Tools.Model;
using SolsaDex.App.SolsaDexApp;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.EntityClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace SolsaDex.Instance.Manager
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
        #region Properties
        /// <summary>
        /// Title used for most of the window's message boxes.
        /// </summary>
        public const string captionMessageBox = "Gerenciador de instâncias SolsaDex";

        /// <summary>
        /// Folder that holds the manager and the instance folders. It is set once in
        /// MainWindow_Loaded and is empty until then.
        /// </summary>
        private string dirAtual = "";
        /// <summary>
        /// The three path fields below are filled together by GetPathInstance. They point at the
        /// last instance created or selected, and the create, remove, parameter, log and service
        /// handlers all read them.
        /// </summary>
        private string nameInstance = "";
        private string pathInstance = "";
        private string pathInstanceConfig = "";

        /// <summary>
        /// Used on the UI thread by the monitor loop, the grid selection handler and the start/stop
        /// button to read a status. Whatever ServiceName was set last is the service it queries.
        /// </summary>
        private ControlWindowsService controlWindowsService = new ControlWindowsService();
        /// <summary>
        /// GetParameters replaces this object on each grid selection. Several handlers copy the
        /// on-screen connection fields into it before querying the database, so its connection
        /// fields can hold unsaved form values rather than the ones read from the config file.
        /// </summary>
        private ManagerParameters managerParameters = new ManagerParameters();

        /// <summary>
        /// True between the "Alterar configurações" and "Confirmar alterações" clicks. The
        /// radio-button and checkbox handlers change which controls are enabled only while it is
        /// true.
        /// </summary>
        public bool isAlteracao = false;
        /// <summary>
        /// Set to true before the start/stop and restart workers run and reset when they finish or
        /// fail. While it is true, WindowMainInstanceManager_Closing cancels the window close.
        /// </summary>
        public bool isProcessing = false;
        /// <summary>
        /// Full service name ("SolsaDex#&lt;name&gt;") of the instance selected in the grid; empty
        /// when none is selected.
        /// </summary>
        string fullNameService = "";
        /// <summary>
        /// Last status read from ControlWindowsService. The code maps 0, 1 and 2 to "Não
        /// instalado", "Parado" and "Executando". Both the monitor loop and the handlers overwrite
        /// it.
        /// </summary>
        private int statusService = 0;

        /// <summary>
        /// Runs the status-monitor loop in _bw_DoWork. MainWindow_Loaded starts it.
        /// </summary>
        BackgroundWorker _bw = new BackgroundWorker();
        /// <summary>
        /// The monitor loop in _bw_DoWork repeats while this is true.
        /// </summary>
        bool isStartMonitor = true;

        /// <summary>
        /// Set by GetParameters when the selected instance's config cannot be parsed. The remove
        /// handler then skips uninstalling the service and only deletes the folder and the setting.
        /// </summary>
        public bool diretorioInvalido = false;

        /// <summary>
        /// DisplayValue is the code stored in the instance parameters and DisplayText is what the
        /// combo shows. GetParameters maps a stored code to its text, for example "2" to
        /// "Transacional". Choosing "1" locks the process type to "Ambos".
        /// </summary>
        public List<StringMap> TipoServicoList = new List<StringMap>
        {
            new StringMap {DisplayValue = "1", DisplayText = "Carga"},
            new StringMap {DisplayValue = "2", DisplayText = "Transacional"}
        };
        /// <summary>
        /// Position 2 in this list ("Ambos", value "3") is the index that
        /// cboTipoServico_SelectionChanged selects when the service type is "1".
        /// </summary>
        public List<StringMap> TipoProcessoList = new List<StringMap>
        {
            new StringMap {DisplayValue = "1", DisplayText = "Upload"},
            new StringMap {DisplayValue = "2", DisplayText = "Download"},
            new StringMap {DisplayValue = "3", DisplayText = "Ambos"}
        };

        /// <summary>
        /// Filled from the database by CarregaTipos on its first successful call. A non-empty list
        /// is not reloaded, so it keeps the entries from the connection that first filled it.
        /// </summary>
        public List<StringMap> TiposList = new List<StringMap>();

        public List<StringMap> EtlTiposList = new List<StringMap>();

        public List<StringMap> VersaoLojaList = new List<StringMap>();

        /// <summary>
        /// Backing field for the grid's instance rows. GetListInstances clears and refills this
        /// same collection rather than assigning a new one.
        /// </summary>
        private ObservableCollection<InstanceInfo> _InstanceList;

        /// <summary>
        /// The setter raises PropertyChanged so that a binding to InstanceList picks up a newly
        /// assigned collection. The constructor assigns it once.
        /// </summary>
        public ObservableCollection<InstanceInfo> InstanceList
        {
            get { return _InstanceList; }
            set
            {
                _InstanceList = value;
                OnPropertyChanged("InstanceList");
            }
        }

        /// <summary>
        /// CopyAssemblies appends one entry for each EDM assembly in which it finds an
        /// ObjectContext subclass. SetParameters passes the whole list to managerParameters when
        /// saving.
        /// </summary>
        public List<ObjetosConexao> objetosConexao = new List<ObjetosConexao>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the delegate into a local first, so that a handler removed on another thread
        /// between the null test and the call cannot make the call fail.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Sets the window as its own DataContext so that XAML bindings to InstanceList and the
        /// public lists resolve. The monitor worker is wired here but started only after the window
        /// loads.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();

            InstanceList = new ObservableCollection<InstanceInfo>();

            // The window is also set explicitly as the grid's DataContext, so the grid's bindings
            // resolve against the window as well.
            this.DataContext = this;
            GridViewListInstancias.DataContext = this;
            this.Loaded += MainWindow_Loaded;

            // DoWork runs on a thread-pool thread once RunWorkerAsync is called in
            // MainWindow_Loaded.
            _bw.DoWork += _bw_DoWork;
        }

        /// <summary>
        /// Runs after the XAML is loaded and the named controls exist. The instance list is filled
        /// first, so the monitor's first pass has rows to update.
        /// </summary>
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // When the program runs from its Assemblies subfolder, this yields the parent folder.
            // For example, "C:\ZM\Assemblies" becomes "C:\ZM", and instances are then created as
            // "C:\ZM\SolsaDex#<name>".
            dirAtual = System.IO.Directory.GetCurrentDirectory().Replace("\\Assemblies", "");
            GetListInstances();

            // RunWorkerAsync throws InvalidOperationException while the worker is busy. If Loaded
            // is raised again, the running loop is left alone.
            if (!_bw.IsBusy)
            {
                _bw.RunWorkerAsync();
            }
        }

        #region Eventos
        /// <summary>
        /// Only a null or empty name is rejected. A name made only of spaces passes to
        /// CreateNewPathInstance.
        /// </summary>
        private void btnCreate_Click(object sender, RoutedEventArgs e)
        {
            if (((ConfigFileService)gerenciador.DataContext).ServiceName == null || ((ConfigFileService)gerenciador.DataContext).ServiceName == "")
            {
                MessageBox.Show("Nome de instância não informado, por favor verifique", captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            CreateNewPathInstance();
        }

        #region Create new instance service
        private void CreateNewPathInstance()
        {
            // AppSettings keys hold the bare names typed by the user, and their values hold the
            // "SolsaDex#" form (see RefreshSettings). The comparison is case-sensitive, so
            // "loja01" passes when "Loja01" exists.
            int countInstance = ConfigurationManager.AppSettings.AllKeys.Where(it => it.Equals(((ConfigFileService)gerenciador.DataContext).ServiceName)).Count();
            // Any key match stops creation before a folder, setting or file is touched.
            if (countInstance > 0)
            {
                MessageBox.Show("Nome de instância já informado, por favor verifique.", captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // The steps below must run in this order. GetPathInstance sets nameInstance and
            // pathInstance, and CreatePathInstance, RefreshSettings and CopyFilesService all read
            // them. The folders must exist before files are copied into them.
            GetPathInstance();

            CreatePathInstance(dirAtual, nameInstance);

            // Writes the appSettings entry, bare name as key and "SolsaDex#<name>" as value, and
            // saves the config before any files are copied. If copying then throws, the folder and
            // the setting are already in place.
            RefreshSettings(nameInstance);

            CopyFilesService(dirAtual, pathInstance);

            // Clears the input boxes. GetListInstances then reads the refreshed appSettings, so
            // the new instance appears in the grid with its current status.
            txtInstanceName.Clear();
            txtPortRep.Clear();
            txtServerRep.Clear();

            GetListInstances();
        }

        /// <summary>
        /// Each call overwrites the three shared path fields from the name currently in
        /// ConfigFileService.ServiceName. It does not use the grid selection directly.
        /// </summary>
        private void GetPathInstance()
        {
            // Example: with dirAtual "C:\ZM" and name "Loja01", nameInstance is "SolsaDex#Loja01",
            // pathInstance is "C:\ZM\SolsaDex#Loja01", and pathInstanceConfig is
            // "C:\ZM\SolsaDex#Loja01\SolsaDex.Multi.Service.exe".
            nameInstance = string.Format("SolsaDex#{0}", ((ConfigFileService)gerenciador.DataContext).ServiceName);
            pathInstance = string.Format("{0}\\{1}", dirAtual, nameInstance);
            pathInstanceConfig = string.Format("{0}\\SolsaDex.Multi.Service.exe", pathInstance);
        }

        /// <summary>
        /// Copies files from the program folder into a new instance folder. Only top-level .dll,
        /// .exe and .config files are taken, and the extension test ignores case. Names containing
        /// "Telerik" or "WPFToolkit.Extended" are skipped, and that test is case-sensitive.
        /// Existing files in the target are overwritten. CopyAssemblies then handles the Assemblies
        /// subfolder.
        /// </summary>
        private void CopyFilesService(string dirAtual, string pathInstance)
        {
            try
            {
                List<string> files = Directory.GetFiles(dirAtual, "*.*", SearchOption.TopDirectoryOnly)
                    .Where(s => (s.ToUpper().EndsWith(".DLL") || s.ToUpper().EndsWith(".EXE") || s.ToUpper().EndsWith(".CONFIG")))
                    .Where(s => (!s.Contains("Telerik") && !s.Contains("WPFToolkit.Extended")))
                    .OrderBy(it => it).Distinct().Select(it => it).ToList();

                foreach (string file in files)
                {
                    string fileName = Path.GetFileName(file);
                    // Resets the source file's attributes to Normal before it is copied.
                    File.SetAttributes(string.Format("{0}\\{1}", dirAtual, fileName), FileAttributes.Normal);
                    File.Copy(string.Format("{0}\\{1}", dirAtual, fileName), string.Format("{0}\\{1}", pathInstance, fileName), true);
                }

                // Runs after the top-level copy, so a failure in the first loop leaves the
                // Assemblies folder empty.
                CopyAssemblies();
            }
            catch (IOException iox)
            {
                // Only IOException is caught here. It is rethrown as a plain Exception carrying
                // the inner message when one exists, otherwise its own message. Other exception
                // types propagate unchanged.
                throw new Exception(iox.InnerException == null ? iox.Message : iox.InnerException.Message);
            }
        }

        /// <summary>
        /// Copies the business and data assemblies into the instance's Assemblies folder, which
        /// CreatePathInstance must already have created. The filter is case-insensitive on the full
        /// path and uses Contains, so "X.EDM.dll.config" matches "EDM.DLL" as well as "X.EDM.dll".
        /// Beltaro.Tools.dll is copied unconditionally at the end.
        /// </summary>
        private void CopyAssemblies()
        {
            string diretorioOrigem = string.Format("{0}\\Assemblies\\", dirAtual);
            string diretorioDestino = string.Format("{0}\\Assemblies\\", pathInstance);
            List<string> files = Directory.GetFiles(diretorioOrigem, "*.*", SearchOption.TopDirectoryOnly)
                    .Where(s => (s.ToUpper().Contains("BO.DLL") || s.ToUpper().Contains("EDM.DLL")))
                    .OrderBy(it => it).Distinct().Select(it => it).ToList();
            foreach (string file in files)
            {
                string fileName = Path.GetFileName(file);
                // Only EDM assemblies themselves are inspected; their .config companions are just
                // copied. Both checks here are case-sensitive.
                if (fileName.Contains("EDM") && !fileName.EndsWith(".config"))
                {
                    string nomeAssemblie = fileName;
                    // LoadFrom loads the assembly into the manager's own AppDomain, so its types
                    // can be listed here.
                    Assembly _assembly = Assembly.LoadFrom(file);
                    foreach (Type t in _assembly.GetTypes())
                    {
                        // Compares only the simple name of the direct base type. The loop stops at
                        // the first match, so each assembly contributes at most one entry to
                        // objetosConexao.
                        if (t.BaseType.Name == "ObjectContext")
                        {
                            objetosConexao.Add(new ObjetosConexao()
                            {
                                AssemblyName = nomeAssemblie,
                                ObjectContext = t.Name
                            });
                            break;
                        }
                    }
                }

                // Source and destination paths end with a backslash and get another before the
                // file name. Windows tolerates the doubled separator.
                File.Copy(string.Format("{0}\\{1}", diretorioOrigem, fileName), string.Format("{0}\\{1}", diretorioDestino, fileName), true);
            }
            File.Copy(string.Format("{0}\\{1}", diretorioOrigem, "Beltaro.Tools.dll"), string.Format("{0}\\{1}", diretorioDestino, "Beltaro.Tools.dll"), true);
        }

        /// <summary>
        /// Creates the instance folder and its Assemblies subfolder when they are missing, and
        /// leaves existing folders and their contents as they are.
        /// </summary>
        private void CreatePathInstance(string dirAtual, string nameInstance)
        {
            try
            {
                string pathInstance = string.Format("{0}\\{1}", dirAtual, nameInstance);
                string pathInstanceAssemblies = string.Format("{0}\\Assemblies", pathInstance);
                // Path.Combine with a single argument returns it unchanged, so the created path is
                // exactly pathInstance.
                if (!Directory.Exists(pathInstance))
                {
                    string path = Path.Combine(pathInstance);
                    Directory.CreateDirectory(path);
                }
                if (!Directory.Exists(pathInstanceAssemblies))
                {
                    string path = Path.Combine(pathInstanceAssemblies);
                    Directory.CreateDirectory(path);
                }
            }
            catch (IOException iox)
            {
                throw new Exception(iox.InnerException == null ? iox.Message : iox.InnerException.Message);
            }
        }

        /// <summary>
        /// Edits this program's own exe config. With isAdd it adds the key ServiceName with value
        /// nameInstance; otherwise it removes that key. The key comes from
        /// ConfigFileService.ServiceName, not from nameInstance, so callers must run this before
        /// clearing ServiceName. An empty nameInstance skips the edit and only refreshes the
        /// section, which btnAlterConfig_Click relies on.
        /// </summary>
        private void RefreshSettings(string nameInstance, bool isAdd = true)
        {
            try
            {
                Configuration cnfgn = ConfigurationManager
                .OpenExeConfiguration(ConfigurationUserLevel.None);
                if (!string.IsNullOrEmpty(nameInstance))
                {
                    if (isAdd)
                        cnfgn.AppSettings.Settings.Add(((ConfigFileService)gerenciador.DataContext).ServiceName, nameInstance);
                    else
                        cnfgn.AppSettings.Settings.Remove(((ConfigFileService)gerenciador.DataContext).ServiceName);
                    // Full mode writes every setting back to the file, not only the changed ones.
                    cnfgn.Save(ConfigurationSaveMode.Full);
                }
                // Without RefreshSection, ConfigurationManager.AppSettings would keep serving the
                // values cached before the save, and EnumInstances would not see the change.
                ConfigurationManager.RefreshSection("appSettings");
            }
            catch (IOException iox)
            {
                throw new Exception(iox.InnerException == null ? iox.Message : iox.InnerException.Message);
            }
        }
        #endregion

        #region Read Instances
        /// <summary>
        /// Rebuilds the grid rows from appSettings. Status is then read at once, rather than
        /// waiting up to ten seconds for the monitor loop.
        /// </summary>
        private void GetListInstances()
        {
            try
            {
                InstanceList.Clear();
                // OrderBy uses the current culture's string comparison, so "SolsaDex#loja" and
                // "SolsaDex#Loja" sort next to each other.
                foreach (InstanceInfo info in EnumInstances().OrderBy(it => it.Instance))
                {
                    InstanceList.Add((InstanceInfo)info);
                }
                MonitorStatusService();
            }
            catch (IOException iox)
            {
                throw new Exception(iox.InnerException == null ? iox.Message : iox.InnerException.Message);
            }
        }

        /// <summary>
        /// Runs on the worker thread for the life of the window. Cancellation is checked only once,
        /// before the loop starts.
        /// </summary>
        private void _bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            while (isStartMonitor)
            {
                // Invoke blocks until the UI thread has run MonitorStatusService, because that
                // method touches InstanceList and the grid, which belong to the UI thread.
                Dispatcher.Invoke(() => { MonitorStatusService(); });
                // The ten-second sleep is on the worker thread, so the UI stays responsive between
                // refreshes.
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 10));
            }
        }

        /// <summary>
        /// controlWindowsService and statusService are shared with the handlers. This loop
        /// overwrites ServiceName every ten seconds, so the workers of the start, stop, restart and
        /// remove handlers use an instance of their own.
        /// </summary>
        private void MonitorStatusService()
        {
            // Status is changed on the existing InstanceInfo objects; the rows are not replaced.
            foreach (InstanceInfo info in InstanceList)
            {
                controlWindowsService.ServiceName = info.Instance;
                statusService = controlWindowsService.GetStatusService();

                // A status code other than 0, 1 or 2 leaves the row's previous text in place.
                if (statusService == 0) info.Status = "Não instalado";
                if (statusService == 1) info.Status = "Parado";
                if (statusService == 2) info.Status = "Executando";
            }
            // Rebind reloads the grid from its source so the changed Status values are displayed.
            GridViewListInstancias.Rebind();
        }

        /// <summary>
        /// Lazily yields one row per appSettings value that starts with "SolsaDex#". It reads
        /// ConfigurationManager.AppSettings, so results depend on the last RefreshSection.
        /// </summary>
        private IEnumerable<InstanceInfo> EnumInstances()
        {
            // This first object is never yielded. A fresh object is created for each match so that
            // rows do not share one instance.
            InstanceInfo info = new InstanceInfo();
            for (int i = 0; i < ConfigurationManager.AppSettings.Count; i++)
            {
                // Values carry the "SolsaDex#" prefix and keys do not, so only entries written by
                // RefreshSettings are listed. Other appSettings are skipped.
                if (ConfigurationManager.AppSettings[i].StartsWith("SolsaDex#"))
                {
                    info = new InstanceInfo();
                    info.InstanceId = ConfigurationManager.AppSettings[i].Remove(0, 8);
                    info.Instance = ConfigurationManager.AppSettings[i];
                    // Placeholder text that MonitorStatusService overwrites right after the list
                    // is filled.
                    info.Status = "Não instalado";
                    yield return info;
                }
            }
        }

        #endregion

        #region Remove instances
        /// <summary>
        /// Removes the selected instance: it uninstalls the service, deletes the instance folder
        /// and removes the appSettings entry.
        /// </summary>
        private void btnDeleteInstance_Click(object sender, RoutedEventArgs e)
        {
            // fullNameService is set only by a grid selection. A typed name without a selection
            // therefore stops here.
            if (((ConfigFileService)gerenciador.DataContext).ServiceName == null || ((ConfigFileService)gerenciador.DataContext).ServiceName == "" || fullNameService == "")
            {
                MessageBox.Show("Nome de instância não informado ou a instância não foi criada, por favor verifique", captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // The dialog defaults to No, so pressing Enter does not remove anything.
            if (MessageBox.Show(string.Format("Deseja realmente remover a instância do serviço SolsaDex [{0}] e todo seu conteúdo.", ((ConfigFileService)gerenciador.DataContext).ServiceName), captionMessageBox,
                        MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.Yes)
            {
                try
                {
                    ControlWindowsService servicoAtual = new ControlWindowsService();
                    servicoAtual.ServiceName = fullNameService;
                    BusyIndicator.IsBusy = true;
                    BusyIndicator.BusyContent = string.Format("Aguarde..A instância do SolsaDex [{0}] está sendo removida....", ((ConfigFileService)gerenciador.DataContext).ServiceName);
                    // The uninstall runs on a pool thread because it can take a while. The folder
                    // and setting cleanup are then posted back to the UI thread, where the WPF
                    // controls can be touched.
                    ThreadPool.QueueUserWorkItem(delegate
                    {
                        // When the config could not be read, the service uninstall is skipped and
                        // only the files and setting are removed.
                        if (!diretorioInvalido)
                        {
                            servicoAtual.InstallService(pathInstanceConfig, false);
                        }
                        Dispatcher.BeginInvoke(new Action(delegate
                        {
                            // Deletes the folder that GetPathInstance computed when the instance
                            // was selected.
                            DeleteDirectory(pathInstance);
                            // Must run before ServiceName is cleared on the next line, because
                            // RefreshSettings takes the key to remove from ServiceName.
                            RefreshSettings(nameInstance, false);
                            ((ConfigFileService)gerenciador.DataContext).ServiceName = string.Empty;
                            // The settings were just refreshed, so GetListInstances no longer
                            // yields the removed instance.
                            MonitorStatusService();
                            GetListInstances();
                            ClearDataContextControls();

                            MessageBox.Show("Instância removida com sucesso.", captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                            // Cleared so that delete, start and restart need a new grid selection.
                            fullNameService = string.Empty;
                            BusyIndicator.IsBusy = false;
                            btnAlterConfig.IsEnabled = false;
                            btnStartSync.IsEnabled = false;
                            btnStartSync.Content = "Iniciar sincronização";
                            btnReiniciar.IsEnabled = false;
                        }));
                    });
                }
                catch (Exception exc)
                {
                    throw new Exception(exc.InnerException == null ? exc.Message : exc.InnerException.Message);
                }
            }
        }

        /// <summary>
        /// Resets the configuration form: empty connection fields, LocalSystem account, service
        /// type "2" (Transacional) and process type "3" (Ambos). The repository fields, the path
        /// fields and managerParameters are left unchanged.
        /// </summary>
        private void ClearDataContextControls()
        {
            ((ConfigFileService)gerenciador.DataContext).ServiceName = "";

            //GroupLogin
            rbtnUser.IsChecked = false;
            // With the user radio cleared, SetParameters saves the account as "LocalSystem".
            rbtnLocalSystem.IsChecked = true;

            //GroupServerRep
            txtServerRep.Text = "";
            txtPortRep.Text = "";

            //GroupDataUser
            ((ConfigFileService)gerenciador.DataContext).ServerDB = "";
            ((ConfigFileService)gerenciador.DataContext).WindowsAuthentication = false;
            ((ConfigFileService)gerenciador.DataContext).UserDB = "";
            txtPwdDb.Password = "";
            ((ConfigFileService)gerenciador.DataContext).Db = "";

            //GroupTypeDBOption
            cboBranch.Text = string.Empty;
            cboBranch.Items.Clear();
            ((ConfigFileService)gerenciador.DataContext).TimeProcess = "";
            ((ConfigFileService)gerenciador.DataContext).TimeLog = "";
            ((ConfigFileService)gerenciador.DataContext).MainHost = "";
            ((ConfigFileService)gerenciador.DataContext).MainPort = "";
            ((ConfigFileService)gerenciador.DataContext).MainPwd = "";
            ((ConfigFileService)gerenciador.DataContext).TipoServico = "2";
            ((ConfigFileService)gerenciador.DataContext).TipoProcesso = "3";
            ((ConfigFileService)gerenciador.DataContext).SomenteTipo = "";
        }

        /// <summary>
        /// Deletes depth-first: the folder's files, then each subfolder recursively, then the
        /// folder itself. Read-only files are reset to Normal so they can be deleted. An
        /// IOException on a file or folder is shown and skipped, so that item and its parent
        /// folders stay on disk. Other exception types propagate to the caller. A missing folder
        /// does nothing.
        /// </summary>
        public void DeleteDirectory(string target_dir)
        {
            if (System.IO.Directory.Exists(target_dir))
            {
                string[] files = System.IO.Directory.GetFiles(target_dir);
                string[] dirs = System.IO.Directory.GetDirectories(target_dir);
                foreach (string file in files)
                {
                    try
                    {
                        System.IO.File.SetAttributes(file, System.IO.FileAttributes.Normal);
                        System.IO.File.Delete(file);
                    }
                    catch (IOException iox)
                    {
                        MessageBox.Show("Não foi possível excluir o arquivo devido ao seguinte erro: " + iox.Message + " " + iox.InnerException, "Erro", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }

                foreach (string dir in dirs)
                {
                    DeleteDirectory(dir);
                }

                try
                {
                    // The non-recursive delete removes the folder only if the steps above emptied
                    // it.
                    System.IO.Directory.Delete(target_dir, false);
                }
                catch (IOException iox)
                {
                    MessageBox.Show("Não foi possível excluir o diretório devido ao seguinte erro: " + iox.Message + " " + iox.InnerException, "Erro", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }
        #endregion

        #region Alterar serviços
        /// <summary>
        /// Loads the selected instance's service config (pathInstanceConfig, read by
        /// ManagerParameters.GetParameters) into managerParameters. It then copies the values into
        /// the bound ConfigFileService and the password boxes.
        /// GridViewListInstancias_SelectionChanged must call GetPathInstance first.
        /// </summary>
        private void GetParameters()
        {
            try
            {
                // A new object, so values from the previously selected instance cannot carry over
                // into fields this config does not set.
                managerParameters = new ManagerParameters();

                managerParameters._Path = pathInstanceConfig;
                managerParameters.GetParameters();

                ((ConfigFileService)gerenciador.DataContext).ServerDB = managerParameters._ServerDb;
                ((ConfigFileService)gerenciador.DataContext).WindowsAuthentication = managerParameters._WindowsAuthentication;
                ((ConfigFileService)gerenciador.DataContext).UserDB = managerParameters._UserDb;
                txtPwdDb.Password = managerParameters._PwdUserDb;
                ((ConfigFileService)gerenciador.DataContext).Db = managerParameters._DatabaseName;

                ((ConfigFileService)gerenciador.DataContext).WindowsAuthenticationRep = managerParameters._WindowsAuthenticationRep;
                ((ConfigFileService)gerenciador.DataContext).ServerDBRep = managerParameters._ServerDbRep;
                ((ConfigFileService)gerenciador.DataContext).UserDBRep = managerParameters._UserDbRep;
                txtPwdDbRepositorio.Password = managerParameters._PwdUserDbRep;
                ((ConfigFileService)gerenciador.DataContext).DbRep = managerParameters._DatabaseNameRep;

                ((ConfigFileService)gerenciador.DataContext).TipoServico = managerParameters._TipoServico;
                ((ConfigFileService)gerenciador.DataContext).TipoProcesso = managerParameters._TipoProcesso;
                ((ConfigFileService)gerenciador.DataContext).SomenteTipo = managerParameters._SomenteTipo;

                // Maps the stored code to its display text, for example "2" to "Transacional" and
                // "3" to "Ambos".
                cboTipoServico.Text = TipoServicoList.Where(qr => qr.DisplayValue.Equals(managerParameters._TipoServico)).FirstOrDefault().DisplayText;
                cboTipoProcesso.Text = TipoProcessoList.Where(qr => qr.DisplayValue.Equals(managerParameters._TipoProcesso)).FirstOrDefault().DisplayText;

                cboBranch.Text = managerParameters._Branch;
                ((ConfigFileService)gerenciador.DataContext).TimeProcess = managerParameters._TimeProcess;
                // Origem codes "1" to "4" select one of the four radio buttons. An empty or other
                // value leaves all four unchecked.
                rbtnLoja.IsChecked = managerParameters._Origem == "1" ? true : false;
                rbtnRetaguarda.IsChecked = managerParameters._Origem == "2" ? true : false;
                rbtnERPOmni.IsChecked = managerParameters._Origem == "3" ? true : false;
                rbtnOmniERP.IsChecked = managerParameters._Origem == "4" ? true : false;

                // An instance without an Origem value defaults to an integrated repository.
                if (string.IsNullOrEmpty(managerParameters._Origem))
                {
                    ((ConfigFileService)gerenciador.DataContext).RepositorioIntegrado = true;
                }
                else
                {
                    ((ConfigFileService)gerenciador.DataContext).RepositorioIntegrado = managerParameters._RepositorioIntegrado;
                }

                ((ConfigFileService)gerenciador.DataContext).UtilizaSaas = managerParameters._UtilizaSaas;

                ((ConfigFileService)gerenciador.DataContext).UtilizaEnsemble = managerParameters.utilizaEnsemble;

                ((ConfigFileService)gerenciador.DataContext).MainHost = managerParameters._MainHost;
                ((ConfigFileService)gerenciador.DataContext).MainPort = managerParameters._MainPort;
                ((ConfigFileService)gerenciador.DataContext).MainUser = managerParameters._UserServer;

                ((ConfigFileService)gerenciador.DataContext).Prefixo = managerParameters.prefixoOrigem;
                ((ConfigFileService)gerenciador.DataContext).PrefixoMaster = managerParameters.prefixoMaster;

                if ((managerParameters._SomenteTipo ?? "0") != "0")
                {
                    CarregaTipos();
                    cboSomenteTipo.Text = TiposList.Where(qr => qr.DisplayValue.Equals(managerParameters._SomenteTipo)).FirstOrDefault().DisplayText;
                }
            }
            catch (System.Configuration.ConfigurationErrorsException)
            {
                // A malformed or unreadable instance config flags the folder as invalid. The form
                // keeps whatever was assigned before the failure.
                diretorioInvalido = true;
            }
            catch (Exception ex)
            {
                // Any other failure is rethrown with the full message chain that
                // GetCompleteMessageException builds.
                throw new Exception(managerParameters.GetCompleteMessageException(ex));
            }
        }

        /// <summary>
        /// Toggles edit mode. The first click enables the configuration controls and locks the
        /// instance grid, so the selection cannot change mid-edit. The second click disables the
        /// controls, saves through SetParameters, checks the connection and writes the installation
        /// server and port. Both paths end by refreshing appSettings.
        /// </summary>
        private void btnAlterConfig_Click(object sender, RoutedEventArgs e)
        {
            // Confirm path. Edit mode is left even when the data turns out to be incomplete below.
            if (isAlteracao)
            {
                cboTipoServico.IsEnabled = false;
                cboTipoProcesso.IsEnabled = false;
                cboSomenteTipo.IsEnabled = false;
                groupTypeDb.IsEnabled = false;
                groupCreateInstance.IsEnabled = true;
                groupDataUser.IsEnabled = false;
                groupBranch.IsEnabled = false;
                groupRepository.IsEnabled = false;
                gBoxBDRepositorio.IsEnabled = false;
                gBoxDataUserRepositorio.IsEnabled = false;
                gBoxServidorRepositorio.IsEnabled = false;
                chkRepositorioIntegrado.IsEnabled = false;
                chkUtilizaEnsemble.IsEnabled = false;
                GridViewListInstancias.IsEnabled = true;

                cboListServer.IsEnabled = false;
                btnListServerDB.IsEnabled = false;
                cboListDatabase.IsEnabled = false;
                txtInterval.IsEnabled = false;
                
                txtPrefixo.IsEnabled = false;
                chkPrefixoMaster.IsEnabled = false;

                // SetParameters writes nothing when the main connection is incomplete; the same
                // check below then shows the warning.
                SetParameters();

                isAlteracao = false;
                btnAlterConfig.Content = "Alterar configurações";

                btnStartSync.IsEnabled = true;

                // Complete means a server and database name, plus a user and password unless
                // Windows authentication is on.
                bool empytyParam = false;
                if (String.IsNullOrEmpty(managerParameters._ServerDb) || String.IsNullOrEmpty(managerParameters._DatabaseName))
                {
                    empytyParam = true;
                }
                else
                {
                    if (!managerParameters._WindowsAuthentication)
                    {
                        if (String.IsNullOrEmpty(managerParameters._UserDb) || String.IsNullOrEmpty(managerParameters._PwdUserDb))
                        {
                            empytyParam = true;
                        }
                    }
                }
                if (empytyParam)
                {
                    MessageBox.Show("Antes de salvar, preencha corretamente os dados de conexão com a Base de Dados.", "Atenção");
                    return;
                }

                // Drops the label's prefix. For example, "Versão 1.2.3" becomes " 1.2.3" after
                // Substring(6) and "1.2.3" after Trim. The label is set in
                // GridViewListInstancias_SelectionChanged.
                var versaoDotmanager = lblVersao.Content.ToString().Substring(6).Trim();
                var versaoSolucao = managerParameters.ETLVersion;
                //Altera configuração de servidor de instalação
                //Grava dados de servidor de instalação
                int retorno = managerParameters.UpdateUrlVersao(versaoSolucao, versaoDotmanager, txtServerRep.Text.Trim(), txtPortRep.Text.Trim());
                if (retorno == 0)
                {
                    MessageBox.Show("Falha ao Gravar Configuração de Servidor e Porta.", "Atenção");
                }

            }
            else
            {
                cboTipoServico.IsEnabled = true;
                // Service type "1" keeps the process type combo disabled, as in
                // cboTipoServico_SelectionChanged.
                cboTipoProcesso.IsEnabled = !cboTipoServico.SelectedValue.Equals("1");
                btnStartSync.IsEnabled = false;
                groupCreateInstance.IsEnabled = false;
                groupDataUser.IsEnabled = true;
                groupTypeDb.IsEnabled = true;
                chkUtilizaEnsemble.IsEnabled = true;
                groupRepository.IsEnabled = true;
                // Each origin enables a different set of controls. Loja enables the branch group.
                // Retaguarda enables the type filter. The two remaining origins disable the branch
                // group.
                if (rbtnLoja.IsChecked.Value)
                {
                    groupBranch.IsEnabled = true;
                    groupRepository.IsEnabled = true;

                    txtPrefixo.IsEnabled = false;
                    chkPrefixoMaster.IsEnabled = false;
                }
                if (rbtnRetaguarda.IsChecked.Value)
                {
                    groupBranch.IsEnabled = false;
                    cboSomenteTipo.IsEnabled = true;

                    txtPrefixo.IsEnabled = false;
                    chkPrefixoMaster.IsEnabled = false;
                }
                if (rbtnERPOmni.IsChecked.Value)
                {
                    groupBranch.IsEnabled = false;

                    txtPrefixo.IsEnabled = false;
                    chkPrefixoMaster.IsEnabled = false;
                }
                if (rbtnOmniERP.IsChecked.Value)
                {
                    groupBranch.IsEnabled = false;

                    txtPrefixo.IsEnabled = false;
                    chkPrefixoMaster.IsEnabled = false;
                    groupRepository.IsEnabled = true;

                }
                // The grid is locked while editing, because a new selection would reload the form
                // and overwrite the shared path fields.
                GridViewListInstancias.IsEnabled = false;

                cboListServer.IsEnabled = true;
                btnListServerDB.IsEnabled = true;
                cboListDatabase.IsEnabled = true;
                txtInterval.IsEnabled = true;

                txtPrefixo.IsEnabled = true;
                chkPrefixoMaster.IsEnabled = true;

                isAlteracao = true;
                btnAlterConfig.Content = "Confirmar alterações";
            }

            // The empty name makes RefreshSettings skip the edit and only reload the appSettings
            // section.
            RefreshSettings("", true);
        }

        /// <summary>
        /// Copies the form into managerParameters and writes it to the instance's config through
        /// SetParametersSettings. The write is skipped when the main connection is incomplete.
        /// Origem is the code of the first checked radio button, or empty when none is checked.
        /// </summary>
        private void SetParameters()
        {
            string origem = string.Empty;
            if (rbtnLoja.IsChecked.Value)
            {
                origem = "1";
            }
            else if (rbtnRetaguarda.IsChecked.Value)
            {
                origem = "2";
            }
            else if (rbtnERPOmni.IsChecked.Value)
            {
                origem = "3";
            }
            else if (rbtnOmniERP.IsChecked.Value)
            {
                origem = "4";
            }
            try
            {
                // nameInstance and pathInstanceConfig come from the last GetPathInstance, which is
                // the selected instance.
                managerParameters._ServiceName = nameInstance;
                managerParameters._Path = pathInstanceConfig;
                managerParameters._Origem = origem;
                managerParameters._ServiceAccount = rbtnUser.IsChecked.Value ? "User" : "LocalSystem";
                managerParameters._WindowsAuthentication = ((ConfigFileService)gerenciador.DataContext).WindowsAuthentication;
                managerParameters._ServerDb = ((ConfigFileService)gerenciador.DataContext).ServerDB;
                managerParameters._UserDb = ((ConfigFileService)gerenciador.DataContext).UserDB;
                managerParameters._PwdUserDb = txtPwdDb.Password;
                managerParameters._DatabaseName = ((ConfigFileService)gerenciador.DataContext).Db;
                managerParameters._UtilizaSaas = ((ConfigFileService)gerenciador.DataContext).UtilizaSaas;
                managerParameters.utilizaEnsemble = ((ConfigFileService)gerenciador.DataContext).UtilizaEnsemble;
                managerParameters._RepositorioIntegrado = ((ConfigFileService)gerenciador.DataContext).RepositorioIntegrado;
                // With an integrated repository, the repository connection is a copy of the main
                // connection. For example, server "SRV" and database "LOJA" are saved in both
                // places.
                if (chkRepositorioIntegrado.IsChecked.Value)
                {
                    managerParameters._WindowsAuthenticationRep = ((ConfigFileService)gerenciador.DataContext).WindowsAuthentication;
                    managerParameters._ServerDbRep = ((ConfigFileService)gerenciador.DataContext).ServerDB;
                    managerParameters._UserDbRep = ((ConfigFileService)gerenciador.DataContext).UserDB;
                    managerParameters._PwdUserDbRep = txtPwdDb.Password;
                    managerParameters._DatabaseNameRep = ((ConfigFileService)gerenciador.DataContext).Db;
                }
                else
                {
                    // Null repository fields become empty strings. The Windows-authentication flag
                    // is a bool and is copied as it is.
                    managerParameters._WindowsAuthenticationRep = ((ConfigFileService)gerenciador.DataContext).WindowsAuthenticationRep;
                    managerParameters._ServerDbRep = ((ConfigFileService)gerenciador.DataContext).ServerDBRep ?? "";
                    managerParameters._UserDbRep = ((ConfigFileService)gerenciador.DataContext).UserDBRep ?? "";
                    managerParameters._PwdUserDbRep = txtPwdDbRepositorio.Password ?? "";
                    managerParameters._DatabaseNameRep = ((ConfigFileService)gerenciador.DataContext).DbRep ?? "";
                }
                managerParameters._TipoServico = ((ConfigFileService)gerenciador.DataContext).TipoServico;
                managerParameters._TipoProcesso = ((ConfigFileService)gerenciador.DataContext).TipoProcesso;
                managerParameters._SomenteTipo = ((ConfigFileService)gerenciador.DataContext).SomenteTipo;
                managerParameters._Branch = cboBranch.Text;
                managerParameters._TimeProcess = ((ConfigFileService)gerenciador.DataContext).TimeProcess;
                managerParameters._MainHost = ((ConfigFileService)gerenciador.DataContext).MainHost;
                managerParameters._MainPort = ((ConfigFileService)gerenciador.DataContext).MainPort;
                managerParameters._UserServer = ((ConfigFileService)gerenciador.DataContext).MainUser;
                
                managerParameters.prefixoOrigem = ((ConfigFileService)gerenciador.DataContext).Prefixo;
                managerParameters.prefixoMaster = ((ConfigFileService)gerenciador.DataContext).PrefixoMaster;
                managerParameters.objetosConexao = objetosConexao;

                // Same completeness rule as in btnAlterConfig_Click. For example, server "SRV"
                // with an empty database returns without writing.
                bool empytyParam = false;
                if (String.IsNullOrEmpty(managerParameters._ServerDb) || String.IsNullOrEmpty(managerParameters._DatabaseName))
                {
                    empytyParam = true;
                }
                else
                {
                    if (!managerParameters._WindowsAuthentication)
                    {
                        if (String.IsNullOrEmpty(managerParameters._UserDb) || String.IsNullOrEmpty(managerParameters._PwdUserDb))
                        {
                            empytyParam = true;
                        }
                    }
                }
                if (empytyParam)
                {
                    return;
                }

                managerParameters.SetParametersSettings();
            }
            catch (Exception ex)
            {
                throw new Exception(managerParameters.GetCompleteMessageException(ex));
            }
        }

        /// <summary>
        /// Windows authentication needs no user or password, so both are cleared and locked.
        /// </summary>
        private void chkWIndowsAuthentication_Checked(object sender, RoutedEventArgs e)
        {
            ((ConfigFileService)gerenciador.DataContext).UserDB = string.Empty;
            txtUserDb.IsEnabled = false;
            txtPwdDb.Password = string.Empty;
            txtPwdDb.IsEnabled = false;
        }

        /// <summary>
        /// Re-enables the boxes but does not restore the values cleared when the box was checked.
        /// </summary>
        private void chkWIndowsAuthentication_Unchecked(object sender, RoutedEventArgs e)
        {
            txtUserDb.IsEnabled = true;
            txtPwdDb.IsEnabled = true;
        }
        #endregion

        #region Config Service
        /// <summary>
        /// Acts on the selected service according to its current status: 0 installs and starts it,
        /// 1 starts it, 2 stops it. An origin and a complete main connection are required first.
        /// The work runs on a pool thread behind BusyIndicator, and the selection is cleared at the
        /// end so the user reselects to see the new status.
        /// </summary>
        private void btnStartSync_Click(object sender, RoutedEventArgs e)
        {
            if (((rbtnLoja.IsChecked == false && rbtnRetaguarda.IsChecked == false && rbtnERPOmni.IsChecked == false && rbtnOmniERP.IsChecked == false)) ||
                (((ConfigFileService)gerenciador.DataContext).ServerDB == "" || ((ConfigFileService)gerenciador.DataContext).ServerDB == null) || (!((ConfigFileService)gerenciador.DataContext).WindowsAuthentication && (((ConfigFileService)gerenciador.DataContext).UserDB == "" || ((ConfigFileService)gerenciador.DataContext).UserDB == null)) ||
                (((ConfigFileService)gerenciador.DataContext).Db == "" || ((ConfigFileService)gerenciador.DataContext).Db == null))
            {
                MessageBox.Show("Instância não configurada corretamente, por favor verifique", captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // Any integer of 1 or more passes this check.
            int intervalo;
            if (!int.TryParse(txtInterval.Text, out intervalo) || intervalo < 1)
            {
                var msg = string.Empty;
                msg = " O intervalo de sincronização tem que ser maior ou igual a 5 minutos!";
                MessageBox.Show(msg, captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                txtInterval.Focus();
                return;
            }

            // Set before the worker is queued, so the window cannot be closed during the install,
            // start or stop.
            isProcessing = true;
            controlWindowsService.ServiceName = fullNameService;
            statusService = controlWindowsService.GetStatusService();
            // The worker switches on this local copy. statusService is a field that the monitor
            // loop overwrites every ten seconds.
            int statusAtual = statusService;
            // The worker gets a ControlWindowsService of its own, so the monitor loop's changes to
            // the shared object's ServiceName cannot redirect it.
            ControlWindowsService servicoAtual = new ControlWindowsService();
            servicoAtual.ServiceName = fullNameService;

            BusyIndicator.IsBusy = true;
            // A status other than 0, 1 or 2 leaves the previous BusyContent, and the worker then
            // does nothing but clear the indicator.
            switch (statusService)
            {
                case 0:
                    BusyIndicator.BusyContent = string.Format("Aguarde..A instância do SolsaDex [{0}] está sendo configurada e iniciada....", ((ConfigFileService)gerenciador.DataContext).ServiceName);
                    break;
                case 1:
                    BusyIndicator.BusyContent = string.Format("Aguarde..A instância do SolsaDex [{0}] está sendo iniciada....", ((ConfigFileService)gerenciador.DataContext).ServiceName);
                    break;
                case 2:
                    BusyIndicator.BusyContent = string.Format("Aguarde..A instância do SolsaDex [{0}] está sendo finalizada....", ((ConfigFileService)gerenciador.DataContext).ServiceName);
                    break;
            }
            // After the action the worker sleeps 20 seconds before the busy indicator is cleared.
            // A failure is shown from the pool thread and still clears isProcessing.
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    switch (statusAtual)
                    {
                        case 0:
                            servicoAtual.InstallService(pathInstanceConfig, true);
                            servicoAtual.StartService();
                            System.Threading.Thread.Sleep(new TimeSpan(0, 0, 20));
                            break;
                        case 1:
                            servicoAtual.StartService();
                            System.Threading.Thread.Sleep(new TimeSpan(0, 0, 20));
                            break;
                        case 2:
                            servicoAtual.StopService();
                            System.Threading.Thread.Sleep(new TimeSpan(0, 0, 20));
                            break;
                    }
                    isProcessing = false;
                }
                catch (Exception exc)
                {
                    isProcessing = false;
                    MessageBox.Show(managerParameters.GetCompleteMessageException(exc), captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                // BeginInvoke moves the control updates back to the UI thread.
                Dispatcher.BeginInvoke(new Action(delegate
                {
                    BusyIndicator.IsBusy = false;
                    BusyIndicator.BusyContent = string.Empty;
                    // Clearing the selection forces a fresh selection, which reads the new status
                    // and sets the button texts.
                    LimpaItemSelecionado();
                }));
            });
        }
        #endregion

        #region Conexão Banco de dados

        //Busca instâncias do SQL na rede
        private void btnListServerDB_Click(object sender, RoutedEventArgs e)
        {
            BusyIndicator.IsBusy = true;
            BusyIndicator.BusyContent = "Aguarde..Carregando lista de servidores SQL....";
            ThreadPool.QueueUserWorkItem(delegate
            {
                // The network search runs on a pool thread. The same list feeds both the main and
                // the repository server combos.
                List<string> listServer = managerParameters.GetListServerDB();
                Dispatcher.BeginInvoke(new Action(delegate
                {
                    cboListServer.ItemsSource = listServer;
                    cboListServerRepositorio.ItemsSource = listServer;
                    BusyIndicator.IsBusy = false;
                }));
            });
        }

        /// <summary>
        /// Empties the database list when the server changes, so the next drop-down queries the new
        /// server.
        /// </summary>
        private void cboListServer_LostFocus(object sender, RoutedEventArgs e)
        {
            cboListDatabase.Items.Clear();
        }

        /// <summary>
        /// Shows the selected instance's log, read from
        /// "&lt;pathInstance&gt;\&lt;fullNameService&gt;.xml" through LogFile. Only the first table
        /// of the returned DataSet is used.
        /// </summary>
        private void GetFileLog()
        {
            LogFile logFile = new LogFile();
            if (System.IO.Directory.Exists(pathInstance) && System.IO.File.Exists(string.Format("{0}\\{1}.xml", pathInstance, fullNameService)))
            {
                // DataHora is sorted as text, so rows come newest first only if the logged format
                // sorts lexicographically. Line breaks are flattened to keep one row per entry.
                // Example file: "C:\ZM\SolsaDex#Loja01\SolsaDex#Loja01.xml".
                List<ConfigFileService> listLogs = logFile.ReadLogfile(string.Format("{0}\\{1}.xml", pathInstance, fullNameService)).Tables[0].AsEnumerable().OrderByDescending(e => e.Field<string>("DataHora")).
                    Select(r => new ConfigFileService
                    {
                        DataHora = r.Field<string>("DataHora"),
                        Mensagem = r.Field<string>("Mensagem").Replace("\r\n", " ")
                    }).ToList();

                // When the folder or log file is missing, the grid keeps its previous rows.
                GridViewLog.ItemsSource = listLogs;
            }
        }

        /// <summary>
        /// Requires an instance name. It then waits five seconds on a pool thread before reading
        /// the log on the UI thread.
        /// </summary>
        private void btnRefreshLog_Click(object sender, RoutedEventArgs e)
        {
            GridViewLog.DataContext = "";
            if (((ConfigFileService)gerenciador.DataContext).ServiceName == null || ((ConfigFileService)gerenciador.DataContext).ServiceName == "")
            {
                MessageBox.Show("Nome de instância não informado, por favor verifique", captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            BusyIndicator.IsBusy = true;
            BusyIndicator.BusyContent = string.Format("Aguarde..carregando log SolsaDex [{0}]....", ((ConfigFileService)gerenciador.DataContext).ServiceName);
            ThreadPool.QueueUserWorkItem(delegate
            {
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 5));
                Dispatcher.BeginInvoke(new Action(delegate
                {
                    GetFileLog();
                    BusyIndicator.IsBusy = false;
                }));
            });
        }

        #endregion

        #region Options Group TypeDb
        /// <summary>
        /// Store origin: in edit mode, enables the branch and repository groups and locks the type
        /// filter.
        /// </summary>
        private void rbtnLoja_Checked(object sender, RoutedEventArgs e)
        {
            DesabilitarCamposOpcaoCliente();
        }

        /// <summary>
        /// Also disables the branch group, outside edit mode as well.
        /// </summary>
        private void rbtnERPOmni_Checked(object sender, RoutedEventArgs e)
        {
            DesabilitarCamposOpcaoCliente();
            groupBranch.IsEnabled = false;
        }

        /// <summary>
        /// Does nothing outside edit mode, so loading a config in GetParameters does not change
        /// which controls are enabled. In edit mode it enables the repository and branch groups and
        /// disables the type filter and the three repository connection boxes.
        /// </summary>
        private void DesabilitarCamposOpcaoCliente()
        {
            if (isAlteracao)
            {
                groupRepository.IsEnabled = true;
                cboSomenteTipo.IsEnabled = false;
                groupBranch.IsEnabled = true;

                gBoxServidorRepositorio.IsEnabled = false;
                gBoxDataUserRepositorio.IsEnabled = false;
                gBoxBDRepositorio.IsEnabled = false;
            }
        }

        /// <summary>
        /// Back-office origin: clears the branch and enables the type filter and repository
        /// options, in edit mode only.
        /// </summary>
        private void rbtnRetaguarda_Checked(object sender, RoutedEventArgs e)
        {
            DesabilitarCamposOpcaoServidor();
        }

        private void rbtnOmniERP_Checked(object sender, RoutedEventArgs e)
        {
            DesabilitarCamposOpcaoCliente();
        }

        /// <summary>
        /// Clears the chosen branch and the branch list, because this origin has no branch. The
        /// repository boxes are enabled only when the integrated-repository box is checked.
        /// </summary>
        private void DesabilitarCamposOpcaoServidor()
        {
            if (isAlteracao)
            {
                cboBranch.Text = string.Empty;
                cboBranch.Items.Clear();
                groupBranch.IsEnabled = false;
                cboSomenteTipo.IsEnabled = true;
                chkRepositorioIntegrado.IsEnabled = true;
                chkUtilizaEnsemble.IsEnabled = true;

                if (chkRepositorioIntegrado.IsChecked.Value)
                {
                    gBoxServidorRepositorio.IsEnabled = true;
                    gBoxDataUserRepositorio.IsEnabled = true;
                    gBoxBDRepositorio.IsEnabled = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Blocks closing while a service operation is running. Otherwise it unloads the ETL
        /// domains cached by ExecutaEtl, under the same lock that ExecutaEtl uses.
        /// </summary>
        private void WindowMainInstanceManager_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (isProcessing)
            {
                e.Cancel = true;
            }
            else
            {
                lock (etlDomains)
                    foreach (var domain in etlDomains.Values)
                        AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Lists the databases on the main server using the on-screen credentials. The dictionary
        /// keys are 1 for the Windows-authentication flag as "True" or "False", 2 for the server, 3
        /// for the user and 4 for the password. On failure the error is shown and focus returns to
        /// the server combo.
        /// </summary>
        private void cboListDatabase_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                ((ConfigFileService)gerenciador.DataContext).Db = string.Empty;
                cboListDatabase.Items.Clear();

                Dictionary<int, string> parametros = new Dictionary<int, string>();
                parametros.Add(1, ((ConfigFileService)gerenciador.DataContext).WindowsAuthentication.ToString());
                parametros.Add(2, ((ConfigFileService)gerenciador.DataContext).ServerDB);
                parametros.Add(3, ((ConfigFileService)gerenciador.DataContext).UserDB);
                parametros.Add(4, txtPwdDb.Password);
                foreach (string display in managerParameters.GetListDatabaseDB(parametros).OrderBy(it => it))
                {
                    cboListDatabase.Items.Add(display);
                }
                // Db is set back to managerParameters._DatabaseName, the value last loaded or
                // copied into it, rather than the one shown before the list opened.
                cboListDatabase.Items.Refresh();
                ((ConfigFileService)gerenciador.DataContext).Db = managerParameters._DatabaseName;
            }
            catch (Exception exc)
            {
                MessageBox.Show("Não foi possível conectar com o banco de dados devido ao seguinte erro: " + exc.Message, "Conexão banco de dados", MessageBoxButton.OK, MessageBoxImage.Error);
                cboListServer.Focus();
            }
        }

        /// <summary>
        /// Branches are listed only for the store origin. The current on-screen connection is
        /// copied into managerParameters first, so GetBranchs queries what the user typed, even if
        /// it is unsaved.
        /// </summary>
        private void cboBranch_DropDownOpened(object sender, EventArgs e)
        {
            if (rbtnLoja.IsChecked.Value)
            {
                cboBranch.Items.Clear();
                managerParameters._WindowsAuthentication = ((ConfigFileService)gerenciador.DataContext).WindowsAuthentication;
                managerParameters._ServerDb = ((ConfigFileService)gerenciador.DataContext).ServerDB;
                managerParameters._UserDb = ((ConfigFileService)gerenciador.DataContext).UserDB;
                managerParameters._PwdUserDb = txtPwdDb.Password;
                managerParameters._DatabaseName = ((ConfigFileService)gerenciador.DataContext).Db;

                foreach (string branch in managerParameters.GetBranchs().OrderBy(it => it))
                {
                    cboBranch.Items.Add(branch);
                }
                cboBranch.Items.Refresh();
            }
        }

        private void cboSomenteTipo_DropDownOpened(object sender, EventArgs e)
        {
            CarregaTipos();
        }

        /// <summary>
        /// Loads the type filter list for the back-office origin only. It requires service type "2"
        /// (Transacional) and process type "1" (Upload), and reports the mismatch only in edit
        /// mode. Once filled, the list is not queried again.
        /// </summary>
        private void CarregaTipos()
        {
            if (rbtnRetaguarda.IsChecked.Value)
            {
                if (((ConfigFileService)gerenciador.DataContext).TipoServico != "2" || ((ConfigFileService)gerenciador.DataContext).TipoProcesso != "1")
                {
                    if (isAlteracao)
                    {
                        MessageBox.Show("Operação permitida apenas para:\r\nTipo de Serviço: Transacional\r\nTipo Processo: Upload", "Validação", MessageBoxButton.OK, MessageBoxImage.Error);
                        cboTipoServico.Focus();
                    }
                    return;
                }

                if (TiposList.Count > 0)
                {
                    return;
                }
                managerParameters._WindowsAuthentication = ((ConfigFileService)gerenciador.DataContext).WindowsAuthentication;
                managerParameters._ServerDb = ((ConfigFileService)gerenciador.DataContext).ServerDB;
                managerParameters._UserDb = ((ConfigFileService)gerenciador.DataContext).UserDB;
                managerParameters._PwdUserDb = txtPwdDb.Password;
                managerParameters._DatabaseName = ((ConfigFileService)gerenciador.DataContext).Db;

                // Each pair becomes one combo entry, with Key as the stored code and Value as the
                // displayed text.
                var tipos = managerParameters.GetTipos();
                foreach (var tipo in tipos)
                {
                    TiposList.Add(new StringMap { DisplayValue = tipo.Key, DisplayText = tipo.Value });
                }
                cboSomenteTipo.ItemsSource = TiposList;
            }
        }

        /// <summary>
        /// Service type "1" selects process index 2 ("Ambos") and locks the process combo. Other
        /// types unlock it only in edit mode.
        /// </summary>
        private void cboTipoServico_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var control = sender as ComboBox;
            StringMap tipoServico = control.SelectedItem as StringMap;
            string selected = tipoServico.DisplayValue;
            if (selected.Equals("1"))//carga
            {
                cboTipoProcesso.SelectedIndex = 2;//habilita para ambos para opção de gerar e enviar arquivo de carga
            }
            cboTipoProcesso.IsEnabled = (!selected.Equals("1")) && isAlteracao;//trava seleção de tipo de processamento se for seleciconado carga

        }

        /// <summary>
        /// The combo's items are assigned when it opens, from the fixed list defined at the top of
        /// the class.
        /// </summary>
        private void cboTipoServico_DropDownOpened(object sender, EventArgs e)
        {
            cboTipoServico.ItemsSource = TipoServicoList;
        }

        private void cboTipoProcesso_DropDownOpened(object sender, EventArgs e)
        {
            cboTipoProcesso.ItemsSource = TipoProcessoList;
        }

        /// <summary>
        /// Loads everything for the selected row. The order matters: the name goes into the bound
        /// ServiceName first, then the paths, then the parameters, then the service status and
        /// buttons, then the version label, and finally the installation server data. An empty
        /// selection does nothing, so clearing the selection leaves the form as it is.
        /// </summary>
        private void GridViewListInstancias_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            // This local shadows the field of the same name. The field is set by GetPathInstance
            // from ServiceName, not from this local.
            string nameInstance = "";
            if (GridViewListInstancias.SelectedItem != null)
            {
                btnAlterConfig.IsEnabled = true;

                var selectedItems = (InstanceInfo)GridViewListInstancias.SelectedItem;
                nameInstance = selectedItems.Instance;
                // Setting the text pushes the name into ConfigFileService.ServiceName through the
                // two-way binding, and GetPathInstance reads it next, so keep this line first.
                // Example: "SolsaDex#Loja01" becomes "Loja01".
                txtInstanceName.Text = nameInstance.Replace("SolsaDex#", "");
                fullNameService = nameInstance;
                // Reset before GetParameters, so a flag left by the previous instance does not
                // carry over.
                diretorioInvalido = false;
                GetPathInstance();
                GetParameters();
                if (diretorioInvalido)
                {
                    MessageBox.Show("Diretório inválido! Exclua a instância e crie novamente!", "Erro", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                // Reads the status through the shared object. Buttons change only here and after
                // start, stop, restart or removal, not on the ten-second refresh.
                controlWindowsService.ServiceName = fullNameService;
                statusService = controlWindowsService.GetStatusService();
                btnStartSync.IsEnabled = true;
                // A running service (2) locks configuration and both load buttons and enables
                // restart. Stopped (1) or not installed (0) allow configuration and loads. Any
                // other code keeps the previous button states.
                switch (statusService)
                {
                    case 0:
                        btnAlterConfig.IsEnabled = true;
                        btnStartSync.Content = "Iniciar sincronização (Instalar)";
                        btnReiniciar.IsEnabled = false;
                        btnGeraCarga.IsEnabled = true;
                        btnProcessaCarga.IsEnabled = true;
                        break;
                    case 1:
                        btnAlterConfig.IsEnabled = true;
                        btnStartSync.Content = "Iniciar sincronização";
                        btnReiniciar.IsEnabled = false;
                        btnGeraCarga.IsEnabled = true;
                        btnProcessaCarga.IsEnabled = true;
                        break;
                    case 2:
                        btnAlterConfig.IsEnabled = false;
                        btnStartSync.Content = "Finalizar sincronização";
                        btnReiniciar.IsEnabled = true;
                        btnGeraCarga.IsEnabled = false;
                        btnProcessaCarga.IsEnabled = false;
                        break;
                }

                // The version label shows the manager's own ProductVersion. LoadDataServer, called
                // next, slices this label text, so it must be set first.
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
                lblVersao.Content = "Versão " + fileVersionInfo.ProductVersion;

                LoadDataServer();
            }
        }

        /// <summary>
        /// Fills the installation server and port for the selected instance. When the loaded
        /// parameters lack a server or database, it falls back to the on-screen values. It returns
        /// quietly if the connection is still incomplete; otherwise it queries by the solution's
        /// ETL version and the manager's version.
        /// </summary>
        private void LoadDataServer()
        {
            txtServerRep.Text = "";
            txtPortRep.Text = "";

            //Carrega dados de servidor de instalação
            //A string de conexão não foi carregada ainda.
            //Logo não se sabe se ela está correta.


            //Força Carga da string conexão
            bool empytyParam = false;
            if (String.IsNullOrEmpty(managerParameters._ServerDb) || String.IsNullOrEmpty(managerParameters._DatabaseName))
            {
                managerParameters._ServerDb = cboListServer.Text.Trim();
                managerParameters._DatabaseName = cboListDatabase.Text.Trim();
                managerParameters._WindowsAuthentication = chkWIndowsAuthentication.IsChecked.GetValueOrDefault() && true;
                if (!managerParameters._WindowsAuthentication)
                {
                    managerParameters._UserDb = txtUserDb.Text.Trim();
                    managerParameters._PwdUserDb = txtPwdDb.Password.Trim();
                }
            }


            //Verifica se existe base de de dados configurada
            if (String.IsNullOrEmpty(managerParameters._ServerDb) || String.IsNullOrEmpty(managerParameters._DatabaseName))
            {
                // Without a complete connection there is nothing to query, and the server and port
                // boxes stay empty.
                return;
            }
            else
            {
                if (!managerParameters._WindowsAuthentication)
                {
                    if (String.IsNullOrEmpty(managerParameters._UserDb) || String.IsNullOrEmpty(managerParameters._PwdUserDb))
                    {
                        return;
                    }
                }
            }

            // Same prefix removal as in btnAlterConfig_Click: "Versão 1.2.3" becomes "1.2.3".
            var versaoDotmanager = lblVersao.Content.ToString().Substring(6).Trim();
            var versaoSolucao = managerParameters.ETLVersion;
            var retorno = managerParameters.GetUrlConfigVersao(versaoSolucao, versaoDotmanager);
            if (retorno != null && !String.IsNullOrEmpty(retorno.Url))
            {
                txtServerRep.Text = retorno.Url;
            }
            if (retorno != null && !String.IsNullOrEmpty(retorno.PortaEtl))
            {
                txtPortRep.Text = retorno.PortaEtl;
            }
            // The URL and port that were returned are kept even when an error message comes back
            // with them.
            if (retorno != null && !String.IsNullOrEmpty(retorno.MensagemErro))
            {
                MessageBox.Show("Falha na Consulta de Servidor e Porta. Error: " + retorno.MensagemErro);
            }
        }

        /// <summary>
        /// The same database listing as cboListDatabase_DropDownOpened, but with the repository
        /// connection fields, and it shows the inner exception in the error text.
        /// </summary>
        private void cboListDatabaseRepositorio_DropDownOpened(object sender, EventArgs e)
        {
            Dictionary<int, string> parametros = new Dictionary<int, string>();
            try
            {
                ((ConfigFileService)gerenciador.DataContext).DbRep = string.Empty;
                cboListDatabaseRespositorio.Items.Clear();

                // Same key layout as the main list: 1 for the flag, 2 for the server, 3 for the
                // user, 4 for the password.
                parametros.Add(1, ((ConfigFileService)gerenciador.DataContext).WindowsAuthenticationRep.ToString());
                parametros.Add(2, ((ConfigFileService)gerenciador.DataContext).ServerDBRep);
                parametros.Add(3, ((ConfigFileService)gerenciador.DataContext).UserDBRep);
                parametros.Add(4, txtPwdDbRepositorio.Password);
                foreach (string display in managerParameters.GetListDatabaseDB(parametros).OrderBy(it => it))
                {
                    cboListDatabaseRespositorio.Items.Add(display);
                }
                cboListDatabaseRespositorio.Items.Refresh();
                ((ConfigFileService)gerenciador.DataContext).DbRep = managerParameters._DatabaseNameRep;
            }
            catch (Exception exc)
            {
                MessageBox.Show("Não foi possível conectar com o banco de dados devido ao seguinte erro: " + exc.Message + "\r\n" + exc.InnerException, "Conexão banco de dados", MessageBoxButton.OK, MessageBoxImage.Error);
                cboListServerRepositorio.Focus();
            }
            finally
            {
                parametros = null;
            }
        }

        #region Funcionalidade Repositório
        /// <summary>
        /// Mirrors chkWIndowsAuthentication_Checked for the repository connection.
        /// </summary>
        private void chkWIndowsAuthenticationRepositorio_Checked(object sender, RoutedEventArgs e)
        {
            ((ConfigFileService)gerenciador.DataContext).UserDBRep = string.Empty;
            txtUserDbRepositorio.IsEnabled = false;
            txtPwdDbRepositorio.Password = string.Empty;
            txtPwdDbRepositorio.IsEnabled = false;
        }

        private void chkWIndowsAuthenticationRepositorio_Unchecked(object sender, RoutedEventArgs e)
        {
            txtUserDbRepositorio.IsEnabled = true;
            txtPwdDbRepositorio.IsEnabled = true;
        }

        /// <summary>
        /// Mirrors cboListServer_LostFocus for the repository server combo.
        /// </summary>
        private void cboListServerRepositorio_LostFocus(object sender, RoutedEventArgs e)
        {
            cboListDatabaseRespositorio.Items.Clear();
        }

        /// <summary>
        /// An integrated repository reuses the main connection, so its separate boxes are disabled
        /// in edit mode. The null check covers the event firing while the XAML is still loading,
        /// before gBoxBDRepositorio is assigned.
        /// </summary>
        private void chkRepositorioIntegrado_Checked(object sender, RoutedEventArgs e)
        {
            if (gBoxBDRepositorio != null)
            {
                if (isAlteracao)
                {
                    gBoxBDRepositorio.IsEnabled = false;
                    gBoxDataUserRepositorio.IsEnabled = false;
                    gBoxServidorRepositorio.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// A separate repository needs its own connection, so the three boxes are enabled in edit
        /// mode.
        /// </summary>
        private void chkRepositorioIntegrado_Unchecked(object sender, RoutedEventArgs e)
        {
            if (gBoxBDRepositorio != null)
            {
                if (isAlteracao)
                {
                    gBoxBDRepositorio.IsEnabled = true;
                    gBoxDataUserRepositorio.IsEnabled = true;
                    gBoxServidorRepositorio.IsEnabled = true;
                }
            }
        }

        private void chkUtilizaSaas_Checked(object sender, RoutedEventArgs e)
        {
        }

        private void chkUtilizaSaas_Unchecked(object sender, RoutedEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Restarts the selected service with no status check: stop, wait 15 seconds, start, wait
        /// 15 seconds, all on a pool thread through a ControlWindowsService of its own. Afterwards
        /// it clears the selection, as btnStartSync_Click does.
        /// </summary>
        private void btnReiniciar_Click(object sender, RoutedEventArgs e)
        {
            isProcessing = true;
            ControlWindowsService servicoAtual = new ControlWindowsService();
            servicoAtual.ServiceName = fullNameService;

            BusyIndicator.IsBusy = true;
            BusyIndicator.BusyContent = string.Format("Aguarde..A instância do SolsaDex [{0}] está sendo reiniciada....", ((ConfigFileService)gerenciador.DataContext).ServiceName);
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    servicoAtual.StopService();
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 15));

                    servicoAtual.StartService();
                    System.Threading.Thread.Sleep(new TimeSpan(0, 0, 15));

                    isProcessing = false;
                }
                catch (Exception exc)
                {
                    isProcessing = false;
                    MessageBox.Show(managerParameters.GetCompleteMessageException(exc), captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                Dispatcher.BeginInvoke(new Action(delegate
                {
                    BusyIndicator.IsBusy = false;
                    BusyIndicator.BusyContent = string.Empty;
                    LimpaItemSelecionado();
                }));
            });
        }

        /// <summary>
        /// Clearing the grid selection does not reload the form, because the selection handler
        /// ignores a null item. The form is therefore reset explicitly here.
        /// </summary>
        private void LimpaItemSelecionado()
        {
            GridViewListInstancias.SelectedItems.Clear();
            ClearDataContextControls();
            btnAlterConfig.IsEnabled = false;
            btnStartSync.IsEnabled = false;
            btnStartSync.Content = "Iniciar sincronização";
            btnReiniciar.IsEnabled = false;
        }

        /// <summary>
        /// Handler on the integration checkbox. With no origin chosen it unchecks the box and asks
        /// for one. When the box is checked and the origin is store or ERP-to-platform
        /// (rbtnERPOmni), it opens the EnsembleConfig dialog bound to managerParameters.
        /// </summary>
        private void btnConfigEnsemble(object sender, RoutedEventArgs e)
        {
            if (!(rbtnLoja.IsChecked.Value || rbtnERPOmni.IsChecked.Value || rbtnRetaguarda.IsChecked.Value || rbtnOmniERP.IsChecked.Value))
            {
                var checkbox = e.Source as CheckBox;
                checkbox.IsChecked = false;
                MessageBox.Show("Selecione o tipo de banco de dados conectado!", "Configuração Ensemble", MessageBoxButton.OK, MessageBoxImage.Error);
                rbtnRetaguarda.Focus();
                return;
            }
            if (chkUtilizaEnsemble.IsChecked.Value)
            {
                if (rbtnLoja.IsChecked.Value || rbtnERPOmni.IsChecked.Value)
                {
                    EnsembleConfig config = new EnsembleConfig();
                    config.grdControls.DataContext = managerParameters;
                    config.ShowDialog();
                }
            }
        }

        #region GERA CARGA INICIAL DE DADOS OMNI
        /// <summary>
        /// Lets the user pick tables in CargaConfig, then uploads the initial load on a pool
        /// thread. The values in the locals are read on the UI thread before queueing. _Origem,
        /// _CodigoFilial and _Branch are read from managerParameters inside the worker.
        /// </summary>
        private void btnGeraCargaClick(object sender, RoutedEventArgs e)
        {
            // Cuts the exe name off the config path. For example,
            // "C:\ZM\SolsaDex#Loja01\SolsaDex.Multi.Service.exe" becomes "C:\ZM\SolsaDex#Loja01",
            // which is used as the ETL working folder.
            string dirAtualData = managerParameters._Path.Substring(0, managerParameters._Path.LastIndexOf('\\'));
            bool prefixoMaster = managerParameters.prefixoMaster;
            string prefixoOrigem = managerParameters.prefixoOrigem;
            string idUsuarioAgente = managerParameters._UserServer;
            string senhaUsuarioAgente = managerParameters._PwdServer;
            string host = managerParameters._MainHost;
            string port = managerParameters._MainPort;

            EntityConnection entityConnection = managerParameters.GetEntityConnection(managerParameters._Path, "ETL");

            // Stops when there is no ETL entity connection, or when both host and port are empty.
            // One of the two is enough to continue.
            if (entityConnection == null || (String.IsNullOrEmpty(managerParameters._MainHost) && String.IsNullOrEmpty(managerParameters._MainPort)))
            {
                MessageBox.Show("Instância não configurada corretamente! A carga inicial não será iniciada!", captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // The dialog gets the instance's ETL entity connection. Only a true ProcessaCarga
            // after the dialog closes starts the upload.
            CargaConfig cargaConfig = new CargaConfig(entityConnection);
            try
            {
                cargaConfig.ShowDialog();
            }
            catch(Exception ex)
            {
                MessageBox.Show("Não foi possível carregar a seleção de tabelas de carga devido ao seguinte erro:\r\n" + ex.Message + " " + (ex.InnerException == null ? "" : ex.InnerException.Message), "Erro", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            if (cargaConfig.ProcessaCarga)
            {
                ThreadPool.QueueUserWorkItem(delegate
                {
                    try
                    {
                        // The worker turns the busy indicator on through the dispatcher, because
                        // it is not on the UI thread.
                        Dispatcher.BeginInvoke(new Action(delegate
                        {
                            BusyIndicator.IsBusy = true;
                            BusyIndicator.BusyContent = "Aguarde..Gerando Carga Inicial de dados para Omni....";
                        }));

                        //Parametros exclusivos para processamento da carga de dados inicial
                        var etl = new ETLUpload()
                        {
                            MainHost = host,
                            MainPort = port,
                            MainUser = idUsuarioAgente,//apenas para carga
                            MainPwd = senhaUsuarioAgente,//apenas para carga
                            PrefixoErpOrigem = prefixoOrigem,//apenas para carga de dados
                            PrefixoMaster = prefixoMaster,//apenas para carga de dados
                            CurrentDirectory = dirAtualData,
                            EtlOrigem = (EtlOrigem)Convert.ToInt32(managerParameters._Origem),
                            IdFilial = Convert.ToInt32(managerParameters._CodigoFilial),
                            NomeFilial = managerParameters._Branch
                        };
                        // The upload gathers the store's pending data and sends it.
                        ExecutaEtl(etl.Execute, dirAtualData);
                        // An empty or non-numeric _Origem or _CodigoFilial makes Convert.ToInt32
                        // throw before this point. The general catch then shows the message.
                        MessageBox.Show("Carga Inicial de dados gerada e enviada com sucesso!", captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    catch (System.Reflection.ReflectionTypeLoadException ex)
                    {
                        foreach (var le in ex.LoaderExceptions)
                        {
                            MessageBox.Show(managerParameters.GetCompleteMessageException(ex), captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(managerParameters.GetCompleteMessageException(exc), captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    // Runs whether the upload succeeded or failed, so the busy indicator is
                    // cleared in both cases.
                    Dispatcher.BeginInvoke(new Action(delegate
                    {
                        BusyIndicator.IsBusy = false;
                        BusyIndicator.BusyContent = string.Empty;
                    }));
                });
            }
        }
        #endregion

        #region PROCESSA CARGA INICIAL DE DADOS OMNI
        /// <summary>
        /// Downloads and imports the initial load with the same checks and threading as
        /// btnGeraCargaClick, but without the table-selection dialog.
        /// </summary>
        private void btnProcessaCargaClick(object sender, RoutedEventArgs e)
        {
            // Same derivation as in btnGeraCargaClick: the folder part of the instance's exe path.
            string dirAtualData = managerParameters._Path.Substring(0, managerParameters._Path.LastIndexOf('\\'));
            string idUsuarioAgente = managerParameters._UserServer;
            string senhaUsuarioAgente = managerParameters._PwdServer;
            string host = managerParameters._MainHost;
            string port = managerParameters._MainPort;
            bool prefixoMaster = managerParameters.prefixoMaster;
            string prefixoOrigem = managerParameters.prefixoOrigem;

            EntityConnection entityConnection = managerParameters.GetEntityConnection(managerParameters._Path, "ETL");
            if (entityConnection == null || (String.IsNullOrEmpty(managerParameters._MainHost) && String.IsNullOrEmpty(managerParameters._MainPort)))
            {
                MessageBox.Show("Instância não configurada corretamente! Processamento da carga inicial não será iniciado!", captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Like the upload, _Origem, _CodigoFilial and _Branch are read from managerParameters
            // inside the worker.
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    Dispatcher.BeginInvoke(new Action(delegate
                    {
                        BusyIndicator.IsBusy = true;
                        BusyIndicator.BusyContent = string.Format("Aguarde..Processando Carga Inicial de dados no Omni....", ((ConfigFileService)gerenciador.DataContext).ServiceName);
                    }));

                    //Parametros exclusivos para processamento da carga de dados inicial
                    var etl = new ETLDownload()
                    {
                        MainHost = host,
                        MainPort = port,
                        MainUser = idUsuarioAgente,
                        MainPwd = senhaUsuarioAgente,
                        PrefixoErpOrigem = prefixoOrigem,//apenas para carga de dados
                        PrefixoMaster = prefixoMaster,//apenas para carga de dados
                        CurrentDirectory = dirAtualData,
                        EtlOrigem = (EtlOrigem)Convert.ToInt32(managerParameters._Origem),
                        IdFilial = Convert.ToInt32(managerParameters._CodigoFilial),
                        NomeFilial = managerParameters._Branch
                    };
                    // The download fetches the back office's files for the store and imports them.
                    ExecutaEtl(etl.Execute, dirAtualData);
                    MessageBox.Show("Carga Inicial de dados processada com sucesso!", captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                catch (System.Reflection.ReflectionTypeLoadException ex)
                {
                    foreach (var le in ex.LoaderExceptions)
                    {
                        MessageBox.Show(managerParameters.GetCompleteMessageException(ex), captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(managerParameters.GetCompleteMessageException(exc), captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                // Clears the busy indicator after success or failure.
                Dispatcher.BeginInvoke(new Action(delegate
                {
                    BusyIndicator.IsBusy = false;
                    BusyIndicator.BusyContent = string.Empty;
                }));
            });
        }
        #endregion

        /// <summary>Each instance's engine domain, kept for its later loads and unloaded when the window closes.</summary>
        private readonly Dictionary<string, AppDomain> etlDomains = new Dictionary<string, AppDomain>();

        /// <summary>
        /// Runs 030's engine as the instance's Multi service runs it, in a domain of its own, here with the instance's folder
        /// and config (SolsaDex.Multi.Service.exe.config beside it), whose connections the engine reads. The domain stays for
        /// the instance's later loads: under Mono a domain made after another was unloaded crashes once EF6 builds its model.
        /// </summary>
        private void ExecutaEtl(CrossAppDomainDelegate execute, string dirAtualData)
        {
            AppDomain domain;
            // Keyed by the instance's exe path, so two instances get separate domains, each with
            // its own config file. Every domain has the same friendly name.
            lock (etlDomains)
                if (!etlDomains.TryGetValue(managerParameters._Path, out domain))
                    etlDomains[managerParameters._Path] = domain = AppDomain.CreateDomain(" SolsaDex Domain ", null, new AppDomainSetup() { ApplicationBase = dirAtualData, ConfigurationFile = managerParameters._Path + ".config" });
            // DoCallBack runs the delegate inside the domain. The ETL object that owns the method
            // travels with the delegate, so its type must be serializable or marshal-by-reference.
            domain.DoCallBack(execute);
        }

        #region Opções Avançadas

        /// <summary>
        /// Lists the ETL types of the selected instance's database on the advanced tab. It waits
        /// four seconds on a pool thread, then loads on the UI thread.
        /// </summary>
        private void btnListaEtlTipos_Click(object sender, RoutedEventArgs e)
        {
            GridViewEtlTipos.DataContext = "";
            GridViewEtlTipos.ItemsSource = null;
            if (((ConfigFileService)gerenciador.DataContext).ServiceName == null || ((ConfigFileService)gerenciador.DataContext).ServiceName == "")
            {
                MessageBox.Show("Nome de instância não informado, por favor selecione uma instância.", captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                tabItem1.IsSelected = true;
                return;
            }

            BusyIndicator.IsBusy = true;
            BusyIndicator.BusyContent = string.Format("Aguarde..carregando ETL Tipos [{0}]....", ((ConfigFileService)gerenciador.DataContext).ServiceName);
            ThreadPool.QueueUserWorkItem(delegate
            {
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 4));
                Dispatcher.BeginInvoke(new Action(delegate
                {
                    CarregaEtlTipos();

                    BusyIndicator.IsBusy = false;
                }));
            });
        }

        /// <summary>
        /// Queries with the connection currently on screen, which is copied into managerParameters
        /// first.
        /// </summary>
        private void CarregaEtlTipos()
        {
            managerParameters._WindowsAuthentication = ((ConfigFileService)gerenciador.DataContext).WindowsAuthentication;
            managerParameters._ServerDb = ((ConfigFileService)gerenciador.DataContext).ServerDB;
            managerParameters._UserDb = ((ConfigFileService)gerenciador.DataContext).UserDB;
            managerParameters._PwdUserDb = txtPwdDb.Password;
            managerParameters._DatabaseName = ((ConfigFileService)gerenciador.DataContext).Db;

            DataTable data = managerParameters.GetEtlTipos();
            GridViewEtlTipos.ItemsSource = data;
        }

        /// <summary>
        /// Like btnListaEtlTipos_Click: it requires an instance, waits four seconds, then loads the
        /// store version rows on the UI thread.
        /// </summary>
        private void ListaVersaoLoja()
        {
            GridViewVersaoLoja.DataContext = "";
            GridViewVersaoLoja.ItemsSource = null;
            if (((ConfigFileService)gerenciador.DataContext).ServiceName == null || ((ConfigFileService)gerenciador.DataContext).ServiceName == "")
            {
                MessageBox.Show("Nome de instância não informado, por favor selecione uma instância.", captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                tabItem1.IsSelected = true;
                return;
            }

            BusyIndicator.IsBusy = true;
            BusyIndicator.BusyContent = string.Format("Aguarde..carregando [{0}]....", "A Versão das Lojas");
            ThreadPool.QueueUserWorkItem(delegate
            {
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 4));
                Dispatcher.BeginInvoke(new Action(delegate
                {
                    CarregaVersaoLoja();

                    BusyIndicator.IsBusy = false;
                }));
            });
        }

        /// <summary>
        /// Loads the store version rows using the on-screen connection and shows the row count
        /// beside the grid.
        /// </summary>
        private void CarregaVersaoLoja()
        {
            managerParameters._WindowsAuthentication = ((ConfigFileService)gerenciador.DataContext).WindowsAuthentication;
            managerParameters._ServerDb = ((ConfigFileService)gerenciador.DataContext).ServerDB;
            managerParameters._UserDb = ((ConfigFileService)gerenciador.DataContext).UserDB;
            managerParameters._PwdUserDb = txtPwdDb.Password;
            managerParameters._DatabaseName = ((ConfigFileService)gerenciador.DataContext).Db;

            DataTable data = managerParameters.GetVersaoLoja();
            GridViewVersaoLoja.ItemsSource = data;

            lblTotal.Visibility = Visibility.Visible;
            txtTotal.Text = GridViewVersaoLoja.Items.Count.ToString();
        }

        /// <summary>
        /// Saves the store version form. At least one of version, branch code or branch name must
        /// be filled. A selected row with ID above 0 is updated; otherwise a new row is inserted. A
        /// return of 1 hides and clears the form and reloads the grid; any other return leaves it
        /// open.
        /// </summary>
        private void SalvaVersaoLoja()
        {
            if (((ConfigFileService)gerenciador.DataContext).ServiceName == null || ((ConfigFileService)gerenciador.DataContext).ServiceName == "")
            {
                MessageBox.Show("Nome de instância não informado, por favor selecione uma instância.", captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                tabItem1.IsSelected = true;
                return;
            }

            managerParameters._WindowsAuthentication = ((ConfigFileService)gerenciador.DataContext).WindowsAuthentication;
            managerParameters._ServerDb = ((ConfigFileService)gerenciador.DataContext).ServerDB;
            managerParameters._UserDb = ((ConfigFileService)gerenciador.DataContext).UserDB;
            managerParameters._PwdUserDb = txtPwdDb.Password;
            managerParameters._DatabaseName = ((ConfigFileService)gerenciador.DataContext).Db;

            if (!String.IsNullOrEmpty(txtVersao.Text.Trim()) || !String.IsNullOrEmpty(txtCodigoFilial.Text.Trim()) || !String.IsNullOrEmpty(txtFilial.Text.Trim()))
            {
                int retorno = 0;

                // With no selection the ID is 0, so btnNewVersaoLoja_Click's UnselectAll makes the
                // save an insert.
                int idRegistro = (GridViewVersaoLoja.SelectedItem != null) ? Convert.ToInt32(((DataRow)GridViewVersaoLoja.SelectedItem)["ID_VERSAO_LOJA"]) : 0;

                if (idRegistro > 0)
                {
                    retorno = managerParameters.UpdateVersaoLoja(txtVersao.Text.Trim(), txtCodigoFilial.Text.Trim(), txtFilial.Text.Trim(), idRegistro);
                }
                else
                {
                    retorno = managerParameters.SetVersaoLoja(txtVersao.Text.Trim(), txtCodigoFilial.Text.Trim(), txtFilial.Text.Trim());
                }

                if (retorno == 1)
                {
                    btnEditVersaoLoja.Visibility = Visibility.Hidden;
                    btnDeleteVersaoLoja.Visibility = Visibility.Hidden;

                    LimparCamposVersaoLoja();
                    EsconderCamposVersaoLoja();
                    CarregaVersaoLoja();
                }
            }
            else
            {
                MessageBox.Show("Preencha os campos corretamente.", captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                txtVersao.Focus();
            }
        }

        /// <summary>
        /// Validates ETL type cells as they are edited. Empty values pass. Start and end times must
        /// match ex1: "H:MM" or "HH:MM" from 0:00 to 23:59, or "00," followed by 10 to 59. For
        /// example, "7:05" and "00,15" pass, while "24:00" and "00,05" fail. The closing period
        /// must be digits only. Other columns are not checked.
        /// </summary>
        private void GridViewEtlTipos_CellValidating(object sender, GridViewCellValidatingEventArgs e)
        {
            e.IsValid = true;
            Regex ex1 = new Regex(@"^((0?[0-9]|1[0-9]|2[0-3]):[0-5][0-9]|00,[1-5][0-9])$");
            Regex ex2 = new Regex(@"^[0-9]+$");
            var valor = e.NewValue.ToString();
            if (!String.IsNullOrEmpty(valor))
            {
                switch (e.Cell.Column.UniqueName)
                {
                    case "INICIO_PROCESSAMENTO_LOTE":
                    case "FIM_PROCESSAMENTO_LOTE":
                        if (!ex1.IsMatch(valor))
                        {
                            e.IsValid = false;
                            e.ErrorMessage = "Digite um valor valido entre 0:00 e 23:59 ";
                        }
                        break;

                    case "PERIODO_FECHAMENTO_LOTE":
                        if (!ex2.IsMatch(valor))
                        {
                            e.IsValid = false;
                            e.ErrorMessage = "Digite somente numeros. ";
                        }
                        break;
                }


            }
        }

        /// <summary>
        /// Marks the cell red when editing starts. CellEditEnded turns it green once the database
        /// update succeeds.
        /// </summary>
        private void GridViewEtlTipos_BeginningEdit(object sender, GridViewBeginningEditRoutedEventArgs e)
        {
            if (!e.Cancel)
            {
                GridViewCell cell = this.GridViewEtlTipos.CurrentCell;
                cell.Foreground = Brushes.Red;
                cell.BorderBrush = Brushes.Red;
                cell.CommitEdit();
            }
        }

        /// <summary>
        /// On a committed edit, converts the value to the stored form and saves it. Flag columns
        /// become "1" for a value containing "True" and "0" otherwise, and ":" in the time columns
        /// becomes ".", so "8:30" is saved as "8.30". On a positive return the value is converted
        /// back and written into the DataRow.
        /// </summary>
        private void GridViewEtlTipos_CellEditEnded(object sender, GridViewCellEditEndedEventArgs e)
        {
            if (e.EditAction != GridViewEditAction.Cancel)
            {
                if (e.EditAction == GridViewEditAction.Commit)
                {
                    Telerik.Windows.Controls.GridViewColumn column = this.GridViewEtlTipos.CurrentColumn;
                    // The row ID is read from the grid's SelectedItem, so the edited cell must be
                    // on the selected row.
                    var _ID = Convert.ToInt32(((DataRow)this.GridViewEtlTipos.SelectedItem)["ID_ETL_TIPO"]);
                    var _UniqueName = column.UniqueName;
                    var _NewValue = e.NewData.ToString();
                    if (_UniqueName.Contains("CTRL_EMPRESA") || _UniqueName.Contains("CTRL_REDE")
                        || _UniqueName.Contains("CTRL_FILIAL") || _UniqueName.Contains("EXCLUI_PROCESSO_CONCLUIDO")
                        || _UniqueName.Contains("INATIVO"))
                    {
                        if (_NewValue.Contains("True"))
                            _NewValue = "1";
                        else
                            _NewValue = "0";

                    }
                    // By operator precedence the test reads as INICIO, or FIM together with ":".
                    // Replace leaves a value without ":" unchanged anyway.
                    if (_UniqueName.Contains("INICIO_PROCESSAMENTO_LOTE")
                        || _UniqueName.Contains("FIM_PROCESSAMENTO_LOTE") && _NewValue.Contains(":"))
                    {
                        _NewValue = _NewValue.Replace(":", ".");
                    }

                    GridViewCell cell = this.GridViewEtlTipos.CurrentCell;

                    // An empty value is not sent to the database and the cell stays red.
                    if (!String.IsNullOrEmpty(_NewValue))
                    {
                        int retorno = managerParameters.SetEtlTipos(_UniqueName, _NewValue, _ID);
                        if (retorno > 0)
                        {
                            if (_UniqueName.Contains("CTRL_EMPRESA") || _UniqueName.Contains("CTRL_REDE")
                        || _UniqueName.Contains("CTRL_FILIAL") || _UniqueName.Contains("EXCLUI_PROCESSO_CONCLUIDO")
                        || _UniqueName.Contains("INATIVO"))
                            {
                                if (_NewValue.Contains("1"))
                                    _NewValue = "True";
                                else
                                    _NewValue = "False";

                            }
                            if (_UniqueName.Contains("INICIO_PROCESSAMENTO_LOTE")
                            || _UniqueName.Contains("FIM_PROCESSAMENTO_LOTE") && _NewValue.Contains("."))
                            {
                                _NewValue = _NewValue.Replace(".", ":");
                            }

                            ((DataRow)cell.DataContext)[cell.DataColumn.UniqueName] = _NewValue;
                            cell.Foreground = Brushes.Green;
                            cell.BorderBrush = Brushes.Green;
                            ((Control)e.EditingElement).Background = new SolidColorBrush(Colors.Yellow);
                            ((Control)e.EditingElement).BorderBrush = new SolidColorBrush(Colors.Red);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets the form and buttons before listing, so a previously selected row's data is not
        /// left in the edit boxes.
        /// </summary>
        private void btnListaVersaoLoja_Click(object sender, RoutedEventArgs e)
        {
            btnEditVersaoLoja.Visibility = Visibility.Hidden;
            btnDeleteVersaoLoja.Visibility = Visibility.Hidden;

            LimparCamposVersaoLoja();
            EsconderCamposVersaoLoja();

            ListaVersaoLoja();
        }

        /// <summary>
        /// Unselecting the grid makes the next save insert rather than update.
        /// </summary>
        private void btnNewVersaoLoja_Click(object sender, RoutedEventArgs e)
        {
            btnEditVersaoLoja.Visibility = Visibility.Hidden;
            btnDeleteVersaoLoja.Visibility = Visibility.Hidden;

            txtVersao.Focus();
            GridViewVersaoLoja.UnselectAll();

            LimparCamposVersaoLoja();
            VisualizarCamposVersaoLoja();
        }

        private void btnSaveVersaoLoja_Click(object sender, RoutedEventArgs e)
        {
            SalvaVersaoLoja();
        }

        /// <summary>
        /// Deletes the selected store version row using the on-screen connection. It reloads the
        /// grid only when the delete returns 1. Nothing happens without a selection.
        /// </summary>
        private void ExcluirVersaoLoja()
        {
            if (this.GridViewVersaoLoja.SelectedItem != null)
            {
                var idRegistro = (this.GridViewVersaoLoja.SelectedItem != null) ? Convert.ToInt32(((DataRow)this.GridViewVersaoLoja.SelectedItem)["ID_VERSAO_LOJA"]) : 0;
                managerParameters._WindowsAuthentication = ((ConfigFileService)gerenciador.DataContext).WindowsAuthentication;
                managerParameters._ServerDb = ((ConfigFileService)gerenciador.DataContext).ServerDB;
                managerParameters._UserDb = ((ConfigFileService)gerenciador.DataContext).UserDB;
                managerParameters._PwdUserDb = txtPwdDb.Password;
                managerParameters._DatabaseName = ((ConfigFileService)gerenciador.DataContext).Db;

                int retorno = 0;
                if (idRegistro > 0)
                {
                    retorno = managerParameters.DeleteVersaoLoja(idRegistro);
                }
                else
                {
                    MessageBox.Show("Selecione um Registro.", captionMessageBox, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }

                if (retorno == 1)
                {
                    btnEditVersaoLoja.Visibility = Visibility.Hidden;
                    btnDeleteVersaoLoja.Visibility = Visibility.Hidden;

                    LimparCamposVersaoLoja();
                    EsconderCamposVersaoLoja();

                    CarregaVersaoLoja();
                }
            }
        }

        /// <summary>
        /// Empties the three store version edit boxes.
        /// </summary>
        private void LimparCamposVersaoLoja()
        {
            txtVersao.Clear();
            txtCodigoFilial.Clear();
            txtFilial.Clear();
        }

        /// <summary>
        /// Shows the edit group with its labels, boxes and save button.
        /// </summary>
        private void VisualizarCamposVersaoLoja()
        {
            gbCadastroVersao.Visibility = Visibility.Visible;
            lblVesao.Visibility = Visibility.Visible;
            txtVersao.Visibility = Visibility.Visible;
            lblCodigoFilial.Visibility = Visibility.Visible;
            txtCodigoFilial.Visibility = Visibility.Visible;
            lblFilial.Visibility = Visibility.Visible;
            txtFilial.Visibility = Visibility.Visible;
            btnSaveVersaoLoja.Visibility = Visibility.Visible;
        }

        private void EsconderCamposVersaoLoja()
        {
            gbCadastroVersao.Visibility = Visibility.Hidden;
            lblVesao.Visibility = Visibility.Hidden;
            txtVersao.Visibility = Visibility.Hidden;
            lblCodigoFilial.Visibility = Visibility.Hidden;
            txtCodigoFilial.Visibility = Visibility.Hidden;
            lblFilial.Visibility = Visibility.Hidden;
            txtFilial.Visibility = Visibility.Hidden;
            btnSaveVersaoLoja.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Shows the edit form. The fields were already filled from the selected row.
        /// </summary>
        private void btnEditVersaoLoja_Click(object sender, RoutedEventArgs e)
        {
            VisualizarCamposVersaoLoja();
        }

        /// <summary>
        /// Copies the selected row into the edit boxes and shows the edit and delete buttons. An
        /// empty selection leaves the boxes unchanged.
        /// </summary>
        private void GridViewVersaoLoja_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            if (this.GridViewVersaoLoja.SelectedItem != null)
            {
                btnEditVersaoLoja.Visibility = Visibility.Visible;
                btnDeleteVersaoLoja.Visibility = Visibility.Visible;

                var selectedItems = (DataRow)this.GridViewVersaoLoja.SelectedItem;
                var ID_VERSAO = selectedItems["ID_VERSAO_LOJA"].ToString().Trim();
                txtVersao.Text = selectedItems["VERSAO"].ToString().Trim();
                txtCodigoFilial.Text = selectedItems["CODIGO_FILIAL"].ToString().Trim();
                txtFilial.Text = selectedItems["FILIAL"].ToString().Trim();
            }
        }

        private void btnDeleteVersaoLoja_Click(object sender, RoutedEventArgs e)
        {
            ExcluirVersaoLoja();
        }
        #endregion

        /// <summary>
        /// Choosing a database reloads the installation server and port for that connection.
        /// </summary>
        private void cboListDatabase_LostFocus(object sender, RoutedEventArgs e)
        {

            LoadDataServer();
        }
        #endregion
    }
}

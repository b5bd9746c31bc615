using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Beltaro.OmniPOS.Services.Monitor.ViewModels.MainWindow.Commands;
using Resources;
using SQLiteApp;

namespace Beltaro.OmniPOS.Services.Monitor.ViewModels.MainWindow
{
    /// <summary>
    /// The services monitor's main window: the point of sale's service and its web API service
    /// (started and stopped here), the service's threads as the monitor file (Monitor\Monitor.ctrl
    /// beside the services) tells them, their errors, and the day's sales of the point of sale's
    /// database, refreshed every RefreshSalesTime milliseconds.
    /// </summary>
    public class MainWindowViewModel : ModelBase.BindableBase
    {
        /// <summary>A message of the monitor, with the colours of its window.</summary>
        public class MessageWindowEventArgsMonitor : MessageWindowEventArgs
        {
            public Brush Background { get; set; }
            public Brush Foreground { get; set; }
        }

        /// <summary>The day's sales of one terminal of the point of sale's database.</summary>
        public class SalesTerminalClass
        {
            public int IdTerminal { get; set; }
            public int QtdeVendas { get; set; }
            public decimal ValorVendas { get; set; }
        }

        private const string WebApiServiceName = "BeltaroOmniPOSWebAPI";

        private readonly Tools _Tools = new Tools();
        private readonly DispatcherTimer _RefreshTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
        private ServiceControllerStatus? _BeltaroOmniPOSServiceOn;
        private ServiceControllerStatus? _BeltaroOmniPOSWebApiServiceOn;
        private int _UserControl;
        private int _RefreshSalesTime;
        private string _DatabaseFile;
        private ObservableCollection<SalesTerminalClass> _Sales = new ObservableCollection<SalesTerminalClass>();
        private decimal _TotalSales;

        public MainWindowViewModel()
        {
            int refreshSalesTime;
            _RefreshSalesTime = int.TryParse(ConfigurationFile.Get("RefreshSalesTime"), out refreshSalesTime) && refreshSalesTime > 0 ? refreshSalesTime : 5000;

            DatabaseManagement = new DatabaseManagementClass(null) { ServiceThreadName = "DatabaseManagement", MainWindow = this };
            MaintenanceManagement = new MaintenanceManagementClass(null) { ServiceThreadName = "MaintenanceManagement", MainWindow = this };
            DownloadMediaManagement = new DownloadMediaManagementClass(null) { ServiceThreadName = "DownloadMediaManagement", MainWindow = this };

            DatabaseBeltaroOmniPOSInformationsTimer = new System.Timers.Timer(_RefreshSalesTime) { AutoReset = false };
            DatabaseBeltaroOmniPOSInformationsTimer.Elapsed += (sender, e) => RefreshSales();
            _RefreshTimer.Tick += (sender, e) => Refresh();

            ExecuteCmd = new ExecuteCommand(this);
            DetalhesCmd = new DetalhesCommand(this);
            RefreshSalesCmd = new RefreshSalesCommand(this);
            RefreshSalesTimeGrowShrinkCmd = new RefreshSalesTimeGrowShrinkCommand(this);
            StartStopServiceCmd = new StartStopServiceCommand(this);
            MinMaxCloseCmd = new MinMaxCloseCommand(this);
            ChangeUserControlCmd = new ChangeUserControlCommand(this);
            NewRequestIdCmd = new NewRequestIdCommand(this);
            ServiceThreadErrosCmd = new ServiceThreadErrosCommand(this);
        }

        #region Commands

        public ICommand ExecuteCmd { get; set; }
        public ICommand DetalhesCmd { get; set; }
        public ICommand RefreshSalesCmd { get; set; }
        public ICommand RefreshSalesTimeGrowShrinkCmd { get; set; }
        public ICommand StartStopServiceCmd { get; set; }
        public ICommand MinMaxCloseCmd { get; set; }
        public ICommand ChangeUserControlCmd { get; set; }
        public ICommand NewRequestIdCmd { get; set; }
        public ICommand ServiceThreadErrosCmd { get; set; }

        #endregion

        #region Properties

        /// <summary>The main window, which sets itself here when it is made.</summary>
        public static MainWindowView MainWindow { get; set; }

        public MainWindowView MainWindowView
        {
            get { return MainWindow; }
        }

        /// <summary>The file through which the services and the monitor talk (as the services name it).</summary>
        public string MonitorFile
        {
            get { return String.Format("{0}\\Monitor\\Monitor.ctrl", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)); }
        }

        /// <summary>The window's place and state when the configuration file has none.</summary>
        public double WindowTop { get; set; } = -1d;
        public double WindowLeft { get; set; } = -1d;
        public WindowState WindowState { get; set; } = WindowState.Normal;

        /// <summary>The window's corners while it is not maximized.</summary>
        public CornerRadius BorderCornerRadiusAnt { get; set; }

        public ServiceControllerStatus? BeltaroOmniPOSServiceOn
        {
            get { return _BeltaroOmniPOSServiceOn; }
            set { SetProperty(ref _BeltaroOmniPOSServiceOn, value); }
        }

        public ServiceControllerStatus? BeltaroOmniPOSWebApiServiceOn
        {
            get { return _BeltaroOmniPOSWebApiServiceOn; }
            set { SetProperty(ref _BeltaroOmniPOSWebApiServiceOn, value); }
        }

        /// <summary>The panel shown: 0 the threads, 1 the sales.</summary>
        public int UserControl
        {
            get { return _UserControl; }
            set { SetProperty(ref _UserControl, value); }
        }

        public DatabaseManagementClass DatabaseManagement { get; private set; }
        public MaintenanceManagementClass MaintenanceManagement { get; private set; }
        public DownloadMediaManagementClass DownloadMediaManagement { get; private set; }

        /// <summary>Refreshes the sales; it runs once each time it is started.</summary>
        public System.Timers.Timer DatabaseBeltaroOmniPOSInformationsTimer { get; private set; }

        /// <summary>Milliseconds between two refreshes of the sales, kept in the configuration file.</summary>
        public int RefreshSalesTime
        {
            get { return _RefreshSalesTime; }
            set
            {
                if (!SetProperty(ref _RefreshSalesTime, value))
                    return;
                ConfigurationFile.Set("RefreshSalesTime", value.ToString());
            }
        }

        /// <summary>The point of sale's database, as the service writes it in the monitor file.</summary>
        public string DatabaseFile
        {
            get { return _DatabaseFile; }
            set { SetProperty(ref _DatabaseFile, value); }
        }

        public ObservableCollection<SalesTerminalClass> Sales
        {
            get { return _Sales; }
            set { SetProperty(ref _Sales, value); }
        }

        public decimal TotalSales
        {
            get { return _TotalSales; }
            set { SetProperty(ref _TotalSales, value); }
        }

        #endregion

        #region Window

        /// <summary>
        /// Makes the monitor file (the services write into it only while it exists), shows the
        /// state of the services and threads every second and starts the sales refresh.
        /// </summary>
        public void MainWindowViewLoaded(object sender)
        {
            BorderCornerRadiusAnt = MainWindowView.BorderCornerRadius;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(MonitorFile));
                if (!File.Exists(MonitorFile))
                    File.WriteAllText(MonitorFile, "");
            }
            catch (Exception ex)
            {
                MessageWindow(MainWindowView, new MessageWindowEventArgsMonitor { Message = ex.Message });
            }
            Refresh();
            _RefreshTimer.Start();
            DatabaseBeltaroOmniPOSInformationsTimer.Start();
        }

        public void MainWindowViewUnloaded(object sender)
        {
            _RefreshTimer.Stop();
            DatabaseBeltaroOmniPOSInformationsTimer.Stop();
        }

        public void MainWindowViewClosed(object sender)
        {
            MainWindowViewUnloaded(sender);
            DatabaseModel.SecundaryConnection?.Close();
            DatabaseModel.SecundaryConnection = null;
        }

        /// <summary>
        /// Shows a message over owner and returns the button pressed (the message window's
        /// returns carry the same numbers as MessageBoxResult).
        /// </summary>
        public MessageBoxResult MessageWindow(Window owner, MessageWindowEventArgsMonitor args)
        {
            _Tools.MessageWindow(owner, args, args.Background, args.Foreground);
            return (MessageBoxResult)(int)args.Return;
        }

        #endregion

        #region Monitor

        /// <summary>
        /// Reads key of section in the monitor file: the value the service wrote before its
        /// "/[*]\" time stamp, as T. A missing or empty value gives " " for a string, false, 0 or
        /// DateTime.MinValue; error is true when the file could not be read.
        /// </summary>
        public static T ReadMonitor<T>(string section, string key, string monitorFile, out bool error)
        {
            DateTime? dateTime;
            return ReadMonitor<T>(section, key, monitorFile, out error, out dateTime);
        }

        /// <summary>As ReadMonitor, giving the time the service wrote the value (null without one).</summary>
        public static T ReadMonitor<T>(string section, string key, string monitorFile, out DateTime? dateTime)
        {
            bool error;
            return ReadMonitor<T>(section, key, monitorFile, out error, out dateTime);
        }

        public static T ReadMonitor<T>(string section, string key, string monitorFile, out bool error, out DateTime? dateTime)
        {
            error = false;
            dateTime = null;
            var value = "";

            if (File.Exists(monitorFile))
            {
                try
                {
                    if (!ProfileTools.GetProfileString(out value, section, key, "", monitorFile, true))
                    {
                        error = true;
                        value = "";
                    }

                    // The service writes its values wrapped in "|#|" (ProfileTools' one-line form).
                    value = value.Replace("|#|", "");

                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        int stamp = value.LastIndexOf("/[*]\\", StringComparison.Ordinal);
                        if (stamp > -1)
                        {
                            DateTime written;
                            if (DateTime.TryParseExact(value.Substring(stamp + 5), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out written))
                                dateTime = written;
                            value = value.Substring(0, stamp);
                        }

                        if (typeof(T) == typeof(TimeSpan))
                        {
                            int seconds;
                            int.TryParse(value, out seconds);
                            return (T)(object)new TimeSpan(0, 0, seconds);
                        }

                        if (!string.IsNullOrWhiteSpace(value))
                            return (T)Convert.ChangeType(value, typeof(T));
                    }
                }
                catch (Exception)
                {
                    error = true;
                    value = "";
                }
            }

            if (typeof(T) == typeof(string))
                return (T)(object)" ";
            if (typeof(T) == typeof(DateTime))
                return (T)(object)DateTime.MinValue;
            return default(T);
        }

        /// <summary>The rows of sql on connection.</summary>
        public static List<T> Select<T>(string sql, SQLiteConnection connection) where T : new()
        {
            return connection.Query<T>(sql);
        }

        /// <summary>
        /// The state of both services and of the threads; the database the service names in the
        /// monitor file is opened for the threads' errors and the sales.
        /// </summary>
        private void Refresh()
        {
            BeltaroOmniPOSServiceOn = ServicesTools.VerifyWindowsServiceStarted(null);
            BeltaroOmniPOSWebApiServiceOn = ServicesTools.VerifyWindowsServiceStarted(WebApiServiceName);

            bool error;
            var databaseFile = ReadMonitor<string>("Main", "DatabaseFile", MonitorFile, out error).Trim();
            if (databaseFile.Length > 0 && databaseFile != DatabaseFile && File.Exists(databaseFile))
            {
                DatabaseModel.SecundaryConnection?.Close();
                DatabaseModel.SecundaryConnection = new SQLiteConnection(databaseFile, SQLiteOpenFlags.ReadOnly, false);
                DatabaseFile = databaseFile;
            }

            bool stopped = BeltaroOmniPOSServiceOn != ServiceControllerStatus.Running;
            foreach (ServicesThreadsClass thread in new ServicesThreadsClass[] { DatabaseManagement, MaintenanceManagement, DownloadMediaManagement })
            {
                thread.ServiceControllerStatus = BeltaroOmniPOSServiceOn;
                thread.On = ReadMonitor<bool>(thread.ServiceThreadName, "On", MonitorFile, out error);
            }
            DatabaseManagement.RefreshExclusivProperties(stopped);
            MaintenanceManagement.RefreshExclusivProperties(stopped);
            DownloadMediaManagement.RefreshExclusivProperties(stopped);
        }

        /// <summary>
        /// The day's finished sales by terminal (through their cash register control), then the
        /// timer starts again for the next refresh.
        /// </summary>
        private void RefreshSales()
        {
            try
            {
                var connection = DatabaseModel.SecundaryConnection;
                if (connection != null)
                {
                    var sales = connection.Query<SalesTerminalClass>(
                        @"Select B.ID_TERMINAL As IdTerminal, Count(*) As QtdeVendas, Sum(A.VALOR_TOTAL) As ValorVendas
                            From LJV_ATENDIMENTO A Inner Join LJV_CAIXA_CTRL B On A.ID_CAIXA_CTRL = B.ID_CAIXA_CTRL
                           Where Date(A.DATA_ATENDIMENTO) = Date(?) And A.LX_STATUS_ATENDIMENTO = ?
                           Group By B.ID_TERMINAL
                           Order By B.ID_TERMINAL", DateTime.Today, 2);
                    Application.Current?.Dispatcher.Invoke(() =>
                    {
                        Sales = new ObservableCollection<SalesTerminalClass>(sales);
                        TotalSales = sales.Sum(it => it.ValorVendas);
                    });
                }
            }
            catch (Exception)
            {
            }
            DatabaseBeltaroOmniPOSInformationsTimer.Interval = RefreshSalesTime;
            DatabaseBeltaroOmniPOSInformationsTimer.Start();
        }

        #endregion
    }
}

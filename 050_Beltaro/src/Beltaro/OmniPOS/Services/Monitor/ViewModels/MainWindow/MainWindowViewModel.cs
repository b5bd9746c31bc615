using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceProcess;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Beltaro.OmniPOS.Services.Monitor.ViewModels.MainWindow.Commands;
using Resources;

namespace Beltaro.OmniPOS.Services.Monitor.ViewModels.MainWindow
{
    /// <summary>
    /// View model of the monitor's main window: the state of BeltaroOmniPOSService and
    /// BeltaroOmniPOSWebAPI, the service threads read from the monitor control file
    /// (Monitor\Monitor.ctrl beside the program, which the service also reads and writes), and
    /// the timer that refreshes them every RefreshSalesTime milliseconds.
    /// </summary>
    public class MainWindowViewModel : ModelBase.BindableBase
    {
        #region Declarations
        private int _UserControl;
        private int _RefreshSalesTime = 5000;
        private ServiceControllerStatus? _BeltaroOmniPOSServiceOn;
        private ServiceControllerStatus? _BeltaroOmniPOSWebApiServiceOn;
        private DatabaseManagementClass _DatabaseManagement;
        private MaintenanceManagementClass _MaintenanceManagement;
        private DownloadMediaManagementClass _DownloadMediaManagement;
        #endregion

        public MainWindowViewModel()
        {
            ServicesThreadsClass.MainWindow = this;
            MonitorFile = String.Format("{0}\\Monitor\\Monitor.ctrl", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'));
            WindowTop = -1;
            WindowLeft = -1;

            DatabaseBeltaroOmniPOSInformationsTimer = new System.Timers.Timer(RefreshSalesTime) { AutoReset = false };
            DatabaseBeltaroOmniPOSInformationsTimer.Elapsed += DatabaseBeltaroOmniPOSInformationsTimer_Elapsed;

            ChangeUserControlCmd = new ChangeUserControlCommand(this);
            ExecuteCmd = new ExecuteCommand(this);
            DetalhesCmd = new DetalhesCommand(this);
            RefreshSalesCmd = new RefreshSalesCommand(this);
            RefreshSalesTimeGrowShrinkCmd = new RefreshSalesTimeGrowShrinkCommand(this);
            StartStopServiceCmd = new StartStopServiceCommand(this);
            MinMaxCloseCmd = new MinMaxCloseCommand(this);
            NewRequestIdCmd = new NewRequestIdCommand(this);
            ServiceThreadErrosCmd = new ServiceThreadErrosCommand(this);
        }

        #region Commands
        public ICommand ChangeUserControlCmd { get; set; }
        public ICommand ExecuteCmd { get; set; }
        public ICommand DetalhesCmd { get; set; }
        public ICommand RefreshSalesCmd { get; set; }
        public ICommand RefreshSalesTimeGrowShrinkCmd { get; set; }
        public ICommand StartStopServiceCmd { get; set; }
        public ICommand MinMaxCloseCmd { get; set; }
        public ICommand NewRequestIdCmd { get; set; }
        public ICommand ServiceThreadErrosCmd { get; set; }
        #endregion

        #region Properties
        /// <summary>
        /// The main window; its constructor sets it.
        /// </summary>
        public static MainWindowView MainWindow { get; set; }
        public MainWindowView MainWindowView { get { return MainWindow; } }

        public string MonitorFile { get; set; }
        public double WindowTop { get; set; }
        public double WindowLeft { get; set; }
        /// <summary>
        /// State of the window when none is saved in the configuration.
        /// </summary>
        public WindowState WindowState { get { return WindowState.Normal; } }
        /// <summary>
        /// Corner radius restored when the window leaves the maximized state (MainWindowClass's
        /// default).
        /// </summary>
        public CornerRadius BorderCornerRadiusAnt { get { return new CornerRadius(20.0); } }
        public System.Timers.Timer DatabaseBeltaroOmniPOSInformationsTimer { get; private set; }

        /// <summary>
        /// Index of the panel shown (ChangeUserControlCommand).
        /// </summary>
        public int UserControl
        {
            get { return _UserControl; }
            set { SetProperty(ref _UserControl, value); }
        }
        /// <summary>
        /// Refresh interval in milliseconds.
        /// </summary>
        public int RefreshSalesTime
        {
            get { return _RefreshSalesTime; }
            set { SetProperty(ref _RefreshSalesTime, value); }
        }
        /// <summary>
        /// State of BeltaroOmniPOSService; null when it cannot be queried.
        /// </summary>
        public ServiceControllerStatus? BeltaroOmniPOSServiceOn
        {
            get { return _BeltaroOmniPOSServiceOn; }
            set { SetProperty(ref _BeltaroOmniPOSServiceOn, value); }
        }
        /// <summary>
        /// State of BeltaroOmniPOSWebAPI; null when it cannot be queried.
        /// </summary>
        public ServiceControllerStatus? BeltaroOmniPOSWebApiServiceOn
        {
            get { return _BeltaroOmniPOSWebApiServiceOn; }
            set { SetProperty(ref _BeltaroOmniPOSWebApiServiceOn, value); }
        }
        public DatabaseManagementClass DatabaseManagement
        {
            get { return _DatabaseManagement; }
            set { SetProperty(ref _DatabaseManagement, value); }
        }
        public MaintenanceManagementClass MaintenanceManagement
        {
            get { return _MaintenanceManagement; }
            set { SetProperty(ref _MaintenanceManagement, value); }
        }
        public DownloadMediaManagementClass DownloadMediaManagement
        {
            get { return _DownloadMediaManagement; }
            set { SetProperty(ref _DownloadMediaManagement, value); }
        }
        #endregion

        #region Window events
        public void MainWindowViewLoaded(object sender)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(MonitorFile));
            if (!File.Exists(MonitorFile))
                File.WriteAllText(MonitorFile, "");

            BeltaroOmniPOSServiceOn = ServicesTools.VerifyWindowsServiceStarted(null);
            DatabaseManagement = new DatabaseManagementClass(BeltaroOmniPOSServiceOn) { ServiceThreadName = "DatabaseManagement" };
            MaintenanceManagement = new MaintenanceManagementClass(BeltaroOmniPOSServiceOn) { ServiceThreadName = "MaintenanceManagement" };
            DownloadMediaManagement = new DownloadMediaManagementClass(BeltaroOmniPOSServiceOn) { ServiceThreadName = "DownloadMediaManagement" };

            DatabaseBeltaroOmniPOSInformationsTimer.Interval = 1;
            DatabaseBeltaroOmniPOSInformationsTimer.Start();
        }

        public void MainWindowViewUnloaded(object sender)
        {
            DatabaseBeltaroOmniPOSInformationsTimer.Stop();
        }

        public void MainWindowViewClosed(object sender)
        {
            DatabaseBeltaroOmniPOSInformationsTimer.Stop();
            SQLiteApp.DatabaseModel.SecundaryConnection?.Close();
            SQLiteApp.DatabaseModel.SecundaryConnection = null;
        }

        /// <summary>
        /// Refreshes the services' state and the threads, then waits RefreshSalesTime again.
        /// </summary>
        private void DatabaseBeltaroOmniPOSInformationsTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                BeltaroOmniPOSServiceOn = ServicesTools.VerifyWindowsServiceStarted(null);
                BeltaroOmniPOSWebApiServiceOn = ServicesTools.VerifyWindowsServiceStarted("BeltaroOmniPOSWebAPI");

                // The service writes the point of sale's database file into the "Main" section.
                var error = false;
                var databaseFile = ReadMonitor<string>("Main", "DatabaseFile", MonitorFile, out error).Trim();
                if (SQLiteApp.DatabaseModel.SecundaryConnection == null && !error && File.Exists(databaseFile))
                    SQLiteApp.DatabaseModel.SecundaryConnection = new SQLiteApp.SQLiteConnection(databaseFile, false);

                var clear = BeltaroOmniPOSServiceOn != ServiceControllerStatus.Running;
                foreach (var serviceThread in new ServicesThreadsClass[] { DatabaseManagement, MaintenanceManagement, DownloadMediaManagement })
                {
                    if (serviceThread == null)
                        continue;
                    serviceThread.ServiceControllerStatus = BeltaroOmniPOSServiceOn;
                    serviceThread.On = ReadMonitor<bool>(serviceThread.ServiceThreadName, "On", MonitorFile, out error);
                    serviceThread.RefreshErrors();
                }
                DatabaseManagement?.RefreshExclusivProperties(clear);
                MaintenanceManagement?.RefreshExclusivProperties(clear);
                DownloadMediaManagement?.RefreshExclusivProperties(clear);
            }
            finally
            {
                DatabaseBeltaroOmniPOSInformationsTimer.Interval = RefreshSalesTime;
                DatabaseBeltaroOmniPOSInformationsTimer.Start();
            }
        }
        #endregion

        #region Message window
        /// <summary>
        /// Message of the monitor, with its own colours.
        /// </summary>
        public class MessageWindowEventArgsMonitor : MessageWindowEventArgs
        {
            public Brush Background { get; set; }
            public Brush Foreground { get; set; }
        }

        /// <summary>
        /// Shows the message over the window and returns the button pressed.
        /// </summary>
        public MessageBoxResult MessageWindow(Window window, MessageWindowEventArgsMonitor args)
        {
            new Tools().MessageWindow(window, args, args.Background, args.Foreground);

            // MessageWindowReturn and MessageBoxResult share the values of None, OK, Cancel, Yes
            // and No.
            return (MessageBoxResult)(int)args.Return;
        }
        #endregion

        #region Monitor file
        /// <summary>
        /// Reads an entry of the monitor control file. A value is stored as "value/[*]\" plus the
        /// time it was written. A missing, empty or unreadable entry gives " " for string, false
        /// for bool and 0 for numbers; error tells that the file could not be read or the value
        /// not converted.
        /// </summary>
        public static T ReadMonitor<T>(string section, string key, string fileName, out bool error)
        {
            DateTime? dateTime;
            return ReadMonitor<T>(section, key, fileName, out error, out dateTime);
        }

        /// <summary>
        /// As above, giving the time the entry was written (null without one).
        /// </summary>
        public static T ReadMonitor<T>(string section, string key, string fileName, out DateTime? dateTime)
        {
            bool error;
            return ReadMonitor<T>(section, key, fileName, out error, out dateTime);
        }

        private static T ReadMonitor<T>(string section, string key, string fileName, out bool error, out DateTime? dateTime)
        {
            dateTime = null;
            error = false;
            var value = "";

            if (File.Exists(fileName))
            {
                try
                {
                    if (!ProfileTools.GetProfileString(out value, section, key, "", fileName, true, false))
                    {
                        error = true;
                        value = "";
                    }

                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        if (value.At("/[*]\\") > -1)
                        {
                            dateTime = (DateTime)Convert.ChangeType(value.Right(value.Length - (value.Rat("/[*]\\") + 5)), typeof(DateTime));
                            value = value.Left(value.Rat("/[*]\\"));
                        }

                        return (T)Convert.ChangeType(value, typeof(T));
                    }
                }
                catch (Exception)
                {
                    error = true;
                    value = "";
                }
            }
            else
            {
                error = true;
            }

            if (typeof(T) == typeof(string))
                return (T)(object)" ";
            return default(T);
        }

        /// <summary>
        /// Writes an entry of the monitor control file, stamped with the time of writing.
        /// </summary>
        public static void WriteMonitor(string section, string key, object value, string fileName)
        {
            var errorMessage = "";
            var text = value == null ? "" : value.ToString();
            ProfileTools.SetProfileString(out errorMessage, section, key, text + (string.IsNullOrWhiteSpace(text) ? "" : $"/[*]\\{String.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now)}"), fileName, false, false);
        }
        #endregion

        /// <summary>
        /// Rows of a query, one object of T a row.
        /// </summary>
        public static List<T> Select<T>(string sql, SQLite.SQLiteConnection connection) where T : new()
        {
            return connection.Query<T>(sql);
        }
    }
}

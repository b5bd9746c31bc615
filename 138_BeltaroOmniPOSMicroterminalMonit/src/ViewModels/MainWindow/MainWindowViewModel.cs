using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Beltaro.OmniPOS.Microterminal.ModelBase;
using Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.MainWindow.Commands;
using Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.MainWindow.Events.MainWindowViewEvents;
using Beltaro.OmniPOS.Microterminal.Resources;

namespace Beltaro.OmniPOS.Microterminal.Monitor
{
    /// <summary>
    /// The microterminal monitor's window: the terminals and their state (from the terminals'
    /// control file, refreshed every second), the service's state and its start, the
    /// configuration, the error lists and the search for RS-485 terminals.
    /// </summary>
    public class MainWindowViewModel : BindableBase
    {
        private const string ApplicationProgram = "Beltaro.OmniPOS.Microterminal.App.exe";
        private DispatcherTimer _Timer;

        /// <summary>The monitor's window (set by MainWindowView), owner of its dialogs.</summary>
        public static Window MainWindow { get; set; }

        public MainWindowView MainWindowView => MainWindow as MainWindowView;

        /// <summary>The window's place and state when none was kept (-1: centred).</summary>
        public double WindowTop { get; set; } = -1;
        public double WindowLeft { get; set; } = -1;
        public WindowState WindowState { get; set; } = WindowState.Normal;

        private string _ErrorMessage;
        public string ErrorMessage { get => _ErrorMessage; set => SetProperty(ref _ErrorMessage, value); }
        private bool _ErrorMessageVisible;
        public bool ErrorMessageVisible { get => _ErrorMessageVisible; set => SetProperty(ref _ErrorMessageVisible, value); }
        private TextAlignment _MessageTextAlignment = TextAlignment.Justify;
        public TextAlignment MessageTextAlignment { get => _MessageTextAlignment; set => SetProperty(ref _MessageTextAlignment, value); }

        /// <summary>The flows run in the launcher application instead of the service (parameter IsApplication).</summary>
        public bool IsApplication => ParametersTools.GetParameter<bool>("IsApplication", false, true);

        /// <summary>A search for RS-485 terminals was started; ScanComOnCount counts the refreshes since.</summary>
        public bool ScanComOn { get; set; }
        public int ScanComOnCount { get; set; }

        private bool _ServiceRunning;
        public bool ServiceRunning { get => _ServiceRunning; set => SetProperty(ref _ServiceRunning, value); }

        private ObservableCollection<Tables.MicroterminalStorage> _Microterminals = new ObservableCollection<Tables.MicroterminalStorage>();
        public ObservableCollection<Tables.MicroterminalStorage> Microterminals { get => _Microterminals; set => SetProperty(ref _Microterminals, value); }

        public ICommand OkCommand { get; }
        public ICommand MinCommand { get; }
        public ICommand ConfigCommand { get; }
        public ICommand ErrorListCommand { get; }
        public ICommand RefreshMicroterminalsCommand { get; }
        public ICommand ShowInfoWindowCommand { get; }
        public ICommand StartServiceCommand { get; }
        public ICommand MainWindowViewLoadedEvent { get; }
        public ICommand MainWindowViewUnloadedEvent { get; }
        public ICommand MainWindowViewClosedEvent { get; }

        public MainWindowViewModel()
        {
            OkCommand = new OkCommand(this);
            MinCommand = new MinCommand(this);
            ConfigCommand = new ConfigCommand(this);
            ErrorListCommand = new ErrorListCommand(this);
            RefreshMicroterminalsCommand = new RefreshMicroterminalsCommand(this);
            ShowInfoWindowCommand = new ShowInfoWindowCommand(this);
            StartServiceCommand = new StartServiceCommand(this);
            MainWindowViewLoadedEvent = new MainWindowViewLoadedEvent(this);
            MainWindowViewUnloadedEvent = new MainWindowViewUnloadedEvent(this);
            MainWindowViewClosedEvent = new MainWindowViewClosedEvent(this);
        }

        /// <summary>Shows the terminals' state now and every second.</summary>
        public void MainWindowViewLoaded(object parameter)
        {
            RefreshMicroterminals();
            _Timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
            _Timer.Tick += (sender, e) => RefreshMicroterminals();
            _Timer.Start();
        }

        public void MainWindowViewUnloaded(object parameter)
        {
            _Timer?.Stop();
        }

        public void MainWindowViewClosed(object parameter)
        {
            _Timer?.Stop();
            _Timer = null;
        }

        private void RefreshMicroterminals()
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TerminalsControl", "Terminals.ctrl");
            Microterminals = new ObservableCollection<Tables.MicroterminalStorage>(Tools.GetMicroterminalStorage(file));
            ServiceRunning = Tools.VerifyService();
            if (ScanComOn)
                ScanComOnCount++;
        }

        /// <summary>The configuration window: models, terminals and the point of sale's database folder.</summary>
        public void Config()
        {
            var view = new ConfigView { Owner = MainWindow, DataContext = new ConfigViewModel() };
            view.ShowDialog();
        }

        /// <summary>Starts the flows: the launcher application (application), or else the service.</summary>
        public void StartServiceOrApplication(bool application)
        {
            if (application)
            {
                var program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ApplicationProgram);
                if (Process.GetProcessesByName(Path.GetFileNameWithoutExtension(ApplicationProgram)).Length == 0)
                    Process.Start(program);
            }
            else if (!Tools.VerifyService())
                Tools.StartService();
            ServiceRunning = Tools.VerifyService();
        }
    }
}

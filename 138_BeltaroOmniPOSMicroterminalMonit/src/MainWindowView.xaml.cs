/*
 * Restores the main window's position and state from the configuration file when the window loads,
 * and saves them back while the user drags it. The constructor publishes the window through
 * MainWindowViewModel.MainWindow, records the application base directory and subscribes the
 * lifecycle handlers. Loaded, Unloaded and Closed each forward to the matching method of the
 * MainWindowViewModel held in DataContext, so that view model must be the DataContext before these
 * events fire.
 */
using System;
using System.Windows;
using System.Threading;
using System.Windows.Interop;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Forms;
using Beltaro.OmniPOS.Microterminal.Monitor.Business;
using System.ServiceProcess;

namespace Beltaro.OmniPOS.Microterminal.Monitor
{
    public partial class MainWindowView : Window
    {
        #region Constructors

        public MainWindowView()
        {
            InitializeComponent();
            // Set before the window loads so MsgBox can size and center its dialogs against this
            // window.
            MainWindowViewModel.MainWindow = this;
            EnvironmentBase.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Loaded += MainWindowView_Loaded;
            Unloaded += MainWindowView_Unloaded;
            Closed += MainWindowView_Closed;
        }

        #endregion

        #region Events

        private void MainWindowView_Loaded(object sender, EventArgs e)
        {
            // The screen holding the window supplies the working area used to center it when no
            // position is saved.
            var currentScreen = Screen.FromHandle(new WindowInteropHelper(this).Handle);
            currentScreen.ToString();

            var windowTop = ((sender as MainWindowView).DataContext as MainWindowViewModel).WindowTop;
            var windowTopInFile = ConfigurationFile.Get("WindowTop");
            Double.TryParse(windowTopInFile, out windowTop);
            // An empty or missing entry becomes -1, which triggers centering, while an unparsable
            // entry leaves 0 from TryParse. Example: a working area height of 1040 and a Height of
            // 600 give Top = (1040 - 600) / 2 = 220.
            var windowTopDoubleValue = String.IsNullOrEmpty(windowTopInFile) ? -1 : windowTop;

            if (windowTopDoubleValue == -1)
                windowTopDoubleValue = (currentScreen.WorkingArea.Height - Height) / 2;

            Top = windowTopDoubleValue;

            var windowLeft = ((sender as MainWindowView).DataContext as MainWindowViewModel).WindowLeft;
            var windowLeftInFile = ConfigurationFile.Get("WindowLeft");
            Double.TryParse(windowLeftInFile, out windowLeft);
            var windowLeftDoubleValue = String.IsNullOrEmpty(windowLeftInFile) ? -1 : windowLeft;

            if (windowLeftDoubleValue == -1)
                windowLeftDoubleValue = (currentScreen.WorkingArea.Width - Width) / 2;

            Left = windowLeftDoubleValue;

            var windowState = ((sender as MainWindowView).DataContext as MainWindowViewModel).WindowState;
            var windowStateInFile = ConfigurationFile.Get("WindowState");
            Int32 windowStateInt32 = 0;
            Int32.TryParse(windowStateInFile, out windowStateInt32);

            // With no saved entry the view model's state is kept; otherwise the stored integer is
            // cast, and an unparsable one yields 0, WindowState.Normal.
            WindowState = String.IsNullOrEmpty(windowStateInFile) ? windowState : (WindowState)windowStateInt32;

            ((sender as MainWindowView).DataContext as MainWindowViewModel).MainWindowViewLoaded(sender);
        }

        private void MainWindowView_Unloaded(object sender, EventArgs e)
        {
            (DataContext as MainWindowViewModel).MainWindowViewUnloaded(sender);
        }

        private void MainWindowView_Closed(object sender, EventArgs e)
        {
            (DataContext as MainWindowViewModel).MainWindowViewClosed(sender);
        }

        /// <summary>
        /// Saves size, position and state on every call, then starts a drag only while the left
        /// button is down; the saved WindowTop, WindowLeft and WindowState are what the Loaded
        /// handler reads back.
        /// </summary>
        private void MoveWindow(object sender, System.Windows.Input.MouseEventArgs e)
        {
            ConfigurationFile.Set("WindowMinWidth", Width.ToString());
            ConfigurationFile.Set("WindowMinHeight", Height.ToString());
            ConfigurationFile.Set("WindowTop", Top.ToString());
            ConfigurationFile.Set("WindowLeft", Left.ToString());
            ConfigurationFile.Set("WindowState", ((Int32)WindowState).ToString());

            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }

        #endregion
    }
}

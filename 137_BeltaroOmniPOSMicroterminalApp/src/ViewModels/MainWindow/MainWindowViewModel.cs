using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Beltaro.OmniPOS.Microterminal.App.ViewModels.MainWindow.Commands;
using Beltaro.OmniPOS.Microterminal.App.ViewModels.MainWindow.Events.MainWindowViewEvents;
using Beltaro.OmniPOS.Microterminal.ModelBase;

namespace Beltaro.OmniPOS.Microterminal.App
{
    /// <summary>
    /// The microterminal launcher's tray window: it shows the tray icon and its menu (OK, minimize,
    /// exit, open the monitor) and keeps where the window was.
    /// </summary>
    public class MainWindowViewModel : BindableBase
    {
        private const string MonitorProgram = "Beltaro.OmniPOS.Microterminal.Monitor.exe";

        /// <summary>The launcher's window (set by MainWindowView), owner of its message boxes.</summary>
        public static Window MainWindow { get; set; }

        public MainWindowView MainWindowView => MainWindow as MainWindowView;

        /// <summary>The window's place when none was kept (-1: centred).</summary>
        public double WindowTop { get; set; } = -1;
        public double WindowLeft { get; set; } = -1;

        public ICommand OkCommand { get; }
        public ICommand MinCommand { get; }
        public ICommand ExitButtonClickCommand { get; }
        public ICommand LaunchMunitorCommand { get; }
        public ICommand PopupMenuCloseCommand { get; }
        public ICommand MainWindowViewLoadedEvent { get; }
        public ICommand MainWindowViewUnloadedEvent { get; }
        public ICommand MainWindowViewClosedEvent { get; }

        public MainWindowViewModel()
        {
            OkCommand = new OkCommand(this);
            MinCommand = new MinCommand(this);
            ExitButtonClickCommand = new ExitButtonClickCommand(this);
            LaunchMunitorCommand = new LaunchMunitorCommand(this);
            PopupMenuCloseCommand = new PopupMenuCloseCommand(this);
            MainWindowViewLoadedEvent = new MainWindowViewLoadedEvent(this);
            MainWindowViewUnloadedEvent = new MainWindowViewUnloadedEvent(this);
            MainWindowViewClosedEvent = new MainWindowViewClosedEvent(this);
        }

        /// <summary>Puts the launcher in the tray: a click on its icon opens the menu.</summary>
        public void MainWindowViewLoaded(object parameter)
        {
            var view = MainWindowView;
            if (view == null || view.NotifyIcon != null)
                return;
            view.NotifyIcon = new System.Windows.Forms.NotifyIcon
            {
                Text = "Beltaro OmniPOS Microterminal",
                Icon = System.Drawing.SystemIcons.Application,
                Visible = true
            };
            view.NotifyIcon.MouseClick += (sender, e) =>
            {
                if (view.FindName("TrayIconContextMenu") is Popup popup)
                    popup.IsOpen = true;
            };
        }

        public void MainWindowViewUnloaded(object parameter)
        {
            PopupMenuClose();
        }

        /// <summary>Takes the tray icon away.</summary>
        public void MainWindowViewClosed(object parameter)
        {
            var view = MainWindowView;
            if (view?.NotifyIcon == null)
                return;
            view.NotifyIcon.Visible = false;
            view.NotifyIcon.Dispose();
            view.NotifyIcon = null;
        }

        /// <summary>Asks whether to leave the launcher.</summary>
        public void ExitButtonClick()
        {
            Exit(MsgBox.Show("Deseja sair do Beltaro OmniPOS Microterminal?", "Sair", MsgBoxButtonsToDisplay.YesNo, MsgBoxIcon.Question));
        }

        /// <summary>Closes the launcher when the answer is yes.</summary>
        public void Exit(MsgBoxReturn answer)
        {
            PopupMenuClose();
            if (answer == MsgBoxReturn.Yes)
                MainWindow?.Close();
        }

        /// <summary>Starts the microterminal monitor, installed beside the launcher.</summary>
        public void LaunchMunitor()
        {
            PopupMenuClose();
            var monitor = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MonitorProgram);
            if (!File.Exists(monitor))
            {
                MsgBox.Show($"O monitor de microterminais não foi encontrado:\n{monitor}", "Monitor", MsgBoxButtonsToDisplay.Ok, MsgBoxIcon.Warning);
                return;
            }
            Process.Start(monitor);
        }

        public void PopupMenuClose()
        {
            if (MainWindowView?.FindName("TrayIconContextMenu") is Popup popup)
                popup.IsOpen = false;
        }
    }
}

/*
 * Wraps MainWindowViewModel.MainWindowViewLoaded as an ICommand and passes the command parameter
 * through unchanged as the sender argument. It can always execute. The window's code-behind calls
 * the same method directly from its Loaded handler, passing the window as the sender.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Microterminal.Engine;
using System.Windows.Controls;

namespace Beltaro.OmniPOS.Microterminal.App.ViewModels.MainWindow.Events.MainWindowViewEvents
{
    public class MainWindowViewLoadedEvent : ICommand
    {
        MainWindowViewModel _ViewModel;

        public MainWindowViewLoadedEvent(MainWindowViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        #endregion

        public void Execute(object parameter)
        {
            _ViewModel.MainWindowViewLoaded(parameter);
        }
    }
}

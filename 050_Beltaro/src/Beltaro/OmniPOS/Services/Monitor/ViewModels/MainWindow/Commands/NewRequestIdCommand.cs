/*
 * WPF command, always executable, that asks the main window view model's DatabaseManagement object
 * for a new request id; the parameter is ignored.
 */
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Services.Monitor.ViewModels.MainWindow.Commands
{
    public class NewRequestIdCommand : ICommand
    {
        MainWindowViewModel _ViewModel;
        
        public NewRequestIdCommand(MainWindowViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Never raised, since CanExecute always returns true.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            _ViewModel.DatabaseManagement.NewRequestId();
        }
    }
}

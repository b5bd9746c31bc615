/*
 * WPF command for the main window that calls ShowErrors on the ServicesThreadsClass instance
 * passed as its command parameter.
 */
using System;
using System.Windows.Input;
using static Beltaro.OmniPOS.Services.Monitor.ServicesThreadsClass;

namespace Beltaro.OmniPOS.Services.Monitor.ViewModels.MainWindow.Commands
{
    public class ServiceThreadErrosCommand : ICommand
    {
        MainWindowViewModel _ViewModel;
        
        public ServiceThreadErrosCommand(MainWindowViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // Anything that is not a ServicesThreadsClass, including null, makes the command do
            // nothing without raising an error.
            var serviceThread = parameter as ServicesThreadsClass;
            
            if (serviceThread == null)
                return;

            serviceThread.ShowErrors();
        }
    }
}

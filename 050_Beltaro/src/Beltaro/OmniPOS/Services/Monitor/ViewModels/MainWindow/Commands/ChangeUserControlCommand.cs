/*
 * WPF command that switches the main window's displayed user control. It parses the command
 * parameter as an integer and stores it in the view model's UserControl property.
 */
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Services.Monitor.ViewModels.MainWindow.Commands
{
    public class ChangeUserControlCommand : ICommand
    {
        MainWindowViewModel _ViewModel;
        
        public ChangeUserControlCommand(MainWindowViewModel viewModel)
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
            int userControl = 0;
            
            // A null or non-numeric string leaves userControl at 0. A parameter that is not a
            // string throws at the cast.
            int.TryParse((string)parameter, out userControl);

            _ViewModel.UserControl = userControl;
        }
    }
}

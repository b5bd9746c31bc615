/*
 * Command that calls Config on the main window view model it was built with; it can always execute
 * and never raises CanExecuteChanged.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.MainWindow.Commands
{
    public class ConfigCommand : ICommand
    {
      private MainWindowViewModel _ViewModel;

      public ConfigCommand(MainWindowViewModel viewModel)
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
        _ViewModel.Config();
      }
    }
}

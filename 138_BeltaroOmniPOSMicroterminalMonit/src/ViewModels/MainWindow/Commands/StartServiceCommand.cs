/*
 * Calls StartServiceOrApplication with true when the view model's IsApplication is set or the
 * parameter is a string equal to "pm" in any letter case; otherwise it passes false.
 */
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.MainWindow.Commands
{
    public class StartServiceCommand : ICommand
    {
      private MainWindowViewModel _ViewModel;

      public StartServiceCommand(MainWindowViewModel viewModel)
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
        _ViewModel.StartServiceOrApplication(_ViewModel.IsApplication || (parameter is string && (parameter as string).ToLower() == "pm"));
      }
    }
}

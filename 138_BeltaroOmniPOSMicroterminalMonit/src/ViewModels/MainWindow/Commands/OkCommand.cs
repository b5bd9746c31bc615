/*
 * Closes the window held in the static MainWindowViewModel.MainWindow; the stored view model
 * instance is not used.
 */
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.MainWindow.Commands
{
    public class OkCommand : ICommand
    {
      private MainWindowViewModel _ViewModel;

      public OkCommand(MainWindowViewModel viewModel)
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
        MainWindowViewModel.MainWindow.Close();
      }
    }
}

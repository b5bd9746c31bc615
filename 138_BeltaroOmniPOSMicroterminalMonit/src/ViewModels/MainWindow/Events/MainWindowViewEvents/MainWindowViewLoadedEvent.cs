/*
 * Forwards the main window's Loaded event, with its parameter, to
 * MainWindowViewModel.MainWindowViewLoaded; the command can always execute and never raises
 * CanExecuteChanged.
 */
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.MainWindow.Events.MainWindowViewEvents
{
    public class MainWindowViewLoadedEvent : ICommand
    {
      private MainWindowViewModel _ViewModel;

      public MainWindowViewLoadedEvent(MainWindowViewModel viewModel)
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
        _ViewModel.MainWindowViewLoaded(parameter);
      }
    }
}

/*
 * Forwards the main window's Unloaded event, with its parameter, to
 * MainWindowViewModel.MainWindowViewUnloaded; the command can always execute and never raises
 * CanExecuteChanged.
 */
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.MainWindow.Events.MainWindowViewEvents
{
    public class MainWindowViewUnloadedEvent : ICommand
    {
      private MainWindowViewModel _ViewModel;

      public MainWindowViewUnloadedEvent(MainWindowViewModel viewModel)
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
        _ViewModel.MainWindowViewUnloaded(parameter);
      }
    }
}

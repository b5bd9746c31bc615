/*
 * Forwards the error list view's Loaded event, with its parameter unchanged, to
 * ErrorListViewModel.ErrorListViewLoaded. The command can always execute and never raises
 * CanExecuteChanged.
 */
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.ErrorList.Events
{
    public class ErrorListViewLoadedEvent : ICommand
    {
      private ErrorListViewModel _ViewModel;

      public ErrorListViewLoadedEvent(ErrorListViewModel viewModel)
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
        _ViewModel.ErrorListViewLoaded(parameter);
      }
    }
}

/*
 * Handles a click on a row given by its IdError. It makes that row current, recounts the checked
 * rows, enables deletion when at least one row is checked, and sets SelectAll when every row is
 * checked.
 */
using System;
using System.Windows.Input;
using System.Linq;

namespace Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.ErrorList.Commands
{
    public class SelectItemCommand : ICommand
    {
      private ErrorListViewModel _ViewModel;

      public SelectItemCommand(ErrorListViewModel viewModel)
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
        // The parameter must be a boxed int; any other type makes this cast throw.
        int IdError = (int)parameter;
        _ViewModel.ErrorSelected = _ViewModel.Errors.Where(it => it.IdError == IdError).FirstOrDefault();
        _ViewModel.CountSelected = _ViewModel.Errors.Count(it => it.Selected == true);
        _ViewModel.DeleteOk = (_ViewModel.CountSelected > 0);

        // SelectAllInSelectedItem is true only while SelectAll is assigned here, then reset.
        _ViewModel.SelectAllInSelectedItem = true;
        _ViewModel.SelectAll = (_ViewModel.CountSelected == _ViewModel.Errors.Count);
        _ViewModel.SelectAllInSelectedItem = false;

        _ViewModel.OnPropertyChanged("DescCountSelected");
      }
    }
}

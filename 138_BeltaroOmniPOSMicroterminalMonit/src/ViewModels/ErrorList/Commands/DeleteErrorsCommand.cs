/*
 * Deletes every checked error row from storage and from the view model's Errors collection, then
 * either closes the window or renumbers the rows that remain. Before anything is deleted, it picks
 * an unchecked row to be current afterwards, so the selection never lands on a removed row. When
 * every row is checked, no row is picked and the window closes.
 */
using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Microterminal.ModelBase;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.OmniPOS.Microterminal.Monitor.ViewModels.ErrorList.Commands
{
    public class DeleteErrorsCommand : ICommand
    {
      private ErrorListViewModel _ViewModel;

      public DeleteErrorsCommand(ErrorListViewModel viewModel)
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
        ErrorListViewModel.Error vErrorSelected = null;

        // A replacement row is chosen only if at least one row will survive the deletion.
        if (_ViewModel.Errors.Count(it => !it.Selected) > 0)
        {
          if (_ViewModel.ErrorSelected == null)
            vErrorSelected = _ViewModel.Errors.First(it => !it.Selected);
          else
          {
            int vSeq = _ViewModel.ErrorSelected.Seq;

            // Prefers the first unchecked row after the current one, then the first before it,
            // then the first unchecked row.
            vErrorSelected = _ViewModel.Errors.Where(it => it.IdModel == _ViewModel.IdModel && it.Id == _ViewModel.Id && it.Seq > vSeq && it.Selected == false).FirstOrDefault();

            if (vErrorSelected == null)
              vErrorSelected = _ViewModel.Errors.Where(it => it.IdModel == _ViewModel.IdModel && it.Id == _ViewModel.Id && it.Seq < vSeq  && it.Selected == false).FirstOrDefault();

            if (vErrorSelected == null)
              vErrorSelected = _ViewModel.Errors.First(it => !it.Selected);
          }
        }

        // The query is copied with ToList because Errors is changed inside the loop, and changing
        // a collection while enumerating a live query over it throws.
        List<ErrorListViewModel.Error> vListErrors = _ViewModel.Errors.Where(it => it.Selected == true).ToList();

        foreach (ErrorListViewModel.Error error in vListErrors)
        {
          // Application errors are found by IdError alone; terminal errors need IdModel, Id and
          // IdError together.
          if (_ViewModel.ErrorApp)
            ModelBase<MicroterminalStorageApplicationError>.Query(it => it.IdError == error.IdError).FirstOrDefault().Delete();
          else
            ModelBase<MicroterminalStorageError>.Query(it => it.IdModel == error.IdModel && it.Id == error.Id && it.IdError == error.IdError).FirstOrDefault().Delete();

          _ViewModel.Errors.Remove(error);
        }

        // All checked rows are gone now, so this counts every remaining row.
        if (_ViewModel.Errors.Count(it => !it.Selected) == 0)
        {
          _ViewModel.ErrorListView.Close();
        }
        else
        {
          // Seq is renumbered from 1 so that the next deletion's before/after comparisons follow
          // display order. For example, if rows 2 and 3 of 4 are deleted, the old rows 1 and 4
          // become 1 and 2.
          int vSeq = 1;

          foreach (ErrorListViewModel.Error errors in _ViewModel.Errors)
            errors.Seq = vSeq++;

          _ViewModel.ErrorSelected = vErrorSelected;
        }
      }
    }
}

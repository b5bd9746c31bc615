/*
 * Executing this command calls the view model's ClearLists. It holds only the view model reference
 * and reports that it can always execute.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Queries.ViewModel.Events
{
    internal class DialogClosingEvent : ICommand
    {
        private SaleQueryViewModel _ViewModel;

        public DialogClosingEvent(SaleQueryViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            _ViewModel.ClearLists();
        }

        #endregion ICommand Members
    }
}

/*
 * Reloads the sale query results by calling the view model's Search, then calls
 * ProcessTools.ClearMemory after it returns. The command keeps no state of its own and can always
 * execute.
 */
using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Queries.Business;

namespace Beltaro.OmniPOS.Queries.ViewModel.Command
{
    public sealed class SearchSaleCommand : ICommand
    {
        private SaleQueryViewModel _ViewModel;

        public SearchSaleCommand(SaleQueryViewModel viewModel)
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
            _ViewModel.Search();
            ProcessTools.ClearMemory();
        }

        #endregion ICommand Members
    }
}

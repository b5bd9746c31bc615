/*
 * Resets the sale query screen to its empty state: it drops the chosen customer, blanks the
 * customer, sale-number and counter filters, puts an empty collection in the result grid and sends
 * focus to the sale-number field.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Beltaro.OmniPOS.Queries.Business;

namespace Beltaro.OmniPOS.Queries.ViewModel.Command
{
    public sealed class ClearFiltersCommand : ICommand
    {
        private SaleQueryViewModel _ViewModel;

        public ClearFiltersCommand(SaleQueryViewModel viewModel)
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
            // CurrentCustomer must be cleared too, because FindSaleCommand filters by it whenever
            // it is set and skips the customer lookup.
            _ViewModel.CurrentCustomer = null;
            _ViewModel.CustomerName = "";
            _ViewModel.CustomerDocument = "";
            _ViewModel.SaleNumber = "";
            _ViewModel.OperationCounter = "";
            _ViewModel.SearchSales = new ObservableCollection<Sales>();
            _ViewModel.RaiseMoveFocus("SaleNumber");
        }

        #endregion ICommand Members
    }
}

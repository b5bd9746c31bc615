/*
 * Sorts the view model's Salesmen grid by the column name given as the parameter and keeps the
 * last column and direction on this instance. Repeating a column toggles between ascending and
 * descending, and a different column restarts ascending.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Beltaro.OmniPOS.Queries.Business;

namespace Beltaro.OmniPOS.Queries.ViewModel.Command
{
    public sealed class SortCommand : ICommand
    {
        private SaleQueryViewModel _ViewModel;
        /// <summary>
        /// The default is Ascending and _sortColumn starts null, so a null parameter on the first
        /// call counts as a repeat and yields Descending.
        /// </summary>
        private ListSortDirection _sortDirection;
        private string _sortColumn;

        #region ICommand Members

        public event EventHandler CanExecuteChanged;

        #endregion ICommand Members

        public SortCommand(SaleQueryViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            string sortBy = parameter as string;

            if (_sortColumn == sortBy)
            {
                _sortDirection = _sortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            }
            else
            {
                _sortColumn = sortBy;
                _sortDirection = ListSortDirection.Ascending;
            }

            if (_ViewModel.Salesmen != null && _ViewModel.Salesmen.Count > 0)
            {
                // Sends the direction as 0 for ascending or 1 for descending and stores the sorted
                // rows as a new collection. When the list is null or empty, only the state fields
                // change.
                _ViewModel.Salesmen = new ObservableCollection<Salesmen>(_ViewModel.Salesmen.Sort(_sortColumn, (int)_sortDirection, true));
            }
        }

        #endregion ICommand Members
    }
}

using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command
{
    /// <summary>
    /// Restores the cash register filters to today's date with both in and out movements selected,
    /// then reapplies them.
    /// </summary>
    public class ClearFiltersCommand : ICommand
    {
        private CashRegisterViewModel _ViewModel;

        /// <summary>
        /// Construtor
        /// </summary>
        public ClearFiltersCommand(CashRegisterViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        /// <summary>
        /// Determina se o comando pode ser executado
        /// </summary>
        public bool CanExecute(Object parameter)
        {
            return true;
        }

        /// <summary>
        /// Ocorre quando CanExecute ocorreu
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Executa o comando
        /// </summary>
        public void Execute(Object parameter)
        {
            _ViewModel.DateFilter = DateTime.Today;
            _ViewModel.SearchInventoryIn = true;
            _ViewModel.SearchInventoryOut = true;

            _ViewModel.ApplyFilters(false);
        }
    }
}

/*
 * Loads a sale chosen in a sale-list dialog into the owning SaleViewModel and closes the dialog.
 * The parameter is the dialog control: its DataContext is read as a SaleListViewModel and passed
 * to LoadSaleList, and then the dialog closes with a true result.
 */
using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;
 
namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Command to view sale list
    /// </summary>
    public class LoadSaleCommand : ICommand
    {
        private SaleViewModel viewModel = null;

        public LoadSaleCommand(SaleViewModel viewModel)
        {
            this.viewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        [field: NonSerialized]
        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            if (parameter == null)
                return;

            // This local viewModel shadows the field; this.viewModel is the sale view model that
            // receives the list.
            var viewModel = parameter.GetPropertyValue("DataContext") as SaleListViewModel;

            this.viewModel.LoadSaleList(viewModel);

            ((DialogControl)parameter).CloseDialog(true);
        }
    }
}

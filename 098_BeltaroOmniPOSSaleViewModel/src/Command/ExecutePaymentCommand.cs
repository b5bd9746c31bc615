using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Takes the payment typed on the payment screen, of the payment type chosen
    /// (SaleViewModel.ExecuteSelectedPayment), and closes the sale once nothing is left to pay.
    /// </summary>
    public class ExecutePaymentCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public ExecutePaymentCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _ViewModel.ExecuteSelectedPayment();
        }
    }
}

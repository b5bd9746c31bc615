using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Removes the payment given (a line of the payment list) from the sale, as UndoLastPaymentCommand
    /// removes the last one, and refreshes the payment screen.
    /// </summary>
    public class RemovePaymentItemCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public RemovePaymentItemCommand(SaleViewModel viewModel)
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
            var payment = parameter as LjvAtendimentoPgto;
            if (payment == null)
                return;

            if (_ViewModel.CurrentSale.RemovePayment(payment, false, true, false))
                _ViewModel.RefreshPaymentList();
        }
    }
}

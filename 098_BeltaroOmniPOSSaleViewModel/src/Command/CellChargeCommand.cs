using System;
using System.Windows.Input;
using Beltaro.OmniPOS.OnlinePayment;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Starts a prepaid mobile phone top-up on the terminal's TEF (a PrePaidCharge operation: the
    /// TEF asks the carrier, number and value and charges it), as the TEF administration runs its
    /// operation: confirmed when the TEF ends it successfully.
    /// </summary>
    public class CellChargeCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public CellChargeCommand(SaleViewModel viewModel)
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
            if (_ViewModel.CurrentSale.OnlinePayment == null)
                return;

            var operationInfo = new OperationInfo { OperationType = OnlinePaymentType.PrePaidCharge };
            if (_ViewModel.CurrentSale.OnlinePayment.StartOperation(ref operationInfo))
                _ViewModel.CurrentSale.OnlinePayment.ConfirmCurrentOperation();

            _ViewModel.RaiseMoveFocus("ItemCode");
        }
    }
}

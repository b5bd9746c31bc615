/*
 * Handles a pick from the self-checkout operator list. The picked list item's content becomes the
 * view model's current self-checkout operator. The command then asks ControlTerminal to act on
 * that operator's opened-period flag, and inverts the flag when the call returns false.
 */
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command.CashManagementSelfCheckoutCommands
{
    public class CheckTerminalSelfCheckoutCommand : ICommand 
        {
        public CashManagementSelfCheckoutViewModel _ViewModel;

        public CheckTerminalSelfCheckoutCommand(CashManagementSelfCheckoutViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

            #region ICommand Members
            public bool CanExecute(object parameter)
            {
                return true;
            }

#pragma warning disable CS0067 // The event is never used
            public event EventHandler CanExecuteChanged;
#pragma warning restore CS0067 // The event is never used

        public void Execute(object parameter)
        {
            if (parameter != null)
            {
                // The parameter must be a ListViewItem whose content is an LjvVendedor, or the
                // cast throws; a null content ends the command.
                _ViewModel.CurrentSelfCheckoutOperator = (LjvVendedor)((System.Windows.Controls.ListViewItem)parameter).Content;

                if (_ViewModel.CurrentSelfCheckoutOperator == null)
                    return;

                if (!_ViewModel.ControlTerminal(_ViewModel.CurrentSelfCheckoutOperator.OpenedPeriodSelfCheckout))
                    _ViewModel.CurrentSelfCheckoutOperator.OpenedPeriodSelfCheckout = !_ViewModel.CurrentSelfCheckoutOperator.OpenedPeriodSelfCheckout;
            }
        }

        #endregion
    }
}

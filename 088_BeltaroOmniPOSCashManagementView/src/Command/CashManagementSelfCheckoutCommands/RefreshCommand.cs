/*
 * Reloads the self-checkout operators by calling LoadOperatorsSelfCheckout on the view model given
 * to the constructor. The command is always enabled and ignores its parameter.
 */
using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command.CashManagementSelfCheckoutCommands
{
    public class RefreshCommand : ICommand
    {
        public CashManagementSelfCheckoutViewModel _ViewModel;

        public RefreshCommand(CashManagementSelfCheckoutViewModel viewModel)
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
            _ViewModel.LoadOperatorsSelfCheckout();
        }
        #endregion
    }
}

/*
 * Reloads the operator list of the mobile view model by calling LoadOperators.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using System;
using System.Windows;
using System.Windows.Input;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command.CashManagementMobileCommands
{
    public class RefreshCommand : ICommand
    {
        public CashManagementMobileViewModel _ViewModel;

        public RefreshCommand(CashManagementMobileViewModel viewModel)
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
            // The parameter is ignored, and CanExecute always returns true, so every invocation
            // reloads.
            _ViewModel.LoadOperators();
        }

        #endregion
    }
}

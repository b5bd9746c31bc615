/*
 * Handles a click on a ListViewItem holding an LjvVendedor. It stores that item as the mobile view
 * model's CurrentOperator and passes its OpenedPeriodMobile flag to ControlTerminal.
 */
using System;
using System.Windows.Input;
using System.Windows;
using System.Windows.Controls;

namespace Beltaro.OmniPOS.CashManagement.ViewModel.Command.CashManagementMobileCommands
{
    public class CheckTerminalMobileCommand : ICommand
    {
        public CashManagementMobileViewModel _ViewModel;

        public CheckTerminalMobileCommand(CashManagementMobileViewModel viewModel)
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
            if(parameter != null)
            {
                // The cast throws unless parameter is a ListViewItem whose Content is an
                // LjvVendedor or null.
                _ViewModel.CurrentOperator = (LjvVendedor)(((ListViewItem)parameter).Content);

                if (_ViewModel.CurrentOperator == null)
                    return;

                // When ControlTerminal returns false the flag is inverted, for example from true
                // to false.
                if( !_ViewModel.ControlTerminal(_ViewModel.CurrentOperator.OpenedPeriodMobile))
                    _ViewModel.CurrentOperator.OpenedPeriodMobile = !_ViewModel.CurrentOperator.OpenedPeriodMobile;
            }
        }

        #endregion
    }
}

/*
 * Marks the online payment data request as cancelled by setting RequestArgs.Cancel, then closes
 * the Window passed as the parameter.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    public sealed class OnlinePaymentDataCancelCommand : ICommand
    {
        private OnlinePaymentDataViewModel _ViewModel;

        public OnlinePaymentDataCancelCommand(OnlinePaymentDataViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // The parameter must be a Window; the flag is set before it is closed.
            _ViewModel.RequestArgs.Cancel = true;
            (parameter as Window).Close();
        }
    }
}

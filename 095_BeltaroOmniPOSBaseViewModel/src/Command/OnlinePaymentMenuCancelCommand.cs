/*
 * Records that the online payment menu was cancelled by setting DisplayMenuArgs.Cancel, then
 * closes the Window passed as the parameter.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    public sealed class OnlinePaymentMenuCancelCommand : ICommand
    {
        private OnlinePaymentMenuViewModel _ViewModel;

        public OnlinePaymentMenuCancelCommand(OnlinePaymentMenuViewModel viewModel)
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
            // The flag is set before closing, and the parameter must be a Window.
            _ViewModel.DisplayMenuArgs.Cancel = true;
            (parameter as Window).Close();
        }
    }
}

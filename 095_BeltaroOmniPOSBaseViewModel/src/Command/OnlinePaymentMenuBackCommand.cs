/*
 * Records a back choice on the online payment menu and closes the Window passed as the parameter,
 * but only when the menu offers a back button.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    public sealed class OnlinePaymentMenuBackCommand : ICommand
    {
        private OnlinePaymentMenuViewModel _ViewModel;

        public OnlinePaymentMenuBackCommand(OnlinePaymentMenuViewModel viewModel)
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
            // With BackButton false, the call does nothing and the window stays open.
            if (!_ViewModel.DisplayMenuArgs.BackButton) { return; }

            _ViewModel.DisplayMenuArgs.Back = true;
            (parameter as Window).Close();
        }
    }
}

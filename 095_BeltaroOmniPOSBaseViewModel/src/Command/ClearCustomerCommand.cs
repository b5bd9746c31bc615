/*
 * Clears the customer search of any view model by calling its public parameterless
 * ClearSearchCustomer through reflection, then moves focus to "PermiteDocumentoPinPad".
 */
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    public class ClearCustomerCommand : ICommand
    {

        private ViewModelBase _ViewModel;

        public ClearCustomerCommand(ViewModelBase viewModel)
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
            // GetMethod returns null when no such public method exists, and Invoke then throws.
            _ViewModel.GetType().GetMethod("ClearSearchCustomer").Invoke(this._ViewModel, null);
            _ViewModel.RaiseMoveFocus("PermiteDocumentoPinPad");
        }
    }
}

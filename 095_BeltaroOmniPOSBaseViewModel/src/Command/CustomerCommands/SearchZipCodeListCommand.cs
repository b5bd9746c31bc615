/*
 * Passes the zip-code lookup on to CustomerEditViewModel.QueryZipCode and ignores its parameter.
 * CanExecute always returns true, and CanExecuteChanged is never raised here.
 */
using Beltaro.OmniPOS.Base.ViewModel;
using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command.CustomerCommands
{
    public class SearchZipCodeListCommand : ICommand
    {
        #region Construtores

        private CustomerEditViewModel _ViewModel;
        
        public SearchZipCodeListCommand(CustomerEditViewModel viewModel)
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
            _ViewModel.QueryZipCode();
        }

        #endregion
    }
}

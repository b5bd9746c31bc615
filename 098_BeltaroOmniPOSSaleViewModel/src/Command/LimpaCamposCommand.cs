/*
 * Command that hands straight over to the sale view model's LimpaCampos with no guard; CanExecute
 * always returns true and CanExecuteChanged is never raised here.
 */
using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    public class LimpaCamposCommand : ICommand
    {
        private SaleViewModel _ViewModel;
 
        public LimpaCamposCommand(SaleViewModel viewModel)
        {
            this._ViewModel = viewModel;
        } 
        public bool CanExecute(object parameter)
        {
            return true;
        }
        public event EventHandler CanExecuteChanged;
        public void Execute(object parameter)
        {  
            _ViewModel.LimpaCampos();       
        }
    }
}

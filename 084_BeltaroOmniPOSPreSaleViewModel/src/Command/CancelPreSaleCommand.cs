using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;

namespace Beltaro.OmniPOS.PreSale.ViewModel.Command
{
    /// <summary>Cancels the pre-sale on screen after confirmation and starts a new one.</summary>
    public class CancelPreSaleCommand : ICommand
    {
        private PreSaleViewModel _ViewModel;

        public CancelPreSaleCommand(PreSaleViewModel viewModel)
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
            _ViewModel.CancelCurrentPreSale();
        }
    }
}

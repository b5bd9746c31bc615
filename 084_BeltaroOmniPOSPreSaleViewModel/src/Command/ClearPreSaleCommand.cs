using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;

namespace Beltaro.OmniPOS.PreSale.ViewModel.Command
{
    /// <summary>Drops the pre-sale on screen and starts a new one.</summary>
    public class ClearPreSaleCommand : ICommand
    {
        private PreSaleViewModel _ViewModel;

        public ClearPreSaleCommand(PreSaleViewModel viewModel)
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
            _ViewModel.ClearCurrentPreSale();
        }
    }
}

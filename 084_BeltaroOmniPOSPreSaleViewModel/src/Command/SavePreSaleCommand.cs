using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;

namespace Beltaro.OmniPOS.PreSale.ViewModel.Command
{
    /// <summary>Saves the pre-sale (or the DAV) after its checks and the identifier question; focus goes back to the item code.</summary>
    public class SavePreSaleCommand : ICommand
    {
        private PreSaleViewModel _ViewModel;

        public SavePreSaleCommand(PreSaleViewModel viewModel)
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
            _ViewModel.SaveCurrentPreSale();
            _ViewModel.RaiseMoveFocus("ItemCode");
        }
    }
}

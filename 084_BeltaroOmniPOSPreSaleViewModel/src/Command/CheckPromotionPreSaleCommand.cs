using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;

namespace Beltaro.OmniPOS.PreSale.ViewModel.Command
{
    /// <summary>Tells the promotional benefits (discount, gifts) the pre-sale grants.</summary>
    public class CheckPromotionPreSaleCommand : ICommand
    {
        private PreSaleViewModel _ViewModel;

        public CheckPromotionPreSaleCommand(PreSaleViewModel viewModel)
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
            if (_ViewModel.CurrentRequest == null)
                return;
            _ViewModel.CurrentRequest.AlertPromotionInPreSale(false);
            _ViewModel.RaiseMoveFocus("ItemCode");
        }
    }
}

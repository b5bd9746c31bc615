using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;

namespace Beltaro.OmniPOS.PreSale.ViewModel.Command
{
    /// <summary>Looks up the pre-sale's active promotions and shows them; when there are none, says why.</summary>
    public class PromotionValidateCommand : ICommand
    {
        private PreSaleViewModel _ViewModel;

        public PromotionValidateCommand(PreSaleViewModel viewModel)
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
            string mensagem;
            if (!_ViewModel.ValidadePromotionView(out mensagem) && !string.IsNullOrWhiteSpace(mensagem))
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = mensagem, Image = MessageWindowImage.Information, Buttons = MessageWindowButton.Close });
            _ViewModel.RaiseMoveFocus("ItemCode");
        }
    }
}

using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Shows the operator the loyalty lines the sale's fiscal document prints for its customer
    /// (LjvAtendimento.GetMessageLoyaltyLines: the customer's balance, once the customer's loyalty
    /// query has answered).
    /// </summary>
    public class LoyaltyMessageCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public LoyaltyMessageCommand(SaleViewModel viewModel)
        {
            _ViewModel = viewModel;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            if (_ViewModel.CurrentSale.CurrentCustomer == null)
            {
                _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
                {
                    Message = "Informe o cliente do atendimento.",
                    Image = MessageWindowImage.Information
                });
                return;
            }

            var lines = _ViewModel.CurrentSale.GetMessageLoyaltyLines();
            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
            {
                Message = lines.Count > 0 ? string.Join("\r\n", lines) : "Não há mensagem de fidelidade para o cliente.",
                Image = MessageWindowImage.Information
            });
            _ViewModel.RaiseMoveFocus("ItemCode");
        }
    }
}

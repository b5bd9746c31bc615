using System;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Base.ViewModel.Command
{
    /// <summary>
    /// The action of a payment link's detail: after the operator confirms, cancels the link of
    /// the order (LjvPedido.CancelLinkPgto: the payment is cancelled at the hub and the link
    /// turned off) and marks the list of links to be read again.
    /// </summary>
    public class ExecuteActionLinkPgtoCommand : ICommand
    {
        private readonly DetailLinkPgtoViewModel _ViewModel;

        public ExecuteActionLinkPgtoCommand(DetailLinkPgtoViewModel viewModel)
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
            if (_ViewModel.LjvPedido == null)
                return;

            if (_ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Confirma o cancelamento do link de pagamento?", Buttons = MessageWindowButton.YesNo, Image = MessageWindowImage.Question }).Result != MessageWindowReturn.Yes)
                return;

            if (_ViewModel.LjvPedido.CancelLinkPgto())
            {
                _ViewModel.RefreshList = true;
                _ViewModel.CurrentDialog?.CloseDialog(true);
            }
        }
    }
}

using System;
using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.GiftCard;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// The gift card balance when the gift cards go through the TEF (TEF_GIFT_CARD): the card number
    /// is typed on the TEF's pin pad and the balance asked of the gift card service (a Saldo
    /// request for the store); the balance, or the service's message, is shown.
    /// </summary>
    public class BalanceGiftCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public BalanceGiftCommand(SaleViewModel viewModel)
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
            if (!_ViewModel.CurrentSale.UseOnlinePayment)
                return;

            string numeroCartao = _ViewModel.CurrentSale.OnlinePayment.RequestPinPadData("NUMERO DO CARTAO", "", 1, 19);
            if (string.IsNullOrWhiteSpace(numeroCartao))
                return;

            _ViewModel.DisplayStatus(null, new DisplayMessageWindowEventArgs { Message = "Consultando o saldo do cartão presente." });
            GiftResposta resposta;
            using (var client = new GiftClient())
            {
                resposta = client.TransacaoGiftCard(new GiftRequisicao
                {
                    TipoRequisicao = (int)LxTipoRequisicaoGiftEnum.Saldo,
                    CnpjLoja = _ViewModel.CurrentSale.LjvLojaRef?.CnpjCpf,
                    NumeroCartao = numeroCartao,
                    DataHoraTransacao = DateTime.Now
                });
            }
            _ViewModel.DisplayStatus(null, null);

            _ViewModel.DisplayMessage(new DisplayMessageWindowEventArgs
            {
                Message = resposta.CodigoRetorno == 0
                    ? string.Format("Saldo do cartão presente: {0:C}", resposta.Valor)
                    : resposta.MensagemRetorno,
                Image = resposta.CodigoRetorno == 0 ? MessageWindowImage.Information : MessageWindowImage.Warning
            });
            _ViewModel.RaiseMoveFocus("ItemCode");
        }
    }
}

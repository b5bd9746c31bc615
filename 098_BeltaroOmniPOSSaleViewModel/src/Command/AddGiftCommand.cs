using System;
using System.Globalization;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Sale.ViewModel.Command
{
    /// <summary>
    /// Sells a gift card when the gift cards go through the TEF (TEF_GIFT_CARD): the card number and
    /// the amount to load (in cents) are typed on the TEF's pin pad, and the card becomes a gift card
    /// item of the sale at that amount (the sale's gift operation a load, Carga), as the sale adds
    /// gift cards. A consignment sale, or one whose payments are launched, takes none.
    /// </summary>
    public class AddGiftCommand : ICommand
    {
        private SaleViewModel _ViewModel;

        public AddGiftCommand(SaleViewModel viewModel)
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
            if (!_ViewModel.CurrentSale.UseOnlinePayment || _ViewModel.CurrentSale.HabilitaVendaConsignado)
                return;

            if (_ViewModel.CurrentSale.LxStatusAtendimento == LxStatusAtendimentoEnum.Finalizado || _ViewModel.CurrentSale.IsSaleInProgress())
                return;

            string numeroCartao = _ViewModel.CurrentSale.OnlinePayment.RequestPinPadData("NUMERO DO CARTAO", "", 1, 19);
            if (string.IsNullOrWhiteSpace(numeroCartao))
                return;

            string valorCentavos = _ViewModel.CurrentSale.OnlinePayment.RequestPinPadData("VALOR DA CARGA", "", 1, 9);
            long centavos;
            if (!long.TryParse(valorCentavos, NumberStyles.None, CultureInfo.InvariantCulture, out centavos) || centavos <= 0)
                return;

            var item = _ViewModel.CurrentSale.AddItem(LxTipoItemEnum.GiftCard, numeroCartao.Trim(), 1, centavos / 100M);
            if (item == null)
                return;

            _ViewModel.CurrentSale.TipoOperacaoGift = LxTipoRequisicaoGiftEnum.Carga;
            _ViewModel.CurrentItem = item;
            _ViewModel.RefreshItemsOperation();
            _ViewModel.CalculateTotalValue();
            _ViewModel.RaiseMoveFocus("ItemCode");
        }
    }
}

using System.Windows.Input;
using Beltaro.OmniPOS.Base.ViewModel.Command;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    /// <summary>
    /// The sale screen's commands, as its constructor builds them and its view binds them: the
    /// dialogs it opens (whose created, closing and closed events it handles) and its other
    /// commands and page events. Those that hold plain commands or dialogs as parameters say (for
    /// the gift card ones, TEF_GIFT_CARD) are kept as ICommand.
    /// </summary>
    public partial class SaleViewModel
    {
        public ICommand AddOffering { get; set; }
        public ICommand AddPartnerOffering { get; set; }
        public ICommand AddVoucherTag { get; set; }
        public ICommand AdmTef { get; set; }
        public ICommand Back { get; set; }
        public ICommand BeginCellCharger { get; set; }
        public ICommand Cancel { get; set; }
        public ICommand CancelPayment { get; set; }
        public ICommand ChangeNoPresentialSale { get; set; }
        public ICommand ChangeOutdoorSale { get; set; }
        public ICommand ChangeSaleType { get; set; }
        public ICommand ChangeVendaConsignado { get; set; }
        public ICommand CheckCampainsCRMBonus { get; set; }
        public ICommand CheckDonation { get; set; }
        public ICommand CheckGift { get; set; }
        public ICommand CheckPromotion { get; set; }
        public ICommand ClearSale { get; set; }
        public ICommand ConfirmOMSDevolution { get; set; }
        public ICommand DialogBuscaAutoLoadedEvt { get; set; }
        public ICommand DisplayActivateGift { get; set; }
        public ICommand DisplayAddGift { get; set; }
        public ICommand DisplayBalanceGift { get; set; }
        public ICommand DisplayCancelGift { get; set; }
        public ICommand DisplayEcommerceInventory { get; set; }
        public ICommand DisplayRequestDelivery { get; set; }
        public ICommand DisplayWalletSelection { get; set; }
        public ICommand ExcludeFromOmsOrderToReturnAdded { get; set; }
        public ICommand ExecutePayment { get; set; }
        public ICommand ExecuteWalletPayment { get; set; }
        public ICommand GerarValeOmni { get; set; }
        public ICommand LoyaltyMessage { get; set; }
        public ICommand OnEnterPaymentDetail { get; set; }
        public ICommand OnEnterPaymentDetailValue { get; set; }
        public ICommand OnEnterShowPopupStartDatePicker { get; set; }
        public ICommand OpenPopupPaymentInformation { get; set; }
        public ICommand PageLoaded { get; set; }
        public ICommand PageUnloaded { get; set; }
        public ICommand PaymentButtonPressed { get; set; }
        public ICommand PopUpLateralClosedEvt { get; set; }
        public ICommand ProdutoDevolucaoBuscaPesquisaCmd { get; set; }
        public ICommand ProdutoDevolucaoBuscaRadioButtonChangeCmd { get; set; }
        public ICommand ProdutoDevolucaoTipoDocRadioButtonChangeCmd { get; set; }
        public ICommand RemoveOffering { get; set; }
        public ICommand RemovePartnerOffering { get; set; }
        public ICommand RemovePaymentItem { get; set; }
        public ICommand RemoveVoucherTag { get; set; }
        public ICommand SaleNfeChange { get; set; }
        public ICommand SelecionaLoja { get; set; }
        public ICommand SetUfCommand { get; set; }
        public ICommand SimulateCardPayment { get; set; }
        public ICommand Suspend { get; set; }
        public ICommand UndoLastPayment { get; set; }

        public ShowDialogWindowCommand ArredondarCmd { get; set; }
        public ShowDialogWindowCommand CodigoEpcDisplay { get; set; }
        public ShowDialogWindowCommand CpfVoucherViewCommand { get; set; }
        public ShowDialogWindowCommand CupomPromocional { get; set; }
        public ShowDialogWindowCommand DisplayCRMBonusInfo { get; set; }
        public ShowDialogWindowCommand DisplayCRMBonusSelector { get; set; }
        public ShowDialogWindowCommand DisplayCancelSaleList { get; set; }
        public ShowDialogWindowCommand DisplayCardSimulation { get; set; }
        public ShowDialogWindowCommand DisplayCellCharge { get; set; }
        public ShowDialogWindowCommand DisplayCustomPayment { get; set; }
        public ShowDialogWindowCommand DisplayFinishedSaleList { get; set; }
        public ShowDialogWindowCommand DisplayLojasUX { get; set; }
        public ShowDialogWindowCommand DisplayLoyaltyCampaign { get; set; }
        public ShowDialogWindowCommand DisplayLoyaltyInfo { get; set; }
        public ShowDialogWindowCommand DisplayOMSDeliveryFail { get; set; }
        public ShowDialogWindowCommand DisplayOMSDevolution { get; set; }
        public ShowDialogWindowCommand DisplayPINCRMBonusInfo { get; set; }
        public ShowDialogWindowCommand DisplayPayment { get; set; }
        public ShowDialogWindowCommand DisplayPreSaleList { get; set; }
        public ShowDialogWindowCommand DisplayProductDetail { get; set; }
        public ShowDialogWindowCommand DisplayPromotions { get; set; }
        public ShowDialogWindowCommand DisplayReprintPinCode { get; set; }
        public ShowDialogWindowCommand DisplaySaleDiscount { get; set; }
        public ShowDialogWindowCommand DisplaySaleItemCancel { get; set; }
        public ShowDialogWindowCommand DisplaySaleOperation { get; set; }
        public ShowDialogWindowCommand DisplaySuspendSaleList { get; set; }
        public ShowDialogWindowCommand FinalidadesReshopLGPD { get; set; }
        public ShowDialogWindowCommand LoyaltyListOfAdvantages { get; set; }
        public ShowDialogWindowCommand OMSDevolutionItem { get; set; }
        public ShowDialogWindowCommand PresenceIndicatorCommand { get; set; }
        public ShowDialogWindowCommand ShoppingCreditVoucherCommand { get; set; }
        public ShowDialogWindowCommand ShoppingVoucherCommand { get; set; }
        public ShowDialogWindowCommand TAGPromocional { get; set; }
        public ShowDialogWindowCommand Voucher { get; set; }
    }
}

/*
 * Sets up the sale screen's view model in one constructor. It first sets default field values, the
 * state list and PayHubList from settings, which the designer also sees. Outside the designer it
 * loads salesmen, operations, payment types, channels, intermediaries and card administrators from
 * local data, then creates the command objects and dialog commands, whose DialogCreated,
 * DialogClosing and DialogClosed handlers are methods of this partial class. Several parameters
 * pick, once at construction, which view or command a property holds. It ends by starting two
 * System.Timers timers, a request-count refresh and a nightly pending-sale check, which navigates
 * back through the synchronization context captured here.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.View;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Sale.Business.Crediario;
using Beltaro.OmniPOS.Sale.Business.Wallet;
using Beltaro.OmniPOS.Sale.ViewModel.Command;
using Beltaro.OmniPOS.Sale.ViewModel.Events;
using Beltaro.OmniPOS.ServiceClient.Model;
using Channel = Beltaro.OmniPOS.ServiceClient.Model.OmniPlat.ResponseChannel;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using Beltaro.OmniPOS.Sale.View;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    /// <summary>
    /// Clase que representa a the View Model of the Sale class.
    /// </summary>
    public partial class SaleViewModel : ShoppingCartViewModelBase
    {
        #region Construtor

        /// <summary>
        /// Initializes a new instance of the <see cref="SaleViewModel"/> class.
        /// </summary>
        public SaleViewModel()
        {
            // These field defaults are set before the design-mode return further down, so the WPF
            // designer also gets non-null collections and starting values even though no data is
            // loaded there.
            _canEditValue = true;

            _OmsOrderToReturnAddedList = new ObservableCollection<OmsOrderToReturnAdded>();

            // The OMS quantity starts at 1 rather than 0, so a fresh screen begins with a quantity
            // of one.
            _OMSQuantity = 1;

            comboChannels = new List<Channel>();

            // The pending-sale timer is created here but its interval, handler and start are set
            // only at the end of the constructor. In design mode the early return leaves it
            // created but never started.
            CheckingPendingSaleTimer = new System.Timers.Timer();

            // auxDate is the baseline for detecting a change of calendar date in the pending-sale
            // timer. Setting it to construction time means the first night check can only be armed
            // after a later date is seen.
            auxDate = DateTime.Now;

            _AtendimentosToca = new ObservableCollection<AtendimentoItemTrocaConsultaLojaResult>();

            _ItemsOperation = new ObservableCollection<LjvAtendimentoItem>();

            _LojasTroca = new ObservableCollection<BuscaLojasUXResult>();

            _BillTitle = "Efetuar o pagamento";

            _CurrentValueSize = 26;

            // Only the date part is kept, so the service date is today at midnight whatever time
            // the screen opens.
            _DataAtendimento = DateTime.Now.Date;

            _TipoAtendimento = LxTipoAtendimentoEnum.Venda;

            // Each tuple holds a Guid, two strings, an int and a decimal, in that order, for the
            // items collected for submission.
            _ItemsOfSubmitInfo = new List<Tuple<Guid, string, string, int, decimal>>();

            wallet = new Wallet();

            contrato = new Contrato();

            cnpjCpf = string.Empty;

            #region Lista UF

            // Pairs each byte key with a two-letter code. The items are kept in the order written,
            // which is sorted neither by key nor by code (AP comes before AM), so any binding
            // shows them in this order.
            LxUfList = new ObservableCollection<KeyValuePair<byte, string>>
            { new KeyValuePair<byte, string>(12, "AC"),
              new KeyValuePair<byte, string>(27, "AL"),
              new KeyValuePair<byte, string>(16, "AP"),
              new KeyValuePair<byte, string>(13, "AM"),
              new KeyValuePair<byte, string>(29, "BA"),
              new KeyValuePair<byte, string>(23, "CE"),
              new KeyValuePair<byte, string>(53, "DF"),
              new KeyValuePair<byte, string>(32, "ES"),
              new KeyValuePair<byte, string>(52, "GO"),
              new KeyValuePair<byte, string>(21, "MA"),
              new KeyValuePair<byte, string>(51, "MT"),
              new KeyValuePair<byte, string>(50, "MS"),
              new KeyValuePair<byte, string>(31, "MG"),
              new KeyValuePair<byte, string>(41, "PR"),
              new KeyValuePair<byte, string>(25, "PB"),
              new KeyValuePair<byte, string>(15, "PA"),
              new KeyValuePair<byte, string>(26, "PE"),
              new KeyValuePair<byte, string>(22, "PI"),
              new KeyValuePair<byte, string>(33, "RJ"),
              new KeyValuePair<byte, string>(24, "RN"),
              new KeyValuePair<byte, string>(43, "RS"),
              new KeyValuePair<byte, string>(11, "RO"),
              new KeyValuePair<byte, string>(14, "RR"),
              new KeyValuePair<byte, string>(42, "SC"),
              new KeyValuePair<byte, string>(28, "SE"),
              new KeyValuePair<byte, string>(35, "SP"),
              new KeyValuePair<byte, string>(17, "TO") };

            #endregion Lista UF

            // PayHubList is also built before the design-mode return, so it is filled even in the
            // designer. It may hold duplicates, because values are added as they come and never
            // de-duplicated.
            PayHubList = new List<PayHubProductEnum>();

            // Reads the PAY_HUBS setting as text, passing "1" as the fallback argument, so an
            // unset parameter behaves like a list with the single entry 1.
            string payhubVal = Parameter.GetParameter<string>("PAY_HUBS", "1", true);
            // Turns comma, slash, colon, pipe and backslash into semicolons so that one Split
            // handles all of them. For example "1,3|4" becomes "1;3;4".
            payhubVal = payhubVal.Replace(",", ";").Replace("/", ";").Replace(":", ";").Replace("|", ";").Replace(@"\", ";");

            List<string> payhubValList = new List<string>();
            try
            {
                // Empty and whitespace-only segments are dropped, so "1;;3;" yields two entries.
                // If this step throws, the list falls back to the single entry "1".
                payhubValList = payhubVal.Split(new[] { ';' }).ToList().Where(it => !string.IsNullOrWhiteSpace(it)).ToList();
            }
            catch
            {
                payhubValList.Add("1");
            }

            // Each entry is kept only if it parses as an integer and that integer is a defined
            // PayHubProductEnum value. Trace for "1;3;abc": 1 is kept when QRLINX_HABILITA allows
            // it, 3 is kept only if the enum defines it, and "abc" throws in int.Parse and is
            // skipped through the null value.
            payhubValList.ForEach(ph =>
            {
                int? parsedValue = null;
                try
                {
                    parsedValue = int.Parse(ph);
                }
                catch { parsedValue = null; }

                if (parsedValue != null && System.Enum.IsDefined(typeof(PayHubProductEnum), parsedValue))
                {
                    // The condition reduces to: every value other than 1 passes, and 1 passes only
                    // when QRLINX_HABILITA is true, with true as the fallback argument when the
                    // parameter is absent.
                    if ((parsedValue != 1) || (parsedValue == 1 && Parameter.GetParameter<bool>("QRLINX_HABILITA", true, true)))
                    {
                        PayHubList.Add((PayHubProductEnum)parsedValue);
                    }
                }
            });

            // When no entry survives (empty, all invalid, or only 1 with QRLINX_HABILITA off),
            // BeltaroPBM is added as a fallback, but only if QRLINX_HABILITA is true. Otherwise
            // PayHubList stays empty.
            if (PayHubList.Count == 0 && Parameter.GetParameter<bool>("QRLINX_HABILITA", true, true))
                PayHubList.Add(PayHubProductEnum.BeltaroPBM);


            // In the WPF designer everything below is skipped: no database queries, no commands,
            // no events and no timers. Command properties therefore keep their default values at
            // design time.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(new DependencyObject())) return;

            // Salesmen, operations and payment types are sorted by their description fields for
            // display. Sales channels and intermediaries are kept in the order their getters
            // return.
            AvailableSalesmen = new ObservableCollection<LjvVendedor>(LjvVendedor.GetStoreSalesmen().OrderBy(it => it.NomeVendedor));
            AvailableSaleOperations = new ObservableCollection<LjvOperacaoVenda>(LjvOperacaoVenda.GetActiveOperations().OrderBy(it => it.DescOperacao));
            AvailablePaymentTypes = new ObservableCollection<LjvTipoPgto>(LjvTipoPgto.GetActivePaymentTypes().OrderBy(it => it.DescTipoPgto));
            AvailableCanalVenda = new ObservableCollection<LjvCanalVendaLoja>(LjvCanalVendaLoja.GetCanalVenda());
            AvailableIntermediator = new ObservableCollection<LjvIntermediador>(LjvIntermediador.GetIntermediator());

            // Card administrators are split by LxTipoCartao into credit and debit lists, skipping
            // inactive rows. Each list is sorted by DescAdmCartao.
            _CreditCardholders = new ObservableCollection<LjvAdmCartao>((from it in DatabaseModel.Connection.Table<LjvAdmCartao>()
                                                                         where it.Inativo == false && it.LxTipoCartao == (int)LxTipoCartaoEnum.Credito
                                                                         orderby it.DescAdmCartao
                                                                         select it));
            _DebitCardholders = new ObservableCollection<LjvAdmCartao>((from it in DatabaseModel.Connection.Table<LjvAdmCartao>()
                                                                        where it.Inativo == false && it.LxTipoCartao == (int)LxTipoCartaoEnum.Debito
                                                                        orderby it.DescAdmCartao
                                                                        select it));
            // The wallet list filters only on IndicaCarteiraDigital and ignores LxTipoCartao, so
            // an active administrator flagged as a digital wallet can appear here and also in the
            // credit or debit list.
            _WalletPaymentholders = new ObservableCollection<LjvAdmCartao>((from it in DatabaseModel.Connection.Table<LjvAdmCartao>()
                                                                            where it.Inativo == false && it.IndicaCarteiraDigital == true
                                                                            orderby it.DescAdmCartao
                                                                            select it));

            IsVisibleGift = Visibility.Visible;

            // InicializarVariaveis
            #region CommandList
            SaleNfeChange = new Command.ChangeSaleNfeCommand(this);
            Back = new SaleBackCommand(this);
            PaymentButtonPressed = new PaymentButtonPressedCommand(this);
            UndoLastPayment = new UndoLastPaymentCommand(this);
            CancelPayment = new CancelPaymentCommand(this);
            ExecutePayment = new ExecutePaymentCommand(this);
            ExecuteWalletPayment = new ExecuteWalletPaymentCommand(this);
            SetUfCommand = new SetUfCommand(this);
            // ChangeSaleType gets one of two command classes depending on
            // PermiteVendaTrocaMesmaOperacao at construction. A later change of that value does
            // not swap the command on an existing instance.
            if (PermiteVendaTrocaMesmaOperacao)
            {
                ChangeSaleType = new ExchangeCommand(this);
            }
            else
            {
                ChangeSaleType = new ChangeSaleTypeCommand(this);
            }
            ChangeNoPresentialSale = new ChangeNoPresentialSaleCommand(this);
            ChangeOutdoorSale = new ChangeOutdoorSaleCommand(this);
            ChangeVendaConsignado = new ChangeVendaConsignadoCommand(this);
            Suspend = new SuspendCommand(this);
            Cancel = new Command.CancelCommand(this);
            ClearSale = new ClearSaleCommand(this);
            SearchCustomer = new SearchCustomerCommand(this);
            ClearCustomer = new ClearCustomerCommand(this);
            HidePopup = new HidePopupCommand(this, "ItemCode");
            AdmTef = new AdmTefCommand(this);
            RemovePaymentItem = new RemovePaymentItemCommand(this);
            LoyaltyMessage = new LoyaltyMessageCommand(this);
            SimulateCardPayment = new SimulateCardPaymentCommand(this);
            CheckGift = new CheckGiftCommand(this);
            CheckDonation = new CheckDonationCommand(this);
            // Each ShowDialogWindowCommand pairs a view type with handlers. DialogCreated prepares
            // the new dialog, DialogClosing reads or checks its result before it closes, and
            // DialogClosed acts after it has closed.
            DisplaySaleDiscount = new ShowDialogWindowCommand(this, typeof(SaleDiscountView), true);
            DisplaySaleDiscount.DialogCreated += DisplaySaleDiscount_DialogCreated;
            DisplaySaleDiscount.DialogClosing += DisplaySaleDiscount_DialogClosing;
            DisplaySaleItemCancel = new ShowDialogWindowCommand(this, typeof(SaleItemCancelView), true);
            DisplaySaleItemCancel.DialogCreated += DisplaySaleItemCancel_DialogCreated;
            DisplaySaleItemCancel.DialogClosing += DisplaySaleItemCancel_DialogClosing;

            // When OBRIGA_CONDICAO_PGTO is set, the payment button opens the payment-conditions
            // bill view instead of the plain bill view. Each branch attaches its own DialogCreated
            // handler, and neither attaches a closing handler.
            if (Parameter.GetParameter<bool>("OBRIGA_CONDICAO_PGTO"))
            {
                DisplayPayment = new ShowDialogWindowCommand(this, typeof(PaymentConditionsBillView), true);
                DisplayPayment.DialogCreated += DisplayPaymentConditionsBill_DialogCreated;
            }
            else
            {
                DisplayPayment = new ShowDialogWindowCommand(this, typeof(BillView), true);
                DisplayPayment.DialogCreated += DisplayPayment_DialogCreated;
            }

            // Finished, suspended and cancelled sale lists reuse SaleListView with different
            // DialogCreated handlers, but all three share DisplaySaleList_DialogClosing for the
            // result.
            DisplayFinishedSaleList = new ShowDialogWindowCommand(this, typeof(SaleListView), true);
            DisplayFinishedSaleList.DialogCreated += DisplayFinishedSaleList_DialogCreated;
            DisplayFinishedSaleList.DialogClosing += DisplaySaleList_DialogClosing;
            DisplaySuspendSaleList = new ShowDialogWindowCommand(this, typeof(SaleListView), true);
            DisplaySuspendSaleList.DialogCreated += DisplaySuspendSaleList_DialogCreated;
            DisplaySuspendSaleList.DialogClosing += DisplaySaleList_DialogClosing;
            DisplayCancelSaleList = new ShowDialogWindowCommand(this, typeof(SaleListView), true);
            DisplayCancelSaleList.DialogCreated += DisplayCancelSaleList_DialogCreated;
            DisplayCancelSaleList.DialogClosing += DisplaySaleList_DialogClosing;
            DisplayPreSaleList = new ShowDialogWindowCommand(this, typeof(PreSaleListView), true);
            DisplayPreSaleList.DialogCreated += DisplayPreSaleList_DialogCreated;
            DisplayPreSaleList.DialogClosing += DisplayPreSaleList_DialogClosing;
            DisplayCustomPayment = new ShowDialogWindowCommand(this, typeof(CustomPaymentView), true);
            DisplayCustomPayment.DialogCreated += DisplayCustomPayment_DialogCreated;
            DisplayCustomPayment.DialogClosing += DisplayCustomPayment_DialogClosing;
            DisplayCustomPayment.DialogClosed += DisplayCustomPayment_DialogClosed;

            // Gift-card commands are assigned only when PermiteCartaoPresente is true. These
            // properties can hold either dialog commands or BalanceGiftCommand and AddGiftCommand,
            // so the event subscriptions go through a cast to ShowDialogWindowCommand.
            if (PermiteCartaoPresente)
            {
                if (!Parameter.GetParameter<bool>("TEF_GIFT_CARD"))
                {
                    DisplayBalanceGift = new ShowDialogWindowCommand(this, typeof(GiftCardView), true);
                    ((ShowDialogWindowCommand)DisplayBalanceGift).DialogCreated += DisplayBalanceGift_DialogCreated;
                    ((ShowDialogWindowCommand)DisplayBalanceGift).DialogClosing += DisplayBalanceGift_DialogClosing;
                    DisplayAddGift = new ShowDialogWindowCommand(this, typeof(GiftCardView), true);
                    ((ShowDialogWindowCommand)DisplayAddGift).DialogCreated += DisplayAddGift_DialogCreated;
                    ((ShowDialogWindowCommand)DisplayAddGift).DialogClosing += DisplayAddGift_DialogClosing;
                    DisplayActivateGift = new ShowDialogWindowCommand(this, typeof(GiftCardView), true);
                    ((ShowDialogWindowCommand)DisplayActivateGift).DialogCreated += DisplayActivateGift_DialogCreated;
                    ((ShowDialogWindowCommand)DisplayActivateGift).DialogClosing += DisplayActivateGift_DialogClosing;
                    DisplayCancelGift = new ShowDialogWindowCommand(this, typeof(GiftCancelView), true);
                    ((ShowDialogWindowCommand)DisplayCancelGift).DialogCreated += DisplayGiftCancel_DialogCreated;
                    ((ShowDialogWindowCommand)DisplayCancelGift).DialogClosing += DisplayGiftCancel_DialogClosing;
                }
                else
                {
                    // With TEF_GIFT_CARD on, only balance and add get TEF-based commands.
                    // DisplayActivateGift and DisplayCancelGift are not assigned in this branch.
                    DisplayBalanceGift = new BalanceGiftCommand(this);
                    DisplayAddGift = new AddGiftCommand(this);
                }
            }

            DisplayProductDetail = new ShowDialogWindowCommand(this, typeof(ProductDetailControl), true);
            DisplayProductDetail.DialogCreated += DisplayProductDetail_DialogCreated;
            DisplaySaleOperation = new ShowDialogWindowCommand(this, typeof(SaleOperationView), true);
            DisplaySaleOperation.DialogCreated += DisplaySaleOperation_DialogCreated;
            DisplaySaleOperation.DialogClosing += DisplaySaleOperation_DialogClosing;
            DisplayCellCharge = new ShowDialogWindowCommand(this, typeof(CellChargeControl), true);
            DisplayCellCharge.DialogCreated += DisplayCellCharge_DialogCreated;
            DisplayPromotions = new ShowDialogWindowCommand(this, typeof(PromotionListView), true);
            DisplayPromotions.DialogCreated += DisplayPromotions_DialogCreated;
            DisplayLojasUX = new ShowDialogWindowCommand(this, typeof(SaleExchangeStoresUXView), true);
            DisplayLojasUX.DialogCreated += DisplayLojasUX_DialogCreated;
            DisplayLojasUX.DialogClosing += DisplayLojasUX_DialogClosing;

            // Both the service-hub and the Reshop loyalty parameters select
            // LoyaltyCustomServiceHub. The query view is used only when both are false, which is
            // their fallback value.
            if (Parameter.GetParameter<bool>("HABILITA_SERVICE_HUB_FIDELIDADE", false, true))
            {
                DisplayLoyaltyInfo = new ShowDialogWindowCommand(this, typeof(LoyaltyCustomServiceHub), true);
            }
            else if (Parameter.GetParameter<bool>("HABILITA_FIDELIDADE_RESHOP", false, true))
            {
                DisplayLoyaltyInfo = new ShowDialogWindowCommand(this, typeof(LoyaltyCustomServiceHub), true);
            }
            else
            {
                DisplayLoyaltyInfo = new ShowDialogWindowCommand(this, typeof(LoyaltyCustomQuery), true);
            }
            DisplayLoyaltyInfo.DialogCreated += DisplayLoyaltyInfo_DialogCreated;
            DisplayCRMBonusInfo = new ShowDialogWindowCommand(this, typeof(CRMBonusView), true);
            DisplayCRMBonusInfo.DialogCreated += DisplayCRMBonusInfo_DialogCreated;
            DisplayCRMBonusInfo.DialogClosing += DisplayCRMBonusInfo_DialogClosing;

            // This command attaches no DialogCreated handler, only closing and closed handlers.
            DisplayPINCRMBonusInfo = new ShowDialogWindowCommand(this, typeof(PinCRMBonusView), true);

            DisplayPINCRMBonusInfo.DialogClosed += DisplayPINCRMBonusInfo_DialogClosed;
            DisplayPINCRMBonusInfo.DialogClosing += DisplayPINCRMBonusInfo_DialogClosing;

            LoyaltyListOfAdvantages = new ShowDialogWindowCommand(this, typeof(LoyaltyListOfAdvantagesView), true);
            LoyaltyListOfAdvantages.DialogCreated += LoyaltyListOfAdvantages_DialogCreated;

            // The LGPD consent dialog command is created only when Reshop is configured or
            // HabiltaReshopLGPD is true. Otherwise FinalidadesReshopLGPD is not assigned here.
            if (IsReshopConfigured() || HabiltaReshopLGPD)
            {
                FinalidadesReshopLGPD = new ShowDialogWindowCommand(this, typeof(ConsentimentosReshopLGPGView), true);
                FinalidadesReshopLGPD.DialogCreated += FinalidadesReshopLGPD_DialogCreated;
                FinalidadesReshopLGPD.DialogClosing += FinalidadesReshopLGPD_DialogClosing;
            }
            if (Parameter.GetParameter<bool>("HABILITA_FIDELIDADE_RESHOP", false, true))
            {
                DisplayLoyaltyCampaign = new ShowDialogWindowCommand(this, typeof(LoyaltyCampaignsView), true);
            }
            else
            {
                DisplayLoyaltyCampaign = new ShowDialogWindowCommand(this, typeof(LoyaltyCustomPromotionsView), true);
            }
            DisplayLoyaltyCampaign.DialogCreated += DisplayLoyaltyCampaign_DialogCreated;
            DisplayCRMBonusSelector = new ShowDialogWindowCommand(this, typeof(CampaignCRMBonusSelectorView), true);
            DisplayCRMBonusSelector.DialogCreated += DisplayCRMBonusSelector_DialogCreated;
            DisplayCRMBonusSelector.DialogClosing += DisplayCRMBonusSelector_DialogClosing;
            BeginCellCharger = new CellChargeCommand(this);
            AddOffering = new AddOfferingCommand(this);
            RemoveOffering = new RemoveOfferingCommand(this);
            AddPartnerOffering = new AddPartnerOfferingCommand(this);
            RemovePartnerOffering = new RemovePartnerOfferingCommand(this);
            CupomPromocional = new ShowDialogWindowCommand(this, typeof(RequestCouponPromotionView), true);
            CupomPromocional.DialogCreated += CupomPromocional_DialogCreated;
            CupomPromocional.DialogClosing += DisplayCouponPromotion_DialogClosing;

            // HABILITA_PROMO_BOT only changes which voucher view opens. The same created and
            // closing handlers are attached in both cases.
            if (Parameter.GetParameter<bool>("HABILITA_PROMO_BOT", false, true))
            {
                Voucher = new ShowDialogWindowCommand(this, typeof(RequestTagVoucherNewPromoView), true);
            }
            else
            {
                Voucher = new ShowDialogWindowCommand(this, typeof(RequestVoucherPromoView), true);
            }
            Voucher.DialogCreated += Voucher_DialogCreated;
            Voucher.DialogClosing += Voucher_DialogClosing;

            TAGPromocional = new ShowDialogWindowCommand(this, typeof(RequestTAGPromotionView), true);
            TAGPromocional.DialogCreated += TAGPromocional_DialogCreated;
            TAGPromocional.DialogClosing += TAGPromocional_DialogClosing;
            CodigoEpcDisplay = new ShowDialogWindowCommand(this, typeof(RequestCodEPCView), true);
            CodigoEpcDisplay.DialogCreated += CodigoEPC_DialogCreated;
            CodigoEpcDisplay.DialogClosing += CodigoEPC_DialogClosing;
            DisplayCardSimulation = new ShowDialogWindowCommand(this, typeof(CardSimulationView), true);
            DisplayCardSimulation.DialogCreated += DisplayCardSimulation_DialogCreated;
            DisplayWalletSelection = new DisplayWalletSelectionCommand(this);
            DisplayReprintPinCode = new ShowDialogWindowCommand(this, typeof(ReprintPinCodeView), true);
            DisplayReprintPinCode.DialogCreated += DisplayReprintPinCode_DialogCreated;
            DisplayReprintPinCode.DialogClosing += DisplayReprintPinCode_DialogClosing;
            OpenPopupPaymentInformation = new OpenPopupPaymentInformationCommand(this);
            CheckPromotion = new CheckPromotionCommand(this);
            SelecionaLoja = new SelecionaLojaTrocaCommand(this);
            OnEnterPaymentDetail = new OnEnterPaymentDetailCommand(this, "DataVencimento");
            OnEnterPaymentDetailValue = new OnEnterPaymentDetailCommand(this, "Valor");
            OnEnterShowPopupStartDatePicker = new OnEnterShowPopupStartDatePickerCommand(this);
            CheckCampainsCRMBonus = new CheckCampainsCMRBonusCommand(this);
            ProdutoDevolucaoBuscaRadioButtonChangeCmd = new ProdutoDevolucaoBuscaRadioButtonChangeCommand(this);
            ProdutoDevolucaoTipoDocRadioButtonChangeCmd = new ProdutoDevolucaoTipoDocRadioButtonChangeCommand(this);
            ProdutoDevolucaoBuscaPesquisaCmd = new ProdutoDevolucaoBuscaPesquisaCommand(this);
            AddVoucherTag = new AddVoucherTagCommand(this);
            RemoveVoucherTag = new RemoveVoucherTagCommand(this);

            ArredondarCmd = new ShowDialogWindowCommand(this, typeof(ArredondarView), true);
            ArredondarCmd.DialogCreated += ArredondarCmd_DialogCreated;
            ArredondarCmd.DialogClosed += ArredondarCmd_DialogClosed;

            ShoppingVoucherCommand = new ShowDialogWindowCommand(this, typeof(ShoppingVoucherView), true);
            ShoppingVoucherCommand.DialogCreated += ShoppingVoucherCommand_DialogCreated;
            ShoppingVoucherCommand.DialogClosing += ShoppingVoucherCommand_DialogClosing;
            ShoppingVoucherCommand.DialogClosed += ShoppingVoucherCommand_DialogClosed;
            CpfVoucherViewCommand = new ShowDialogWindowCommand(this, typeof(CpfVoucherView), true);
            CpfVoucherViewCommand.DialogClosing += CpfVoucherViewCommand_DialogClosing;
            GerarValeOmni = new GerarValeOmniCommand(this);
            // Both vale button visibilities follow their parameters, which fall back to false, so
            // the buttons start collapsed unless enabled.
            GerarValeBtnVisibility = Parameter.GetParameter<bool>("VALE_OMNI_HABILITA", false, true) ? Visibility.Visible : Visibility.Collapsed;
            ShoppingCreditVoucherCommand = new ShowDialogWindowCommand(this, typeof(ShoppingCreditVoucherView), true);
            ShoppingCreditVoucherCommand.DialogCreated += ShoppingCreditVoucherCommand_DialogCreated;
            ShoppingCreditVoucherCommand.DialogClosing += ShoppingCreditVoucherCommand_DialogClosing;
            GerarValeCreditoBtnVisibility = Parameter.GetParameter<bool>("VALE_CREDITO_HABILITA", false, true) ? Visibility.Visible : Visibility.Collapsed;
            PresenceIndicatorCommand = new ShowDialogWindowCommand(this, typeof(PresenceIndicatorView), true);
            PresenceIndicatorCommand.DialogClosing += PresenceIndicatorCommand_DialogClosing;
            DisplayEcommerceInventory = new DisplayEcommerceInventoryCommand(this);
            DisplayRequestDelivery = new DisplayRequestDeliveryCommand(this);
            ConfirmOMSDevolution = new ConfirmOMSDevolutionCommand(this);
            ExcludeFromOmsOrderToReturnAdded = new ExcludeFromOmsOrderToReturnAddedCommand(this);
            DisplayOMSDevolution = new ShowDialogWindowCommand(this, typeof(OMSDevolutionView), true);
            DisplayOMSDevolution.DialogCreated += DisplayOMSDevolution_DialogCreated;
            DisplayOMSDevolution.DialogClosing += DisplayOMSDevolution_DialogClosing;
            OMSDevolutionItem = new ShowDialogWindowCommand(this, typeof(OMSDevolutionItemView), true);
            OMSDevolutionItem.DialogCreated += OMSDevolutionItem_DialogCreated;
            OMSDevolutionItem.DialogClosing += OMSDevolutionItem_DialogClosing;
            DisplayOMSDeliveryFail = new ShowDialogWindowCommand(this, typeof(OMSDeliveryFailView), true);
            DisplayOMSDeliveryFail.DialogCreated += DisplayOMSDeliveryFail_DialogCreated;
            DisplayOMSDeliveryFail.DialogClosing += DisplayOMSDeliveryFail_DialogClosing;
            // Hidden, unlike Collapsed, keeps the element's layout space while not drawing it.
            if (Parameter.GetParameter<bool>("OMS_HABILITA_TROCA_VIA_SAC", false, true))
            {
                HabilitaTrocaViaSAC = Visibility.Visible;
            }
            else
            {
                HabilitaTrocaViaSAC = Visibility.Hidden;
            }

            ConfiguraTipoDevolucaoFrete();

            // Raises the change notification for HabilitaTrocaViaSAC explicitly after it and the
            // freight return type are configured.
            OnPropertyChanged(nameof(HabilitaTrocaViaSAC));
            #endregion

            #region Events
            PageLoaded = new PageLoadedEvent(this);
            PageUnloaded = new PageUnloadedEvent(this);
            PopUpLateralClosedEvt = new PopUpLateralClosedEvent(this);
            DialogBuscaAutoLoadedEvt = new DialogBuscaAutoLoadedEvent(this);
            #endregion

            PrevendaCountVisible = Visibility.Collapsed;

            // Contador tela venda
            if (Base.Business.Parameter.GetParameter<double>("PRE_VENDA_TIMER_REFRESH", 0.5, true) > 0)
            {
                PrevendaCountVisible = Visibility.Visible;

                #region timer venda modelo Order

                TimerRefreshRequestCount = new System.Timers.Timer();
                TimerRefreshRequestCount.Interval = 500;

                // Elapsed runs on a thread-pool thread, so RefreshRequestCount(false) is called
                // off the UI thread every 500 ms for as long as the timer stays enabled.
                TimerRefreshRequestCount.Elapsed += (sender, e) =>
                {
                    RefreshRequestCount(false);
                };

                TimerRefreshRequestCount.Enabled = true;

                #endregion
            }

            DocumentTypeElectronic = false;
            // Captured on the constructing thread so that the pending-sale timer, whose ticks run
            // on pool threads, can marshal the navigation back to that thread.
            _UI_Context = SynchronizationContext.Current;

            // One tick per minute is what lets the minute-0 and minute-30 checks below have a
            // chance to see each slot.
            CheckingPendingSaleTimer.Interval = TimeSpan.FromMinutes(1).TotalMilliseconds;
            CheckingPendingSaleTimer.Elapsed += (sender, e) =>
            {
                // Elapsed runs on thread-pool threads and a tick can outlast the one-minute
                // interval. The lock keeps a slow CheckingPendingSale from overlapping the next
                // tick and racing on nightCheckDue and auxDate.
                lock (syncObject)
                {
                    // Ticks run every minute, and nightCheckDue only turns true once the calendar date
                    // moves past auxDate. auxDate starts at construction time, so the first night
                    // check can happen only after the first midnight the screen stays open.
                    if (DateTime.Now.Date > auxDate.Date)
                    {
                        auxDate = DateTime.Now;

                        nightCheckDue = true;
                    }

                    // Only ticks that land on minute 0 or 30 of hours 1 or 2 pass. A one-minute
                    // timer can drift past a given minute, so a slot may be skipped or hit twice;
                    // nightCheckDue keeps a finished check from repeating.
                    if (DateTime.Now.Hour.InList(1, 2) && (DateTime.Now.Minute == 0 || DateTime.Now.Minute == 30))
                    {
                        if (nightCheckDue)
                        {
                            // CompareTo returns -1, 0 or 1, so "< 1" means at or before 02:00:00.
                            // Combined with the hour and minute filter, a tick at 01:00 or 01:30
                            // passes, a 02:00 tick passes only at exactly 02:00:00, and a 02:30
                            // tick does not.
                            if (DateTime.Now.TimeOfDay.CompareTo(new TimeSpan(2, 0, 0)) < 1)
                            {
                                StatusWindowViewModel.Display("Verificando possível atendimento em aberto pendente.", "", true);
                                // If CheckingPendingSale returns true, nightCheckDue becomes false, the
                                // screen navigates back and the check stops until the next date
                                // change. If it returns false, nightCheckDue stays true and the check
                                // repeats at the next allowed slot.
                                nightCheckDue = !CheckingPendingSale(CurrentSale);
                                StatusWindowViewModel.Display("", "", true);

                                if (!nightCheckDue)
                                {
                                    // Send is synchronous, so the timer thread waits here, still
                                    // holding the lock, until the UI thread has found the main
                                    // window's Frame and run Back on its current Page. If there is
                                    // no Frame or its content is not a Page, nothing is navigated.
                                    _UI_Context.Send(o =>
                                    {
                                        Frame frm = Base.View.MainWindow.Current.FindChild<Frame>();
                                        if (frm != null)
                                        {
                                            Page page = frm.Content as Page;
                                            if (page != null)
                                            {
                                                Back.Execute(page);
                                            }
                                        }
                                    }, null);
                                }
                            }
                        }
                    }
                }
            };
            // The timer is started only after its Elapsed handler is attached, so no tick can run
            // without the handler in place.
            CheckingPendingSaleTimer.Enabled = true;
        }
        #endregion
    }
}

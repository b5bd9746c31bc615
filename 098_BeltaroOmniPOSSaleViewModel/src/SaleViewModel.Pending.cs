using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.ServiceClient.Model;
using Beltaro.OmniPOS.OnlinePayment;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.Business;
using System.Collections.Generic;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient.Model.OmniPlat;
using Beltaro.Reshop.WebAPI;
using Beltaro.OmniPOS.Promotion.Business;
using PreSaleOrder = Beltaro.OmniPOS.Request.Business.LjvPedido;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    /// <summary>
    /// The sale screen's values its commands and pre-sale loading set and read: the carrier the
    /// OMS answers, the confirmed pre-sale's data, the OMS order lines to return and the ones
    /// added, the vouchers typed, the payment condition and instalment picked, the delivery address.
    /// </summary>
    public partial class SaleViewModel
    {
        private ResponseCarrier responseCarrier;

        public PreSaleOrder ConfirmPreSaleData { get; set; }

        private ObservableCollection<OMSOrderToReturn> _OmsOrderToReturnList = new ObservableCollection<OMSOrderToReturn>();
        public ObservableCollection<OMSOrderToReturn> OmsOrderToReturnList { get { return _OmsOrderToReturnList; } set { SetProperty(ref _OmsOrderToReturnList, value); } }

        private ObservableCollection<OmsOrderToReturnAdded> _OmsOrderToReturnAddedList;
        public ObservableCollection<OmsOrderToReturnAdded> OmsOrderToReturnAddedList { get { return _OmsOrderToReturnAddedList; } set { SetProperty(ref _OmsOrderToReturnAddedList, value); } }

        private ObservableCollection<string> _LstVouchers;
        public ObservableCollection<string> LstVouchers { get { return _LstVouchers; } set { SetProperty(ref _LstVouchers, value); } }

        private LjvCondicaoPagamento _SelectedCondition;
        public LjvCondicaoPagamento SelectedCondition { get { return _SelectedCondition; } set { SetProperty(ref _SelectedCondition, value); } }

        private LjvCondicaoPagamentoParcela _SelectedInstallment;
        public LjvCondicaoPagamentoParcela SelectedInstallment { get { return _SelectedInstallment; } set { SetProperty(ref _SelectedInstallment, value); } }

        private Address _SelectedAddress;
        public Address SelectedAddress { get { return _SelectedAddress; } set { SetProperty(ref _SelectedAddress, value); } }

        private Logistics _SelectedLogisticInfo;
        public Logistics SelectedLogisticInfo { get { return _SelectedLogisticInfo; } set { SetProperty(ref _SelectedLogisticInfo, value); } }

        private ObservableCollection<EcommerceAddedInventory> _EcommerceAddedInventoryList;
        public ObservableCollection<EcommerceAddedInventory> EcommerceAddedInventoryList { get { return _EcommerceAddedInventoryList; } set { SetProperty(ref _EcommerceAddedInventoryList, value); } }

        private PrmPromocaoOfferingSku _SelectedOfferingItemAdded;
        public PrmPromocaoOfferingSku SelectedOfferingItemAdded { get { return _SelectedOfferingItemAdded; } set { SetProperty(ref _SelectedOfferingItemAdded, value); } }

        private PrmPromocaoBrindeTerceiro _SelectedPartnerOfferingItemAdded;
        public PrmPromocaoBrindeTerceiro SelectedPartnerOfferingItemAdded { get { return _SelectedPartnerOfferingItemAdded; } set { SetProperty(ref _SelectedPartnerOfferingItemAdded, value); } }

        /// <summary>The sale, or the exchange, holds valid items: items not cancelled (an operation
        /// with none cannot be closed).</summary>
        public bool IsValidSale => CurrentSale != null && CurrentSale.LjvAtendimentoItemList != null && CurrentSale.LjvAtendimentoItemList.Any(it => !it.ItemCancelado);
        public bool IsValidExchange => CurrentExchange != null && CurrentExchange.LjvAtendimentoItemList != null && CurrentExchange.LjvAtendimentoItemList.Any(it => !it.ItemCancelado);

        /// <summary>The operation the payment screen charges: the exchange when only it holds valid items, else the sale.</summary>
        LjvAtendimento ChargedOperation => !IsValidSale && IsValidExchange ? CurrentExchange : CurrentSale;

        /// <summary>The payment screen's values: what is left to pay, the total to pay, the sale's surcharges and discounts (shown only when there are any).</summary>
        public decimal SaldoAPagar => ChargedOperation?.SaldoAPagar ?? 0;
        public decimal ValorAPagar => ChargedOperation?.ValorTotal ?? 0;
        public decimal ValorAcrescimosVenda => ChargedOperation?.ValorAcrescimoSubtotal ?? 0;
        public decimal ValorDescontosVenda => (ChargedOperation?.ValorDescontoItens ?? 0) + (ChargedOperation?.ValorDescontoSubtotal ?? 0);
        public Visibility IsVisibleAcrescimos => ValorAcrescimosVenda > 0 ? Visibility.Visible : Visibility.Collapsed;
        public Visibility IsVisibleDescontos => ValorDescontosVenda > 0 ? Visibility.Visible : Visibility.Collapsed;

        /// <summary>After payments change: the totals worked out again and the payment screen's values refreshed.</summary>
        public void RefreshPaymentList()
        {
            ChargedOperation?.CalculateTotals(false);
            RaisePaymentValuesChanged();
        }

        /// <summary>The payment screen's values told to the view, once the totals are worked out.</summary>
        void RaisePaymentValuesChanged()
        {
            foreach (var name in new[] { nameof(SaldoAPagar), nameof(ValorAPagar), nameof(ValorAcrescimosVenda), nameof(ValorDescontosVenda), nameof(IsVisibleAcrescimos), nameof(IsVisibleDescontos) })
                OnPropertyChanged(name);
        }

        /// <summary>The page was unloaded (its timers and threads stop reading the screen).</summary>
        public bool ClosePage { get; set; }

        /// <summary>The page's side bar (TopBar), found when the page loads.</summary>
        public System.Windows.Controls.Primitives.Popup PopUpLateral { get; set; }

        /// <summary>The last attempt to finish the sale failed (cleared when its payments are cancelled).</summary>
        public bool IndicateUnsuccessfulFinish { get; set; }

        /// <summary>The RFID reading's tools dialog, opened with the reading's log.</summary>
        public System.Windows.Input.ICommand DisplayRFIDTools { get; set; }

        /// <summary>The thread that looks for the promotions to suggest, stopped when the page unloads.</summary>
        public System.Threading.Thread RefreshSuggestedPromotionsThread { get; set; }

        /// <summary>The e-commerce's answer to the last customer registration (SaveReshop).</summary>
        public CadastraClienteResponse CadastraClienteResponse { get; set; }

        /// <summary>Registers the customer in the e-commerce (Reshop); false, with the answer's message in CadastraClienteResponse, when it refuses.</summary>
        public bool SaveReshop(CrmPfj customer)
        {
            var ecommerce = new Ecommerce();
            CadastraClienteResponse = ecommerce.Result
                ? ecommerce.CadastraCliente(customer?.CnpjCpf, customer?.NomeCliente, CurrentSale.LjvLojaRef.CodLoja).Result
                : new CadastraClienteResponse { Result = false, Message = ecommerce.Message };
            return CadastraClienteResponse.Result;
        }

        /// <summary>An item type that is merchandise (goods): a product, or no type given (left to the item found).</summary>
        public bool IsMerchandise(LxTipoItemEnum itemType)
        {
            return itemType == LxTipoItemEnum.Produto || itemType == LxTipoItemEnum.Undefined;
        }

        /// <summary>The store works with Reshop: its loyalty or its campaigns are on.</summary>
        public bool IsReshopConfigured()
        {
            return Parameter.GetParameter<bool>("HABILITA_FIDELIDADE_RESHOP", false, true) || Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP", false, true);
        }

        /// <summary>The store sells gift cards: through the fiscal printer's non-fiscal title (DESC_NAO_FISCAL_GIFT_CARD) or through the TEF (TEF_GIFT_CARD).</summary>
        public bool PermiteCartaoPresente => !string.IsNullOrWhiteSpace(Parameter.GetParameter<string>("DESC_NAO_FISCAL_GIFT_CARD")) || Parameter.GetParameter<bool>("TEF_GIFT_CARD");

        /// <summary>The state (UF) of the store.</summary>
        public string GetUfLoja(int idLoja)
        {
            return LjvLoja.Query<LjvLoja>(it => it.IdLoja == idLoja).FirstOrDefault()?.DescUf ?? "";
        }

        /// <summary>The rounding-up donation (the donation item) taken off the sale.</summary>
        public void ArredondarCancel()
        {
            var doacao = CurrentSale.LjvAtendimentoItemList.FirstOrDefault(it => it.LxTipoItem == LxTipoItemEnum.DOACAO && !it.ItemCancelado);
            if (doacao != null)
                CurrentSale.RemoveItem(doacao);
            RefreshPaymentList();
        }

        /// <summary>The gifts taken off the sale: the gift items and the gifts and partners' gifts chosen.</summary>
        public void RemoverBrinde()
        {
            foreach (var brinde in CurrentSale.LjvAtendimentoItemList.Where(it => it.IndicaBrindeItem && !it.ItemCancelado).ToList())
                CurrentSale.RemoveItem(brinde);
            CurrentSale.OfferingListSelection?.Clear();
            CurrentSale.PartnerOfferingSelection?.Clear();
            SelectedOfferingItemAdded = null;
            SelectedPartnerOfferingItemAdded = null;
        }

        /// <summary>The exchange linked to the sale (its IdAtendimentoDevolucao) becomes the screen's exchange.</summary>
        public void LoadLinkedExchange()
        {
            var idTroca = CurrentSale.IdAtendimentoDevolucao;
            var troca = idTroca == null ? null : LjvAtendimento.Query<LjvAtendimento>(it => it.IdAtendimento == idTroca.Value).FirstOrDefault();
            if (troca == null)
                return;
            troca.DisplayMessageWindow += DisplayMessage;
            troca.DisplayStatusWindow += DisplayStatus;
            CurrentExchange = troca;
        }

        /// <summary>The sale chosen in a sale list dialog becomes the screen's sale.</summary>
        public void LoadSaleList(SaleListViewModel viewModel)
        {
            var sale = viewModel?.SelectedSale;
            if (sale == null)
                return;
            sale.FiscalPrinter = MainWindowViewModel.Current.FiscalPrinter;
            sale.PromotionEngine = new PromotionEngine();
            sale.DisplayMessageWindow += DisplayMessage;
            sale.DisplayStatusWindow += DisplayStatus;
            SetSaleContext(sale);
            CalculateTotalValue();
            CurrentItem = sale.LjvAtendimentoItemList.LastOrDefault();
        }

        /// <summary>The promotion bot applied to the sale: its promotions evaluated again (items whose promotion is off left out by the engine's source).</summary>
        public void AplicaPromoBot(LjvAtendimento sale)
        {
            sale.CalculateDiscountPromotions();
            CalculateTotalValue();
        }

        /// <summary>The credit plan stored with an offline payment, as the contract selector had chosen it.</summary>
        private ConvenioParcela RecuperaCondicaoPagamentoSelecionado(LjvPagamentoOffline pagamentoOffline, List<LjvPagamentoOfflineParcela> ljvPgtoOfflineParcelas)
        {
            return new ConvenioParcela
            {
                VlrFinanciamento = pagamentoOffline.ValorFinanciado ?? 0,
                VlrJurosTotal = pagamentoOffline.VlrJurosTotal ?? 0,
                TaxaDesconto = pagamentoOffline.TaxaDesconto ?? 0,
                Parcelas = ljvPgtoOfflineParcelas.Select(it => new ConvenioParcelaValor { VlrParcelaComJuros = it.VlrParcelaComJuros, VlrJurosParcela = it.VlrJurosParcela }).ToList()
            };
        }

        /// <summary>
        /// A sale left open from an earlier day (items not cancelled, still open): the night check
        /// then sends the screen back, so that the day's sales close.
        /// </summary>
        public bool CheckingPendingSale(LjvAtendimento sale)
        {
            return sale != null && sale.LxStatusAtendimento == LxStatusAtendimentoEnum.EmAberto && sale.DataAtendimento.Date < DateTime.Today
                && sale.LjvAtendimentoItemList.Any(it => !it.ItemCancelado);
        }

        /// <summary>The screen's title line of the operation's type (sale or exchange, not in person, outside the store) and its columns shown.</summary>
        public string SaleTypeDisplay { get { return _SaleTypeDisplay; } set { SetProperty(ref _SaleTypeDisplay, value); } }
        private string _SaleTypeDisplay;
        public bool ShowFiscalInvoicePercent { get { return _ShowFiscalInvoicePercent; } set { SetProperty(ref _ShowFiscalInvoicePercent, value); } }
        private bool _ShowFiscalInvoicePercent;
        public bool ShowPromo { get { return _ShowPromo; } set { SetProperty(ref _ShowPromo, value); } }
        private bool _ShowPromo;

        /// <summary>The operation's type shown: exchange or sale, not in person, outside the store; with the fiscal invoice percent and promotion columns.</summary>
        public void UpdateTypeDisplay(bool exchange = false, bool naoPresencial = false, bool foraEstabelecimento = false, bool showFiscalInvoicePercent = true, bool showPromo = true)
        {
            SaleTypeDisplay = (exchange ? "Troca" : "Venda") + (naoPresencial ? " não presencial" : "") + (foraEstabelecimento ? " fora do estabelecimento" : "");
            ShowFiscalInvoicePercent = showFiscalInvoicePercent;
            ShowPromo = showPromo;
            OnPropertyChanged("SaleSubtitle");
        }

        /// <summary>The TEF's administrative menu of the terminal's TEF (1 Lanranix, 2 dial-up, 3 Direcao), as an administration operation.</summary>
        public void TefAdministration(int tefType)
        {
            var operationInfo = new OperationInfo { OperationType = OnlinePaymentType.Administration };
            if (!CurrentSale.OnlinePayment.StartOperation(ref operationInfo))
                return;
            CurrentSale.OnlinePayment.ConfirmCurrentOperation();
        }

        private bool _EnableCustomer;
        public bool EnableCustomer { get { return _EnableCustomer; } set { SetProperty(ref _EnableCustomer, value); } }
    }

    /// <summary>
    /// One line of the OMS order being returned: its SKU and barcode, quantity still returnable,
    /// net price, OMS SKU id and freight.
    /// </summary>
    public class OMSOrderToReturn
    {
        public string SKU { get; set; }
        public string GtinDevolucaoOMS { get; set; }
        public int QtdeParaDevolucao { get; set; }
        public decimal PrecoLiquido { get; set; }
        public string IdSkuOms { get; set; }
        public decimal Frete { get; set; }
    }

    /// <summary>
    /// One entry added on the OMS return screen for an order line, with the quantity typed.
    /// </summary>
    public class OmsOrderToReturnAdded
    {
        public int ItemIdAdded { get; set; }
        public string CodSku { get; set; }
        public string SkuAdded { get; set; }
        public int QtdeAdded { get; set; }
        public decimal PriceAdded { get; set; }
        public decimal TotalPriceAdded { get; set; }
        public string IdSkuOmsAdded { get; set; }
        public decimal FreteAdded { get; set; }
    }
}

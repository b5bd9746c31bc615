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
            foreach (var name in new[] { nameof(SaldoAPagar), nameof(ValorAPagar), nameof(ValorAcrescimosVenda), nameof(ValorDescontosVenda), nameof(IsVisibleAcrescimos), nameof(IsVisibleDescontos) })
                OnPropertyChanged(name);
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

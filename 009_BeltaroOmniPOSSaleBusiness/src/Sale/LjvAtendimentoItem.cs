using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Request.Business;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>
    /// An item of a sale (LJV_ATENDIMENTO_ITEM) with its taxes, salespeople, product and sale,
    /// each loaded on first read.
    /// </summary>
    public class LjvAtendimentoItem : LjvAtendimentoItemModel
    {
        ObservableCollection<LjvAtendimentoImposto> _LjvAtendimentoImpostoList;
        [SQLite.One2Many(typeof(LjvAtendimentoImposto))]
        public ObservableCollection<LjvAtendimentoImposto> LjvAtendimentoImpostoList
        {
            get
            {
                if (_LjvAtendimentoImpostoList == null)
                    GetOne2Many(ref _LjvAtendimentoImpostoList);
                return _LjvAtendimentoImpostoList;
            }
            set { SetProperty(ref _LjvAtendimentoImpostoList, value); }
        }

        ObservableCollection<LjvAtendimentoItemVendedor> _LjvAtendimentoItemVendedorList;
        [SQLite.One2Many(typeof(LjvAtendimentoItemVendedor))]
        public ObservableCollection<LjvAtendimentoItemVendedor> LjvAtendimentoItemVendedorList
        {
            get
            {
                if (_LjvAtendimentoItemVendedorList == null)
                    GetOne2Many(ref _LjvAtendimentoItemVendedorList);
                return _LjvAtendimentoItemVendedorList;
            }
            set { SetProperty(ref _LjvAtendimentoItemVendedorList, value); }
        }

        LjvAtendimento _LjvAtendimentoRef;
        [SQLite.One2One(typeof(LjvAtendimento), "ID_ATENDIMENTO", "")]
        public LjvAtendimento LjvAtendimentoRef
        {
            get
            {
                if (_LjvAtendimentoRef == null)
                    GetOne2One(ref _LjvAtendimentoRef);
                return _LjvAtendimentoRef;
            }
            set { SetProperty(ref _LjvAtendimentoRef, value); }
        }
        public bool ShouldSerializeLjvAtendimentoRef() => false;

        CatSku _CatSkuRef;
        [SQLite.One2One(typeof(CatSku), "ID_SKU", "")]
        public CatSku CatSkuRef
        {
            get
            {
                if (_CatSkuRef == null)
                    GetOne2One(ref _CatSkuRef);
                return _CatSkuRef;
            }
            set { SetProperty(ref _CatSkuRef, value); }
        }
        public bool ShouldSerializeCatSkuRef() => false;

        LjvPedido _LjvPedidoRef;
        /// <summary>The order (pre-sale, OMS) the item came from.</summary>
        [SQLite.One2One(typeof(LjvPedido), "ID_PEDIDO", "")]
        public LjvPedido LjvPedidoRef
        {
            get
            {
                if (_LjvPedidoRef == null && IdPedido != null)
                    GetOne2One(ref _LjvPedidoRef);
                return _LjvPedidoRef;
            }
            set { SetProperty(ref _LjvPedidoRef, value); }
        }
        public bool ShouldSerializeLjvPedidoRef() => false;

        /// <summary>The sale of origin of a returned item from another store, as the exchange between stores shows it: its date, its store's name and code.</summary>
        public DateTime? DataOrigemDevolucao { get; set; }
        public string LojaOrigemDevolucao { get; set; }
        public string CodigoLoja { get; set; }

        /// <summary>The item's position in the sale screen's grid of the sale's and the exchange's items.</summary>
        public short SeqItemOperation { get; set; }

        /// <summary>The item can still be changed: it is not cancelled and its sale is open (em edição).</summary>
        public bool IsInProgress => !ItemCancelado && LjvAtendimentoRef?.LxStatusAtendimento == LxStatusAtendimentoEnum.EmEdicao;

        private bool _IndicaPresenteValida;
        /// <summary>The gift mark the sale screen toggles with IndicaPresente.</summary>
        public bool IndicaPresenteValida { get => _IndicaPresenteValida; set => SetProperty(ref _IndicaPresenteValida, value); }

        /// <summary>The item's promotion discount as the sale screen shows it (value, tooltip, shown), cleared when the item's promotion is turned off.</summary>
        public decimal DisplayValorDescontoPromo { get; set; }
        public string DisplayValorDescontoPromoToolTip { get; set; }
        public bool VisibleDescPromo { get; set; }

        /// <summary>Cash control of the item's sale.</summary>
        public Guid IdCaixaCtrl => LjvAtendimentoRef?.IdCaixaCtrl ?? Guid.Empty;

        public string CodSku => CatSkuRef != null ? CatSkuRef.CodSku : "";

        public string DescSku => CatSkuRef != null ? CatSkuRef.DescSku : "";

        /// <summary>The product's description, or the external one for an item sold without a local SKU.</summary>
        public string DescricaoItem => (IdSku == null ? DescSkuExterno ?? "" : DescSku).TrimEnd();

        /// <summary>Code and description the fiscal document prints, when the product has them.</summary>
        public string CodItemFiscal => CatSkuRef?.CodItemFiscal;

        public string DescItemFiscal => CatSkuRef?.DescItemFiscal;

        public string SimboloUnidade => CatSkuRef?.CatArtigoRef?.LjvUnidadeMedidaRef?.SimboloUnidade ?? "";

        /// <summary>Gross price less the unit discount; a negative discount is a surcharge.</summary>
        public decimal PrecoLiquidoItem => PrecoBrutoItem.GetValueOrDefault() - DescontoItem.GetValueOrDefault();

        /// <summary>The item returns merchandise of an earlier sale (it names the document it came from).</summary>
        public bool IndicaItemDevolucao => !string.IsNullOrWhiteSpace(DocumentoOrigem) || CooOrigem != null;

        /// <summary>Order number of the pre-sale the item came from (not stored).</summary>
        public string NumeroPedido { get; set; }

        /// <summary>Gift flag as the caller passed it (stored as IndicaBrindeItem).</summary>
        public bool IndicaBrinde { get; set; }

        /// <summary>Unit discount of the price table, applied once the item is saved.</summary>
        public decimal? DescontoItemTabPreco { get; set; }

        /// <summary>Unit discount of the Reshop markdown campaign and the campaign itself, applied once the item is saved.</summary>
        public decimal? DescontoItemRemarcacaoReshop { get; set; }
        public int? IdCampanhaRemarcacaoReshop { get; set; }
        public string NomeCampanhaRemarcacaoReshop { get; set; }

        /// <summary>Price and discount the original sale charged, used for a returned item.</summary>
        public decimal? PrecoSugeridoItemDevolucao { get; set; }
        public decimal? DescontoSugeridoItemDevolucao { get; set; }

        private bool _SalesmanVisible;
        public bool SalesmanVisible { get => _SalesmanVisible; set => SetProperty(ref _SalesmanVisible, value); }

        LjvVendedor _CurrentSalesman;
        /// <summary>The item's salesperson: the one set, else the first linked to the item.</summary>
        public LjvVendedor CurrentSalesman
        {
            get
            {
                if (_CurrentSalesman == null && LjvAtendimentoItemVendedorList != null && LjvAtendimentoItemVendedorList.Count > 0)
                    _CurrentSalesman = LjvAtendimentoItemVendedorList[0].LjvAtendimentoVendedorRef?.LjvVendedorRef;
                return _CurrentSalesman;
            }
            set { SetProperty(ref _CurrentSalesman, value); }
        }

        public override bool SetProperty<T>(ref T storage, T value, string propertyName = null)
        {
            if (!base.SetProperty(ref storage, value, propertyName))
                return false;
            if (propertyName == nameof(DescontoItem) || propertyName == nameof(PrecoBrutoItem))
                OnPropertyChanged(nameof(PrecoLiquidoItem));
            return true;
        }

        /// <summary>
        /// A sale of origin's item as a return uses it: marked as picked for the return (1), the
        /// quantity already returned and the quantity this return is about to use, as the sale
        /// screen's return search sets and sums them.
        /// </summary>
        public int ProdDevolucao { get; set; }
        public decimal? ProdDevolucaoQtdeJaUsada { get; set; }
        public decimal? ProdDevolucaoQtdeVaiSerUsada { get; set; }
    }
}

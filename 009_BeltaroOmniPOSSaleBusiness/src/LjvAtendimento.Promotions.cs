using System.Collections.ObjectModel;
using System.Linq;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Promotion.Business.Model;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>
    /// The sale's promotion state as the sale screen reads and sets it, kept as the pre-sale
    /// (LjvPedido) keeps the same members: the promotion engine and discount source the screen
    /// gives the sale, the promotions found and the one chosen, the gifts offered and picked (the
    /// store's and the partners'), how many may still be picked, and the voucher typed.
    /// </summary>
    public partial class LjvAtendimento
    {
        private PromotionEngine _PromotionEngine;
        public PromotionEngine PromotionEngine { get => _PromotionEngine; set => SetProperty(ref _PromotionEngine, value); }

        public DiscountSource DiscountSource { get; set; } = new DiscountSource();

        private ObservableCollection<PrmPromocao> _PromotionList;
        public ObservableCollection<PrmPromocao> PromotionList { get => _PromotionList; set => SetProperty(ref _PromotionList, value); }

        private PrmPromocao _SelectedPromotion;
        public PrmPromocao SelectedPromotion { get => _SelectedPromotion; set => SetProperty(ref _SelectedPromotion, value); }

        private ObservableCollection<PrmPromocaoOfferingSku> _OfferingListSelection;
        public ObservableCollection<PrmPromocaoOfferingSku> OfferingListSelection { get => _OfferingListSelection; set => SetProperty(ref _OfferingListSelection, value); }

        private ObservableCollection<PrmPromocaoBrindeTerceiro> _PartnerOfferingList;
        public ObservableCollection<PrmPromocaoBrindeTerceiro> PartnerOfferingList { get => _PartnerOfferingList; set => SetProperty(ref _PartnerOfferingList, value); }

        private ObservableCollection<PrmPromocaoBrindeTerceiro> _PartnerOfferingSelection;
        public ObservableCollection<PrmPromocaoBrindeTerceiro> PartnerOfferingSelection { get => _PartnerOfferingSelection; set => SetProperty(ref _PartnerOfferingSelection, value); }

        private int _OfferingQuantity;
        public int OfferingQuantity { get => _OfferingQuantity; set => SetProperty(ref _OfferingQuantity, value); }

        private int _OfferingPartinerQuantity;
        /// <summary>
        /// The partners' gifts still to pick: the promotion line's quantity less those picked (as
        /// the pre-sale counts them; no lower bound).
        /// </summary>
        public int OfferingPartinerQuantity
        {
            get
            {
                if (_OfferingPartinerQuantity == 0 || PartnerOfferingSelection == null || PartnerOfferingSelection.Count() == 0)
                    return _OfferingPartinerQuantity;
                return _OfferingPartinerQuantity - PartnerOfferingSelection.Count();
            }
            set { SetProperty(ref _OfferingPartinerQuantity, value); }
        }

        private bool _StockCheckedFromOfferingSelection;
        public bool StockCheckedFromOfferingSelection { get => _StockCheckedFromOfferingSelection; set => SetProperty(ref _StockCheckedFromOfferingSelection, value); }

        private string _CodigoVoucher;
        public string CodigoVoucher { get => _CodigoVoucher; set => SetProperty(ref _CodigoVoucher, value); }

        /// <summary>
        /// Creates the atendimento (source) of promotions from the sale, as the pre-sale creates
        /// it from the order: the sale's store, operation, customer and total, and its items not
        /// cancelled (IdArtigo 0 when the item has no CatSkuRef).
        /// </summary>
        public Atendimento CreatePromotionSource()
        {
            return new Atendimento()
            {
                CepEntrega = "",
                CodigoCliente = this.IdCrmPfj.ToString(),
                DataAtendimento = this.DataAtendimento,
                IdLoja = this.IdLoja,
                IdOperacaoVenda = this.IdOperacaoVenda ?? 0,
                ValorPagamento = this.ValorTotal ?? 0,
                ValorTotal = this.ValorTotal ?? 0,
                CodLojaRef = this.LjvLojaRef?.CodLoja,
                CurrentCustomer = this.CurrentCustomer,
                CodTerminalRef = Parameter.GetParameter<int>("ID_TERMINAL").ToString(),
                ItemList = new ObservableCollection<AtendimentoItem>((from item in LjvAtendimentoItemList.Where(item => !item.ItemCancelado)
                                                                       select new AtendimentoItem()
                                                                       {
                                                                           IdAtendimentoItem = item.IdAtendimentoItem,
                                                                           IdSku = item.IdSku ?? 0,
                                                                           IdArtigo = item.CatSkuRef != null ? item.CatSkuRef.IdArtigo : 0,
                                                                           Qtde = item.QtdeItem,
                                                                           PrecoOriginal = item.PrecoBrutoItem ?? 0,
                                                                           Desconto = item.DescontoItem ?? 0,
                                                                           CodSku = item.CodSku,
                                                                           SeqItem = item.SeqItem,
                                                                           Preco = item.PrecoLiquidoItem
                                                                       }))
            };
        }
    }
}

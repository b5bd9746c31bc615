using System;
using System.Collections.Generic;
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
        /// Takes the promotions off the sale, as the order (LjvPedido) takes them: with a promotion
        /// id, that promotion's discounts and actions; else every promotion discount (with
        /// clearAll, the discount rows of the Desconto origin too, and the promotions found, so that
        /// they are looked for again); without clearAll, the actions too when the sale had no discount row. The items'
        /// discounts lose what the removed rows gave them.
        /// </summary>
        public bool ClearPromotions(bool clearAll = true, int? idPromocao = null)
        {
            var tinhaDescontos = LjvAtendimentoDescontoList.Count > 0;
            var origens = idPromocao == null && clearAll ? new[] { LxOrigemDescontoEnum.Promocao, LxOrigemDescontoEnum.Desconto } : new[] { LxOrigemDescontoEnum.Promocao };
            foreach (var desconto in LjvAtendimentoDescontoList.Where(it => origens.Contains(it.LxOrigemDesconto) && (idPromocao == null || it.IdPromocao == idPromocao)).ToList())
            {
                var item = LjvAtendimentoItemList.FirstOrDefault(it => desconto.IdAtendimentoItem != null && it.IdAtendimentoItem == desconto.IdAtendimentoItem);
                if (item != null)
                {
                    item.DescontoItem = item.DescontoItem.GetValueOrDefault() - ((desconto.ValorDesconto ?? 0) - (desconto.ValorAcrescimo ?? 0));
                    item.ValorItem = item.PrecoLiquidoItem * item.QtdeItem;
                }
                desconto.DeleteSingle(false);
                LjvAtendimentoDescontoList.Remove(desconto);
            }
            if (idPromocao != null || (!clearAll && !tinhaDescontos))
                foreach (var acao in LjvAtendimentoAcaoPromocaoList.Where(it => idPromocao == null || it.IdPromocao == idPromocao).ToList())
                {
                    acao.DeleteSingle(false);
                    LjvAtendimentoAcaoPromocaoList.Remove(acao);
                }
            if (idPromocao == null && clearAll && PromotionList != null)
            {
                PromotionList.Clear();
                PromotionList = null;
            }
            CalculateTotals(true);
            OnPropertyChanged("CurrentPromotions");
            return LjvAtendimentoItemList.Count == 0 || Save();
        }

        /// <summary>
        /// Takes the loyalty discounts (the loyalty credit, CreditoIxranoFidelidade) off the sale and
        /// works its totals out again; saveChanges saves it.
        /// </summary>
        public bool ClearLoyaltyDiscounts(bool saveChanges)
        {
            foreach (var desconto in LjvAtendimentoDescontoList.Where(it => it.LxOrigemDesconto == LxOrigemDescontoEnum.CreditoIxranoFidelidade).ToList())
            {
                desconto.DeleteSingle(false);
                LjvAtendimentoDescontoList.Remove(desconto);
            }
            CalculateTotals(true);
            return !saveChanges || Save();
        }

        /// <summary>
        /// Processa e seta as promoções pelo motor de promoções, as the order does: promotions no
        /// longer chosen lose their discounts (under HABILITA_PROMO), an HTTP promotion (id 1000 or
        /// more) clears them all, the chosen BOT promotion's item discounts are applied again, and
        /// the engine gives the current promotions, keeping the ones chosen before. A cancelled sale
        /// is left as it is.
        /// </summary>
        public void CalculateDiscountPromotions()
        {
            if (LxStatusAtendimento == LxStatusAtendimentoEnum.Cancelado || PromotionList == null)
                return;

            bool habilitaPromo = Parameter.GetParameter<bool>("HABILITA_PROMO", false, true);
            bool campanhasReshop = Parameter.GetParameter<bool>("HABILITA_CAMPANHAS_RESHOP", false, true);
            bool promoBot = Parameter.GetParameter<bool>("HABILITA_PROMO_BOT", false, true);
            var idPromotions = new List<int>();
            var oldSelectedPromotion = SelectedPromotion;
            var currentPromotion = SelectedPromotion;

            foreach (PrmPromocao promocao in PromotionList.ToList())
            {
                if (habilitaPromo && !promocao.IndicaSelecionada && LjvAtendimentoDescontoList.Any(it => it.IdPromocao == promocao.IdPromocao))
                    ClearPromotions(false, promocao.IdPromocao);
                if (habilitaPromo && promocao.IdPromocao >= 1000)
                {
                    ClearPromotions(true, null);
                    promocao.IndicaSelecionada = false;
                    promocao.IndicaHabilitada = false;
                    break;
                }
                if (promocao.IndicaSelecionada)
                    idPromotions.Add(promocao.IdPromocao);
            }

            if (SelectedPromotion != null && SelectedPromotion.IndicaSelecionada && habilitaPromo)
            {
                foreach (AtendimentoItem item in SelectedPromotion.ArtigoItemDescontoList)
                {
                    if (!item.DescontoAplicado || item.Desconto <= 0)
                        continue;
                    var itemVenda = LjvAtendimentoItemList.FirstOrDefault(it => item.IdAtendimentoItem != null && it.IdAtendimentoItem == item.IdAtendimentoItem);
                    if (item.Desconto >= item.Preco)
                    {
                        item.Desconto = item.Preco - 0.01M;
                        SetDiscountValue(LxOrigemDescontoEnum.BOT, 0.01M);
                    }
                    SetItemDiscountValue(itemVenda, item.Desconto, false, null, LxOrigemDescontoEnum.BOT, null, false, item.IdPromo);
                }
            }

            var oldPromotions = new List<PrmPromocao>();
            PromotionEngine.Source = CreatePromotionSource();
            if (PromotionList != null)
            {
                oldPromotions = PromotionList.Where(it => it.IndicaSelecionada && it.IdPromocao != oldSelectedPromotion?.IdPromocao).ToList();
                currentPromotion = SelectedPromotion;
                if (!PromotionList.Any(it => it.IndicaSelecionada) && (habilitaPromo || campanhasReshop || promoBot))
                {
                    ClearPromotions(true, null);
                    currentPromotion = null;
                }
            }
            SelectedPromotion = currentPromotion;

            var promotionsToApply = new ObservableCollection<PrmPromocao>();
            if (currentPromotion != null && ((habilitaPromo && currentPromotion.IdPromocao < 1000) || campanhasReshop || promoBot))
                promotionsToApply.Add(currentPromotion);

            if (!promoBot)
            {
                PromotionList = PromotionEngine.GetCurrentPromos(selectedPromotions: idPromotions, promoSelect: promotionsToApply);
                if (habilitaPromo && idPromotions.Count == 1 && idPromotions[0] < 1000 && PromotionList.Any())
                {
                    PromotionList = PromotionList.First().PromoList;
                    var primeira = PromotionList.FirstOrDefault();
                    if (primeira != null)
                    {
                        primeira.IndicaSelecionada = true;
                        primeira.IndicaHabilitada = true;
                        currentPromotion = null;
                    }
                }
                else if (habilitaPromo && idPromotions.FirstOrDefault() >= 1000)
                {
                    oldPromotions = null;
                    currentPromotion = null;
                    idPromotions = null;
                }
                foreach (var promo in oldPromotions ?? new List<PrmPromocao>())
                    if (!PromotionList.Any(it => it.IdPromocao == promo.IdPromocao))
                        PromotionList.Add(promo);
                if (currentPromotion != null && (!habilitaPromo || currentPromotion.IdPromocao < 1000 || campanhasReshop) && !PromotionList.Any(it => it.IdPromocao == currentPromotion.IdPromocao))
                    PromotionList.Add(currentPromotion);
                SelectedPromotion = currentPromotion;
                foreach (var idPromotion in idPromotions ?? new List<int>())
                {
                    var promocao = PromotionList.FirstOrDefault(it => it.IdPromocao == idPromotion);
                    if (promocao != null)
                        promocao.IndicaSelecionada = true;
                }
            }

            Save();
            OnPropertyChanged("CurrentPromotions");
        }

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

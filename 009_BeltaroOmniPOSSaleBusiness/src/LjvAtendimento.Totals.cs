using Beltaro.OmniPOS.Base.Business;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>The sale's totals and its discounts and surcharges, on the whole sale or on an item.</summary>
    public partial class LjvAtendimento
    {
        private int _QttyValidItems;
        /// <summary>Items not cancelled, as of the last totals.</summary>
        public int QttyValidItems { get => _QttyValidItems; set => SetProperty(ref _QttyValidItems, value); }

        /// <summary>
        /// Totals of the items not cancelled: goods and services of the fiscal receipt with their
        /// item discounts, the sale's subtotal discount and surcharge, and the non-fiscal items
        /// (gift cards, receipts, web orders, showrooming) that add to the amount to pay. The full
        /// calculation also spreads the subtotal discount and surcharge over the fiscal items.
        /// </summary>
        public void CalculateTotals(bool full = true)
        {
            var itens = LjvAtendimentoItemList.Where(it => !it.ItemCancelado).ToList();
            var fiscais = itens.Where(it => it.IndicaItemFiscal).ToList();
            Func<LxTipoItemEnum[], decimal> valor = tipos => itens.Where(it => !it.IndicaItemFiscal && tipos.Contains(it.LxTipoItem)).Sum(it => it.ValorItem ?? 0);
            var showRooming = new[] { LxTipoItemEnum.OmsItem, LxTipoItemEnum.P43Item, LxTipoItemEnum.PreSaleItem, LxTipoItemEnum.RequisicaoProduto };

            QtdeMercadoriaServico = fiscais.Sum(it => it.QtdeItem);
            ValorMercadoriaServico = fiscais.Sum(it => it.PrecoBrutoItem.GetValueOrDefault() * it.QtdeItem);
            ValorDescontoItens = fiscais.Sum(it => it.DescontoItem.GetValueOrDefault() * it.QtdeItem);
            ValorDescontoSubtotal = LjvAtendimentoDescontoList.Where(it => it.IdAtendimentoItem == null).Sum(it => it.ValorDesconto ?? 0);
            ValorAcrescimoSubtotal = LjvAtendimentoDescontoList.Where(it => it.IdAtendimentoItem == null).Sum(it => it.ValorAcrescimo ?? 0);
            ValorCupomFiscal = ValorMercadoriaServico - ValorDescontoItens - ValorDescontoSubtotal + ValorAcrescimoSubtotal;
            ValorItensValePresente = valor(new[] { LxTipoItemEnum.GiftCard });
            ValorItensRecebimento = valor(new[] { LxTipoItemEnum.Account, LxTipoItemEnum.Bleed, LxTipoItemEnum.Deposit, LxTipoItemEnum.Loyalty, LxTipoItemEnum.TransferenciaValeOMni });
            ValorItensPedido = valor(new[] { LxTipoItemEnum.WebOrder });
            QtdeItensShowRooming = itens.Where(it => showRooming.Contains(it.LxTipoItem)).Sum(it => it.QtdeItem);
            ValorItensShowRooming = valor(showRooming);
            ValorTotal = ValorCupomFiscal + ValorItensValePresente + ValorItensRecebimento + ValorItensPedido + ValorItensShowRooming;
            QttyValidItems = itens.Count;

            if (full)
                CalculateRateio(fiscais);
        }

        /// <summary>
        /// Spreads the subtotal discount and surcharge over the items by their share of the
        /// goods value; the rounding remainder goes to the item of highest value. The net paid of
        /// an item is its value less its discount share plus its surcharge share.
        /// </summary>
        private void CalculateRateio(System.Collections.Generic.List<LjvAtendimentoItem> itens)
        {
            var total = itens.Sum(it => it.ValorItem ?? 0);
            var maior = itens.OrderByDescending(it => it.ValorItem).FirstOrDefault();
            foreach (var item in itens)
            {
                item.PorcentagemItemRateio = total == 0 ? 0 : Math.Round((item.ValorItem ?? 0) / total * 100, 10);
                item.ValorDescontoSubtotalRateio = Math.Round((ValorDescontoSubtotal ?? 0) * item.PorcentagemItemRateio.Value / 100, 2);
                item.ValorAcrescimoSubtotalRateio = Math.Round((ValorAcrescimoSubtotal ?? 0) * item.PorcentagemItemRateio.Value / 100, 2);
            }
            if (maior != null)
            {
                maior.PorcentagemItemRateio += 100 - itens.Sum(it => it.PorcentagemItemRateio ?? 0);
                maior.ValorDescontoSubtotalRateio += (ValorDescontoSubtotal ?? 0) - itens.Sum(it => it.ValorDescontoSubtotalRateio ?? 0);
                maior.ValorAcrescimoSubtotalRateio += (ValorAcrescimoSubtotal ?? 0) - itens.Sum(it => it.ValorAcrescimoSubtotalRateio ?? 0);
            }
            foreach (var item in itens)
                item.ValorLiquidoPago = (item.ValorItem ?? 0) - (item.ValorDescontoSubtotalRateio ?? 0) + (item.ValorAcrescimoSubtotalRateio ?? 0);
        }

        /// <summary>The items' totals with the subtotal discount and surcharge spread over them, as the order's CalculateItems spreads them.</summary>
        public bool CalculateItems()
        {
            CalculateTotals(true);
            return true;
        }

        /// <summary>The sale's discount and surcharge totals, worked out again from its discount rows.</summary>
        public void CalculateDiscounts()
        {
            CalculateTotals(false);
        }

        /// <summary>What is left to pay: the total less the payments made (never below zero).</summary>
        public decimal SaldoAPagar => Math.Max((ValorTotal ?? 0) - LjvAtendimentoPgtoList.Sum(it => it.Valor ?? 0), 0);

        private decimal _ValorPagamento;
        /// <summary>The amount typed for the next payment; zero pays what is left (SaldoAPagar).</summary>
        public decimal ValorPagamento { get => _ValorPagamento; set => SetProperty(ref _ValorPagamento, value); }

        /// <summary>What the customer saved in the sale: the item discounts and the subtotal discount.</summary>
        public decimal ValorEconomia => Math.Max(0, (ValorDescontoItens ?? 0) + (ValorDescontoSubtotal ?? 0));

        /// <summary>The sale has items outside the fiscal goods (gift cards, receipts, orders) that its fiscal document lists apart.</summary>
        public bool IndicaParticipanteDoItemNaoFiscal()
        {
            return LjvAtendimentoItemList.Any(it => !it.ItemCancelado && !it.IndicaBrindeItem && !it.IndicaItemFiscal);
        }

        #region Descontos

        /// <summary>Discount (or surcharge) of a percentage of the goods value on the whole sale.</summary>
        public virtual bool SetDiscountPercent(LxOrigemDescontoEnum discountType, decimal discountPercent = 0, bool isIncrease = false, bool isAccumulative = false, Guid? paymentId = null, short? discountReason = null)
        {
            if (!isIncrease && discountPercent >= 100)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = "O percentual de desconto não pode ser maior ou igual a 100%.", Image = MessageWindowImage.Warning });
                return false;
            }
            return SetDiscountValue(discountType, Math.Round((ValorMercadoriaServico ?? 0) * discountPercent / 100, 2), isIncrease, isAccumulative, paymentId, discountReason);
        }

        public virtual bool SetDiscountValue(LxOrigemDescontoEnum discountType, decimal discountValue = 0, bool isIncrease = false, bool isAccumulative = false, Guid? paymentId = null, short? discountReason = null, int? idPromotion = null)
        {
            return SetDiscountValue(discountType, null, discountValue, isIncrease, isAccumulative, paymentId, discountReason, idPromotion);
        }

        /// <summary>
        /// Discount or surcharge on the whole sale (item null), told to the screen (SettingDiscount,
        /// the value given). Each origin and promotion has one row, reused by later calls;
        /// accumulative adds to it. A discount may not pass the sale's value.
        /// </summary>
        public virtual bool SetDiscountValue(LxOrigemDescontoEnum discountType, LjvAtendimentoItem item, decimal discountValue, bool isIncrease = false, bool isAccumulative = false, Guid? paymentId = null, short? discountReason = null,
            int? idPromocao = null, string idPromo = null, string historico = null, string idLojaVendedor = null)
        {
            if (item != null)
                return SetItemDiscountValue(item, discountValue, isIncrease, discountReason, discountType, idPromocao, false, idPromo, historico, idLojaVendedor);

            SettingDiscount?.Invoke(this, new SetDiscountEventArgs { RequestValue = false });
            var desconto = LjvAtendimentoDescontoList.FirstOrDefault(it => it.IdAtendimentoItem == null && it.LxOrigemDesconto == discountType && it.IdPromocao == idPromocao && it.IdPromo == idPromo);
            var valorDesconto = isIncrease ? 0 : discountValue + (isAccumulative && desconto != null ? desconto.ValorDesconto ?? 0 : 0);
            var outrosDescontos = LjvAtendimentoDescontoList.Where(it => it.IdAtendimentoItem == null && it != desconto).Sum(it => it.ValorDesconto ?? 0);
            if (valorDesconto + outrosDescontos > (ValorMercadoriaServico ?? 0) - (ValorDescontoItens ?? 0))
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = "O total de desconto não poderá ser maior que o total da venda.\nO desconto não será aplicado.", Image = MessageWindowImage.Warning });
                return false;
            }
            if (desconto == null)
            {
                desconto = new LjvAtendimentoDesconto
                {
                    IdAtendimentoDesconto = Guid.NewGuid(),
                    IdAtendimento = IdAtendimento,
                    LjvAtendimentoRef = this,
                    LxOrigemDesconto = discountType,
                    IdPromocao = idPromocao,
                    IdPromo = idPromo
                };
                LjvAtendimentoDescontoList.Add(desconto);
            }
            desconto.IdAtendimentoPgto = paymentId;
            desconto.ValorDesconto = valorDesconto;
            desconto.ValorAcrescimo = isIncrease ? discountValue + (isAccumulative ? desconto.ValorAcrescimo ?? 0 : 0) : 0;
            desconto.IdMotivoDesconto = discountReason;
            desconto.Historico = historico ?? desconto.Historico;
            desconto.Mensagem = idLojaVendedor ?? desconto.Mensagem;

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = string.Format("Aplicando {0} na venda: {1:C}.", isIncrease ? "acréscimo" : "desconto", isIncrease ? desconto.ValorAcrescimo : desconto.ValorDesconto) });
            CalculateTotals(true);
            var saved = Save();
            OnDisplayStatusWindow(null);
            return saved;
        }

        public virtual bool SetItemDiscountValue<T>(T item, decimal discountValue = 0, bool isIncrease = false, short? discountReason = null, LxOrigemDescontoEnum origemDesconto = LxOrigemDescontoEnum.NENHUM, int? idPromotion = null, bool isPreSale = false, string idPromo = null, string historico = null, string mensagem = null)
        {
            return SetItemDiscountValue(item as LjvAtendimentoItem, discountValue, isIncrease, discountReason, origemDesconto, idPromotion, isPreSale, idPromo, historico, mensagem);
        }

        /// <summary>
        /// Unit discount (or surcharge, stored as a negative discount) of an item of the sale, kept
        /// in the item's row of its origin and promotion. A discount that comes already granted
        /// (pre-sale, price table, markdown: discountOff) is not held to the item's price.
        /// </summary>
        public virtual bool SetItemDiscountValue(LjvAtendimentoItem item, decimal discountValue, bool isIncrease, short? discountReason, LxOrigemDescontoEnum origemDesconto, int? idPromocao = null, bool discountOff = false,
            string idPromo = null, string historico = null, string idLojaVendedor = null)
        {
            var itemSale = item == null ? null : LjvAtendimentoItemList.FirstOrDefault(it => it.IdAtendimentoItem == item.IdAtendimentoItem);
            if (itemSale == null || itemSale.ItemCancelado)
                return false;
            discountValue = Math.Round(discountValue, 2);
            if (!discountOff && !isIncrease && discountValue >= itemSale.PrecoBrutoItem)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = "O total de desconto não poderá ser igual ou maior que o total do item.\nO desconto não será aplicado.", Image = MessageWindowImage.Warning });
                return false;
            }

            var desconto = LjvAtendimentoDescontoList.FirstOrDefault(it => it.IdAtendimentoItem == itemSale.IdAtendimentoItem && it.LxOrigemDesconto == origemDesconto && it.IdPromocao == idPromocao && it.IdPromo == idPromo);
            if (desconto == null)
            {
                desconto = new LjvAtendimentoDesconto
                {
                    IdAtendimentoDesconto = Guid.NewGuid(),
                    IdAtendimento = IdAtendimento,
                    LjvAtendimentoRef = this,
                    IdAtendimentoItem = itemSale.IdAtendimentoItem,
                    LxOrigemDesconto = origemDesconto,
                    IdPromocao = idPromocao,
                    IdPromo = idPromo
                };
                LjvAtendimentoDescontoList.Add(desconto);
            }
            // The item's unit discount moves by the change of this row (discount less surcharge),
            // so a discount the item was added with stays.
            var anterior = (desconto.ValorDesconto ?? 0) - (desconto.ValorAcrescimo ?? 0);
            desconto.ValorDesconto = isIncrease ? 0 : discountValue;
            desconto.ValorAcrescimo = isIncrease ? discountValue : 0;
            desconto.IdMotivoDesconto = discountReason;
            desconto.Historico = historico ?? desconto.Historico;
            desconto.Mensagem = idLojaVendedor ?? desconto.Mensagem;
            itemSale.DescontoItem = itemSale.DescontoItem.GetValueOrDefault() - anterior + (isIncrease ? -discountValue : discountValue);
            itemSale.ValorItem = itemSale.PrecoLiquidoItem * itemSale.QtdeItem;

            CalculateTotals(true);
            return Save();
        }

        #endregion
    }
}

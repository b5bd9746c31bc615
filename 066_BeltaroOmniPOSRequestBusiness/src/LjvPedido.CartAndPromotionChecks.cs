/*
 * Order-side routines for a partial order class. CalculateItems spreads the order-level discount
 * and surcharge over the order's active items, in proportion to each item's share of the gross
 * total, and then saves the item list. SelectCart and SelectSku reload a collection passed by
 * reference: they show a status message while they query and an error message if the query fails.
 * CreatePromotionSource builds a snapshot of the order, which VerifyPromotions gives to
 * PromotionEngine to add up discounts and gift quantities and to record which promotions apply.
 * VerifyRequestStatus decides from the order's type and status whether it may still be edited.
 */
#region Using Directives

using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Promotion.Business.Model;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient.Customer;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

#endregion

namespace Beltaro.OmniPOS.Request.Business
{
    public partial class LjvPedido : LjvPedidoModel, IDiscount
    {
        #region +Method

        public bool CalculateItems()
        {

            // Apportioning only runs when the MOB_HABILITA_SPLIT_PGTO parameter is on; otherwise
            // the method reports success without touching any item.
            if (!Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<bool>("MOB_HABILITA_SPLIT_PGTO", false, true))
            {
                return true;
            }

            // Orders with no active Entrega item are left as they are and count as a success.
            if (LjvPedidoItemList.Count(f => f.LxTipoItem == LxTipoItemEnum.Entrega && f.ItemCancelado == false)  == 0)
            {
                return true;
            }

            // Only order-level rows (no IdPedidoItem) are loaded, so vl_desconto and vl_acrescimo
            // are the order-wide totals to be shared among items.
            var pedidoDescontoList = LjvPedidoDescontoModel.Query<LjvPedidoDescontoModel>(f => f.IdPedido == this.IdPedido && f.IdPedidoItem == null);

            var vl_desconto = pedidoDescontoList.Where(f => f.IdPedidoItem == null).Sum(h => h.ValorDesconto.GetValueOrDefault());
            var vl_acrescimo = pedidoDescontoList.Where(f => f.IdPedidoItem == null).Sum(h => h.ValorAcrescimo.GetValueOrDefault());

            var itemList = new List<LjvPedidoItem>();

            // Only active items of these types take part in the split; cancelled lines and other
            // types are never given a share.
            itemList = LjvPedidoItemList.Where(it => it.ItemCancelado == false && it.LxTipoItem.InList(LxTipoItemEnum.Item, LxTipoItemEnum.Sku, LxTipoItemEnum.DisplayPromocao, LxTipoItemEnum.Entrega, LxTipoItemEnum.Retirada, LxTipoItemEnum.EntregaFutura)).ToList();

            if (itemList.Count == 0)
            {
                return true;
            }

            // Clears the split fields on every active item, so values from an earlier run cannot
            // leak into this one. Active items outside itemList keep these zeros.
            foreach (LjvPedidoItem item in LjvPedidoItemList.Where(it => it.ItemCancelado == false))
            {
                item.PorcentagemItemRateio = 0;
                item.ValorAcrescimoSubtotalRateio = 0;
                item.ValorDescontoSubtotalRateio = 0;
                item.ValorLiquidoPago = 0;
            }

            var newList = new List<LjvPedidoItem>();

            foreach (LjvPedidoItem item in itemList)
            {
                newList.Add(item);
            }

            LjvPedidoItem itemMaiorValor = null;

            if (newList.Count() > 0)
            {
                // The item with the highest ValorItem absorbs all rounding remainders later.
                // Because OrderByDescending is stable, the earliest of tied items is chosen.
                itemMaiorValor = newList.OrderByDescending(it => it.ValorItem).First();
            }

            // Percentages are only computed for Item and Entrega lines, rounded to 10 decimals.
            // Other types in itemList keep the 0 set above.
            foreach (LjvPedidoItem item in itemList)
            {
                if (ValorTotalBruto.Value != 0)
                {
                    if (item.LxTipoItem == LxTipoItemEnum.Item)
                    {
                        item.PorcentagemItemRateio = Math.Round((item.ValorItem.Value / ValorTotalBruto.Value) * 100, 10);
                    }
                }

                if (ValorTotalBruto.Value != 0)
                {
                    if (item.LxTipoItem == LxTipoItemEnum.Entrega)
                    {
                        item.PorcentagemItemRateio = Math.Round((item.ValorItem.Value / ValorTotalBruto.Value) * 100, 10);
                    }
                }
            }

            decimal totalItemPercent = itemList.Sum(it => it.PorcentagemItemRateio ?? 0);

            // The largest item takes the difference from 100. Example: three items of 1.00 in a
            // gross total of 3.00 get 33.3333333333 each, which sums to 99.9999999999, so the
            // largest item gets 33.3333333334.
            if (totalItemPercent != 100 && itemMaiorValor != null)
            {
                itemMaiorValor.PorcentagemItemRateio = (itemMaiorValor.PorcentagemItemRateio ?? 0) + (100 - totalItemPercent);
            }

            decimal totDescontoItem = 0;
            decimal totAcrescimoItem = 0;

            foreach (LjvPedidoItem item in itemList)
            {
                // Each share is rounded to cents, and ValorItem is then recomputed from the gross
                // total and the rounded percentage. Example: a 10.00 discount at 33.3333333333%
                // gives 3.33 per item, which sums to 9.99. The missing 0.01 is added later to the
                // largest item.
                item.ValorDescontoSubtotalRateio = Math.Round(vl_desconto * ((item.PorcentagemItemRateio ?? 0) / 100), 2);
                item.ValorAcrescimoSubtotalRateio = Math.Round((vl_acrescimo) * ((item.PorcentagemItemRateio ?? 0) / 100), 2);
                item.ValorItem = Math.Round((ValorTotalBruto ?? 0) * ((item.PorcentagemItemRateio ?? 0) / 100), 2);



                // ValorLiquidoPago was reset to 0, so this normally sets net = value − discount +
                // surcharge.
                if ((((item.ValorLiquidoPago ?? 0) + ((item.ValorDescontoSubtotalRateio ?? 0) - (item.ValorAcrescimoSubtotalRateio ?? 0))) != (item.ValorItem ?? 0)))
                {
                    item.ValorLiquidoPago = (item.ValorItem ?? 0) - (item.ValorDescontoSubtotalRateio ?? 0) + (item.ValorAcrescimoSubtotalRateio ?? 0);
                }

                totDescontoItem = totDescontoItem + (item.ValorDescontoSubtotalRateio ?? 0);

                // Keeps the running discount from passing the order discount. Any excess caused by
                // rounding is removed from this item's discount and added back to its net value.
                if (totDescontoItem > vl_desconto)
                {
                    var desc_maior = totDescontoItem - vl_desconto;
                    if (desc_maior > 0)
                    {
                        item.ValorLiquidoPago = item.ValorLiquidoPago + desc_maior;

                    }

                    if (item.ValorDescontoSubtotalRateio > 0)
                    {
                        item.ValorDescontoSubtotalRateio = item.ValorDescontoSubtotalRateio - desc_maior;
                    }

                    totDescontoItem = totDescontoItem - desc_maior;
                }

                totAcrescimoItem = totAcrescimoItem + (item.ValorAcrescimoSubtotalRateio ?? 0);

                // If the running surcharge passes the order surcharge, this item's whole surcharge
                // is dropped. It is taken out of the net value only when the net value stays
                // positive.
                if (totAcrescimoItem > vl_acrescimo)
                {
                    if ((item.ValorLiquidoPago - item.ValorAcrescimoSubtotalRateio) > 0)
                    {
                        item.ValorLiquidoPago = item.ValorLiquidoPago - item.ValorAcrescimoSubtotalRateio;
                    }

                    totAcrescimoItem = totAcrescimoItem - (item.ValorAcrescimoSubtotalRateio ?? 0);
                    item.ValorAcrescimoSubtotalRateio = 0;
                }
            }

            decimal totDescPecas = itemList.Sum(it => (it.ValorDescontoSubtotalRateio ?? 0));

            // Any remaining difference goes to the largest item. If the items already add up to
            // more than the order discount, that item's discount is set to 0 rather than reduced.
            // Its net value is then recomputed from the adjusted figures.
            if (totDescPecas != vl_desconto && itemMaiorValor != null)
            {
                if ((vl_desconto - totDescPecas) < 0)
                {
                    itemMaiorValor.ValorDescontoSubtotalRateio = 0;
                }
                else
                {
                    itemMaiorValor.ValorDescontoSubtotalRateio = (itemMaiorValor.ValorDescontoSubtotalRateio ?? 0) + (vl_desconto - totDescPecas);
                }

                itemMaiorValor.ValorLiquidoPago = (itemMaiorValor.ValorItem ?? 0) - (itemMaiorValor.ValorDescontoSubtotalRateio ?? 0) + (itemMaiorValor.ValorAcrescimoSubtotalRateio ?? 0);
            }

            decimal totAcrescimoPecas = itemList.Sum(it => (it.ValorAcrescimoSubtotalRateio ?? 0));

            // Same remainder step for the surcharge, with no special case when the difference is
            // negative.
            if (totAcrescimoPecas != vl_acrescimo && itemMaiorValor != null)
            {
                itemMaiorValor.ValorAcrescimoSubtotalRateio = (itemMaiorValor.ValorAcrescimoSubtotalRateio ?? 0) + (vl_acrescimo - totAcrescimoPecas);
                itemMaiorValor.ValorLiquidoPago = (itemMaiorValor.ValorItem ?? 0) - (itemMaiorValor.ValorDescontoSubtotalRateio ?? 0) + (itemMaiorValor.ValorAcrescimoSubtotalRateio ?? 0);
            }

            // Saves every item in the list, including cancelled ones and those outside the split.
            foreach (var item in LjvPedidoItemList)
            {
                item.SaveSingle();
            }

            return true;
        }

        /// <summary>
        /// Selects the cart.
        /// </summary>
        /// <param name="cartItems">The cart items.</param>
        public bool SelectCart(ref ObservableCollection<LjvPedidoItem> cartItems)
        {
            // The status window stays open during the query and is closed by sending empty event
            // args, both on success and before the error message.
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = "Recuperando itens do carrinho. Por favor, aguarde..." });
            try
            {
                // The order id is taken from the first element. On an empty collection
                // FirstOrDefault gives null, the member access throws, and the catch reports an
                // error and returns false.
                var currentId = cartItems.FirstOrDefault().IdPedido;
                // Replaces the caller's collection reference with all items of that order, so the
                // caller sees a new instance.
                cartItems = LjvPedidoItemModel.Query<LjvPedidoItem>(it => it.IdPedido == currentId);
            }
            catch (Exception ex)
            {
                OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = "Erro recuperando os itens do carrinho.", Exception = ex});
                return false;
            }
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());
            return true;
        }

        /// <summary>
        /// If the product has attributes, it will search them and show then in the window
        /// </summary>
        /// <param name="catVwSku"></param>
        public bool SelectSku(ref ObservableCollection<CatVwSku> catVwSku)
        {
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = "Recuperando atributos do artigo. Por favor, aguarde..." });
            try
            {
                // Reloads every SKU of the first entry's article using the default price table. An
                // empty collection fails the same way as in SelectCart.
                var currentId = catVwSku.FirstOrDefault().IdArtigo;
                catVwSku = CatVwSku.EnumProductsByArticleId(DatabaseModel.IdTabPrecoPadrao, currentId);
            }
            catch (Exception ex)
            {
                OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = "Erro recuperando atributos do artigo.", Exception = ex});
     
                return false;
            }
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());
            return true;
        }

        /// <summary>
        /// Creates the atendimento (source) of promotions.
        /// </summary>
        public Atendimento CreatePromotionSource()
        {
            // Both ValorPagamento and ValorTotal take the order's net total, or 0 when it is null.
            // The terminal code comes from the ID_TERMINAL parameter.
            return new Atendimento()
            {
                CepEntrega = "",
                CodigoCliente = this.IdCrmPfj.ToString(),
                DataAtendimento = this.DataPedido,
                IdLoja = this.IdLoja,
                IdOperacaoVenda = this.IdOperacaoVenda ?? 0,
                ValorPagamento = this.ValorTotalLiquido ?? 0,
                ValorTotal = this.ValorTotalLiquido ?? 0,
                CodLojaRef = this.CodLoja,
                CurrentCustomer = this.CurrentCustomer,
                CodTerminalRef = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<int>("ID_TERMINAL").ToString(),
                ItemList = new ObservableCollection<AtendimentoItem>((from item in LjvPedidoItemList.Where(item => !item.ItemCancelado)
                                                                       select new AtendimentoItem()
                                                                       {
                                                                           // Cancelled lines are left out. IdArtigo becomes 0
                                                                           // when the item has no SKU reference, and SeqItem is
                                                                           // cast to int.
                                                                           IdAtendimentoItem = item.IdPedidoItem,
                                                                           IdSku = item.IdSku,
                                                                           IdArtigo = item.CatSkuRef != null ? item.CatSkuRef.IdArtigo : 0,
                                                                           Qtde = item.QtdeEntregarItem,
                                                                           PrecoOriginal = item.PrecoBrutoItem ?? 0,
                                                                           Desconto = item.DescontoItem ?? 0,
                                                                           CodSku = item.CodSku,
                                                                           SeqItem = (int)item.SeqItem,
                                                                           Preco = item.PrecoLiquidoItem
                                                                       }))
            };
        }

        public virtual bool VerifyPromotions(out decimal discountValue, out int offeringCount)
        {
            // The out values start at zero, so a null promotion list returns true with no discount
            // and no offerings.
            discountValue = 0;
            offeringCount = 0;
            PromotionEngine.Source = CreatePromotionSource();
            // Cleared first so that the action list only holds promotions from this evaluation.
            LjvPedidoAcaoPromocaoList.Clear();
            var currentPromos = PromotionEngine.GetCurrentPromos();
            if (currentPromos == null)
            {
                return true;
            }

            foreach (var promocao in currentPromos)
            {
                if (promocao.ValorDescontoEfetivo > 0)
                {
                    discountValue += promocao.ValorDescontoEfetivo;
                }

                var artigoBrinde = new ObservableCollection<PrmPromocaoArtigoBrinde>();
                var brindeTerceiro = new ObservableCollection<PrmPromocaoBrindeTerceiro>();
                // Gift articles and third-party gifts are gathered from every offer type of the
                // promotion before they are totalled.
                foreach (var promocaoTipoOferta in promocao.PrmPromocaoTipoOfertaList)
                {
                    artigoBrinde = new ObservableCollection<PrmPromocaoArtigoBrinde>(artigoBrinde.Concat(promocaoTipoOferta.PrmPromocaoArtigoBrindeList));
                    brindeTerceiro = new ObservableCollection<PrmPromocaoBrindeTerceiro>(brindeTerceiro.Concat(promocaoTipoOferta.PrmPromocaoBrindeTerceiroList));
                }

                if (artigoBrinde.Count() > 0)
                {
                    // Gift articles not tied to a SKU add their positive effective discount to the
                    // value. SKU-tied gift articles and third-party gifts add their piece counts
                    // instead. Example: a promotion with a 5.00 effective discount, a non-SKU gift
                    // worth 2.00, a SKU gift of 1 piece and third-party gifts of 2 pieces gives
                    // discountValue 7.00 and offeringCount 3.
                    discountValue += artigoBrinde.Where(it => !it.IndicaOfertaSku && it.ValorDescontoEfetivo > 0).Sum(it => it.ValorDescontoEfetivo);
                    offeringCount += artigoBrinde.Where(it => it.IndicaOfertaSku).Sum(it => it.QtdePecas ?? 0);
                }

                if (brindeTerceiro.Count() > 0)
                {
                    offeringCount += brindeTerceiro.Sum(it => it.QtdePecas ?? 0);
                }

                // Every returned promotion gets an action record for this order, whether or not it
                // added a discount or an offering.
                LjvPedidoAcaoPromocaoList.Add(new LjvPedidoAcaoPromocao()
                {
                    IdPedido = this.IdPedido,
                    IdPromocao = promocao.IdPromocao
                });
            }

            // This implementation always returns true. The results are passed back only through
            // the out parameters and LjvPedidoAcaoPromocaoList.
            return true;

        }

        /// <summary>
        /// Returns true when the order is being built locally, has an undefined type, or has the
        /// MontandoPedido status. Otherwise it shows a message and returns false.
        /// </summary>
        public bool VerifyRequestStatus(bool montandoLocal = false, bool preAtendimento = false)
        {
            // Se o pedido ja tem status...
            if (!montandoLocal && LxTipoPedido != (byte)LxTipoPedidoEnum.Indefinido
                // Individa se é uma edição do pedido
                && LxStatusPedido != (byte)LxStatusPedidoEnum.MontandoPedido)
            {
                //...verifica se o status permite alterção
                string detalhe = "";
                // Cancelled, closed and closing statuses get a specific reason. Any other status
                // leaves detalhe empty and produces the generic message.
                switch ((LxStatusPedidoEnum)LxStatusPedido)
                {
                    case LxStatusPedidoEnum.PedidoCancelado:
                        detalhe = "já foi cancelado";
                        break;

                    case LxStatusPedidoEnum.PedidoEncerrado:
                        detalhe = "já foi encerrado";
                        break;

                    case LxStatusPedidoEnum.EncerrandoPedido:
                        detalhe = "está sendo encerrado";
                        break;

                    case LxStatusPedidoEnum.MontandoPedido:
                        detalhe = "está sendo montado";
                        break;
                }
                // preAtendimento only changes the wording of the message, not the outcome.
                string tipoPedido = preAtendimento ? "pré atendimento" : "pedido";
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = string.IsNullOrWhiteSpace(detalhe) ? $"O status desse {tipoPedido} não permite que ele seja alterado." : $"Este {tipoPedido} {detalhe}. Não é possível alterá-lo." });
                return false;
            }
            return true;
        }

        #endregion
    }
}

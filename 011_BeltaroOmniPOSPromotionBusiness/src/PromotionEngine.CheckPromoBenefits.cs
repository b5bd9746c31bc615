/*
 * Turns a promotion whose reach state is held in PromotionReachead into concrete benefits for the
 * current sale (_Source): an effective discount, per-line discounts, a promotional payment, gift
 * SKU offerings, pincode or gift counts, and receipt text. CheckPromoBenefits walks the
 * promotion's offers in list order and switches on each offer's LxTipoOferta. It writes its
 * results onto the promotion, onto the offer and onto the sale lines it collects. A running
 * totalValue holds the discount already granted by earlier single discount offers, so later
 * percentage offers take only from what remains. Coupon and cyclic offers can end the whole
 * evaluation early with their own result, so the order of offers in the list matters.
 */
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Promotion;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Beltaro.OmniPOS.Promotion.Business.Model;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Promotion.Business;

namespace Beltaro.OmniPOS.Promotion.Business
{
    public partial class PromotionEngine : BindableBase
    {
        /// <summary>
        /// Returns false when the reach flag is not set, or when a tiered multiple discount meets
        /// an amount below a tier minimum. A coupon offer with no code or a cyclic offer returns at
        /// once with its own result, and finishing every offer returns true. Only gift-item offers
        /// add lines to the out list.
        /// </summary>
        private bool CheckPromoBenefits(PrmPromocao promotion, bool verifyPayments, out ObservableCollection<AtendimentoItem> artigosDesconto)
        {
            // Read once here; its IndicaPromocaoAtingida flag and QtdPromocaoAtingida count drive
            // several of the cases below.
            PromotionFilterRechead reachead = promotion.PromotionReachead;

            // An out parameter must be assigned before the early return below, so callers always
            // receive at least an empty list.
            artigosDesconto = new ObservableCollection<AtendimentoItem>();

            // An unreached promotion leaves before ValorDescontoEfetivo is reset, so the
            // promotion's fields keep whatever they held.
            if (!reachead.IndicaPromocaoAtingida)
            {
                return false;
            }

            // Sums the rounded discount of each untiered single discount offer; other discount
            // branches subtract it to work only on the amount that remains.
            decimal totalValue = 0.0m;
            decimal currentDiscount = 0.0m;
            // How many times a minimum threshold fits into the sale amount, used as the multiplier
            // of multiple discounts.
            int n = 0;
            // Numbers offers in the message header, starting at 1 and advancing once per offer.
            int numberDiscount = 1;
            // Buffer for receipt text built by the third-party gift and pincode cases.
            string msgbrinVar = "";

            // Used only by coupon offers, to validate the promotional code with the promotion
            // service.
            PromotionClient promotionClient = new PromotionClient();

            // Overwritten by the coupon query; other cases never read it.
            PromocaoCupomResult result = new PromocaoCupomResult();

            // Starts every evaluation at zero, so a discount from an earlier run cannot carry
            // over; the discount branches then overwrite it or add to it.
            promotion.ValorDescontoEfetivo = 0.0m;

            // Offers are handled in list order, and a case that returns skips every offer after
            // it.
            foreach (PrmPromocaoTipoOferta offer in promotion.PrmPromocaoTipoOfertaList)
            {
                // Assigned rather than appended, so after the loop Mensagem holds the header of
                // the last offer visited. The multiple suffix appears when any offer of the
                // promotion is multiple, not just this one, and the description falls back to
                // DescTipoOferta when DescBeneficioPromocao is empty; the third offer is numbered
                // 3.
                promotion.Mensagem = offer.TextoComprovante + "\n\n" + "<n>" + "   " + numberDiscount++ + (promotion.PrmPromocaoTipoOfertaList.Count(it => it.IndicaMultipla) > 0  ? " (Múltiplo)" : "") +  " - " + (((offer.DescBeneficioPromocao.IsNullOrEmpty()) ? offer.DescTipoOferta : offer.DescBeneficioPromocao).ToString() + "\n");

                // One case per offer type, named by the region titles; a type with no case adds no
                // benefit.
                switch (offer.LxTipoOferta)
                {
                    #region Promoção de desconto

                    // Multiple discounts grow with how often a threshold fits or with the reached
                    // count; single discounts pick one tier or one rate.
                    case 1:

                        if (offer.IndicaMultipla)
                        {
                            // Tiered multiple discount: tiers go from the lowest minimum upward.
                            // Any tier above the sale amount ends the method with false, and each
                            // tier passed overwrites the discount, so the highest tier decides.
                            if (offer.PrmPromocaoEscalaValoresList != null && offer.PrmPromocaoEscalaValoresList.Count() > 0)
                            {
                                foreach (PrmPromocaoEscalaValores scaleValue in offer.PrmPromocaoEscalaValoresList.OrderBy(it => it.ValorMinimo))
                                {
                                    // The sale amount is ValorPagamento when it is positive,
                                    // otherwise ValorTotal.
                                    if ((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) < scaleValue.ValorMinimo)
                                        return false;

                                    // Strictly greater, so an amount exactly equal to the minimum
                                    // plus earlier discounts does not change the discount.
                                    if ((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - totalValue > scaleValue.ValorMinimo)
                                    {
                                        // Truncating cast; an amount of 250 against a minimum of
                                        // 100 gives n = 2.
                                        n = (int)((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) / scaleValue.ValorMinimo);

                                        // A positive fixed ValorDesconto wins; otherwise the tier
                                        // percentage is taken from the amount left after earlier
                                        // discounts and rounded to cents, so 5% of 250 is 12.50.
                                        currentDiscount = scaleValue.ValorDesconto > 0 ? scaleValue.ValorDesconto.GetValueOrDefault() : Math.Round(((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - totalValue) * (scaleValue.PorcentagemDesconto.GetValueOrDefault() / 100), 2);

                                        // Scaled by n: the example becomes 25.00, or 20 with a
                                        // fixed value of 10.
                                        currentDiscount *= n;

                                        promotion.ValorDescontoEfetivo = currentDiscount;
                                    }
                                }

                                // Leaves the switch, skipping the totalValue update used by the
                                // single branch.
                                break;
                            }
                            else if (offer.ValorMinimo != null && offer.ValorMinimo > 0)
                            {
                                // Threshold without tiers, where ValorTotal is preferred over
                                // ValorPagamento; a total of 230 against a minimum of 50 gives n =
                                // 4.
                                n = (int)((_Source.ValorTotal > 0 ? _Source.ValorTotal : _Source.ValorPagamento) / offer.ValorMinimo);

                                // The percentage is of the whole amount, rounded, then multiplied
                                // by n: 10% of 230 is 23.00, and times 4 gives 92.00.
                                currentDiscount = offer.ValorDesconto > 0 ? offer.ValorDesconto.GetValueOrDefault() : Math.Round((_Source.ValorTotal > 0 ? _Source.ValorTotal : _Source.ValorPagamento) * (offer.PorcentagemDesconto / 100).GetValueOrDefault(), 2);

                                currentDiscount *= n;

                                promotion.ValorDescontoEfetivo = currentDiscount;

                                break;
                            }
                            else
                            {
                                // With no tiers and no minimum, the discount grows with
                                // QtdPromocaoAtingida instead of the sale amount. A percentage and
                                // a fixed value add together when both are set.
                                promotion.ValorDescontoEfetivo = 0.0m;

                                if (offer.PorcentagemDesconto != null)
                                {
                                    promotion.ValorDescontoEfetivo = _Source.ValorTotal * (offer.PorcentagemDesconto.GetValueOrDefault() * reachead.QtdPromocaoAtingida) / 100;
                                }

                                if (offer.ValorDesconto != null)
                                {
                                    // ValorTotal 200 at 5% with a fixed value of 3 and two reaches
                                    // gives 200 × 10 / 100 = 20 plus 6, so 26, with no rounding.
                                    promotion.ValorDescontoEfetivo = promotion.ValorDescontoEfetivo + offer.ValorDesconto.GetValueOrDefault() * reachead.QtdPromocaoAtingida;
                                }
                            }
                        }
                        else
                        {
                            // Single tiered discount: tiers are sorted by ValorMinimo, or
                            // QtdeMinima when that is null, from highest down. The first tier met
                            // sets the discount and ends the search, and if none is met
                            // ValorDescontoEfetivo keeps its earlier value.
                            if (offer.PrmPromocaoEscalaValoresList != null && offer.PrmPromocaoEscalaValoresList.Count() > 0)
                            {
                                foreach (PrmPromocaoEscalaValores scaleValue in offer.PrmPromocaoEscalaValoresList.OrderByDescending(it => it.ValorMinimo ?? it.QtdeMinima))
                                {
                                    // Value-only tier: the amount left after earlier discounts
                                    // must reach the minimum; here an equal amount counts.
                                    if (scaleValue.ValorMinimo != null && scaleValue.QtdeMinima.IsNullOrEmpty())
                                    {
                                        if ((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - totalValue >= scaleValue.ValorMinimo)
                                        {
                                            currentDiscount = scaleValue.ValorDesconto > 0 ? scaleValue.ValorDesconto.GetValueOrDefault() : Math.Round(((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - totalValue) * (scaleValue.PorcentagemDesconto.GetValueOrDefault() / 100), 2);

                                            promotion.ValorDescontoEfetivo = currentDiscount;

                                            break;
                                        }
                                    }
                                    else if (scaleValue.QtdeMinima > 0 && scaleValue.ValorMinimo.IsNullOrEmpty())
                                    {
                                        // Quantity-only tier: units are the sum of Qtde over every
                                        // sale line, not just promoted ones.
                                        if (_Source.ItemList.Sum(f => f.Qtde) >= (decimal)scaleValue.QtdeMinima)
                                        {
                                            currentDiscount = scaleValue.ValorDesconto > 0 ? scaleValue.ValorDesconto.GetValueOrDefault() : Math.Round(((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - totalValue) * (scaleValue.PorcentagemDesconto.GetValueOrDefault() / 100), 2);

                                            promotion.ValorDescontoEfetivo = currentDiscount;

                                            break;
                                        }
                                    }
                                    else if (scaleValue.ValorMinimo != null && scaleValue.QtdeMinima != null)
                                    {
                                        // Tier with both minimums: the unit count and the
                                        // remaining amount must each reach their minimum.
                                        if (_Source.ItemList.Sum(f => f.Qtde) >= (decimal)scaleValue.QtdeMinima)
                                        {
                                            if ((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - totalValue >= scaleValue.ValorMinimo)
                                            {
                                                currentDiscount = scaleValue.ValorDesconto > 0 ? scaleValue.ValorDesconto.GetValueOrDefault() : Math.Round(((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - totalValue) * (scaleValue.PorcentagemDesconto.GetValueOrDefault() / 100), 2);

                                                promotion.ValorDescontoEfetivo = currentDiscount;

                                                break;
                                            }
                                        }
                                    }
                                }

                                // Leaves the switch whether or not a tier matched, so tiered
                                // single discounts never add to totalValue.
                                break;
                            }

                            // Untiered single discount: uses the promotion-level ValorDesconto
                            // when positive, otherwise the offer's percentage of the amount left
                            // after earlier single discounts.
                            promotion.ValorDescontoEfetivo = promotion.ValorDesconto > 0 ? promotion.ValorDesconto : ((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - totalValue) * (offer.PorcentagemDesconto.GetValueOrDefault() / 100);

                            promotion.ValorDescontoEfetivo = Math.Round(promotion.ValorDescontoEfetivo, 2);

                            // Lets the next such offer discount only the remainder: with an amount
                            // of 100, a 10% offer gives 10.00, then a 5% offer gives (100 − 10) ×
                            // 5% = 4.50.
                            totalValue = totalValue + promotion.ValorDescontoEfetivo;
                        }
                        break;

                    #endregion Promoção de desconto

                    #region Promoção de Brinde - Item DE

                    // Gift item: gathers the sale lines that match the offer's gift entries,
                    // discounts them within the reached count, then lets tiers rewrite those
                    // discounts.
                    case 2:

                        if (reachead == null)
                            return true;

                        // Count of collected units or SKUs; in the multiple or tiered attribute
                        // path it is also written back as the reached count.
                        int quantityOffer = 0;

                        // Each gift entry matches by SKU, else by article, else by attribute,
                        // using the first id that is set and non-zero.
                        foreach (PrmPromocaoArtigoBrinde artigoItem in offer.PrmPromocaoArtigoBrindeList)
                        {
                            if (artigoItem.IdSku != null && artigoItem.IdSku != 0)
                            {
                                // Cheapest first, so FirstOrDefault below picks the lowest-priced
                                // matching line; an entry with no matching line is skipped.
                                var skuItens = _Source.ItemList.Where(it => it.IdSku == artigoItem.IdSku).OrderBy(it => it.Preco).ToList();
                                if (skuItens == null || skuItens.Count <= 0)
                                    continue;

                                // Single offers and tiered offers take only the cheapest matching
                                // line; untiered multiple offers take every matching line.
                                if (offer.IndicaMultipla == false || (offer.PrmPromocaoEscalaValoresList != null && offer.PrmPromocaoEscalaValoresList.Count() > 0))
                                {
                                    if (offer.PrmPromocaoEscalaValoresList != null && offer.PrmPromocaoEscalaValoresList.Count() > 0)
                                    {
                                        // With tiers, the cheapest line is given the combined
                                        // quantity of all lines of that SKU, so quantity tiers see
                                        // the full count.
                                        var atendItem = skuItens.FirstOrDefault();
                                        atendItem.Qtde = skuItens.Sum(f => f.Qtde);
                                        artigosDesconto.Add(atendItem);
                                    }
                                    else
                                    {
                                        artigosDesconto.Add(skuItens.FirstOrDefault());
                                    }

                                    // Overwritten rather than summed for each gift entry on this
                                    // path.
                                    quantityOffer = (int)skuItens.FirstOrDefault().Qtde;
                                    continue;
                                }

                                // Untiered multiple offer: every matching line is collected, and
                                // quantityOffer ends as the last line's quantity.
                                foreach (AtendimentoItem attendanceItemSku in skuItens)
                                {
                                    artigosDesconto.Add(attendanceItemSku);
                                    quantityOffer = (int)attendanceItemSku.Qtde;
                                }
                            }
                            else if (artigoItem.IdArtigo != null && artigoItem.IdArtigo != 0)
                            {
                                // Same rule as the SKU path, but the cheapest line keeps its own
                                // quantity even when tiers exist.
                                var items = _Source.ItemList.Where(it => it.IdArtigo == artigoItem.IdArtigo).OrderBy(it => it.Preco).ToList();
                                if (items == null || items.Count <= 0)
                                    continue;

                                if (offer.IndicaMultipla == false || (offer.PrmPromocaoEscalaValoresList != null && offer.PrmPromocaoEscalaValoresList.Count() > 0))
                                {
                                    //adiciona o item que vai receber o desconto na lista de artigos para aplicar o desconto
                                    artigosDesconto.Add(items.FirstOrDefault());
                                    quantityOffer = (int)items.FirstOrDefault().Qtde;
                                    continue;
                                }

                                foreach (AtendimentoItem attendanceItem in items)
                                {
                                    artigosDesconto.Add(attendanceItem);
                                    quantityOffer = (int)attendanceItem.Qtde;
                                }
                            }
                            else if (artigoItem.IdAtributo != null && artigoItem.IdAtributo != 0)
                            {
                                // Locals captured by the attribute query below, set again for each
                                // sale line.
                                int? attributeId = 0;
                                int articleId = 0;

                                // Multiple or tiered: scans every sale line cheapest first and
                                // collects those whose article carries the attribute.
                                if (offer.IndicaMultipla || (offer.PrmPromocaoEscalaValoresList != null && offer.PrmPromocaoEscalaValoresList.Count() > 0))
                                {
                                    foreach (var item in _Source.ItemList.OrderBy(it => it.Preco))
                                    {
                                        attributeId = artigoItem.IdAtributo;
                                        articleId = item.IdArtigo;

                                        AtendimentoItem attendanceItem = new AtendimentoItem();
                                        // The collected entry is a new AtendimentoItem filled from
                                        // the sale line through CopyPropertiesFrom.
                                        attendanceItem.CopyPropertiesFrom(item);

                                        // A CatArtigoAtributo row that links the attribute to the
                                        // line's article makes the line eligible.
                                        if (CatArtigoAtributo.Query(x => x.IdAtributo == attributeId && x.IdArtigo == articleId).FirstOrDefault() != null)
                                        {
                                            artigosDesconto.Add(attendanceItem);

                                            quantityOffer = quantityOffer + (int)attendanceItem.Qtde;

                                            // The reached count becomes the running unit total of
                                            // eligible lines, which bounds the discount loop
                                            // below; eligible lines of 2 and 1 units set it to 3.
                                            reachead.QtdPromocaoAtingida = quantityOffer;

                                            // IndicaMenorValor keeps only the cheapest eligible
                                            // line.
                                            if (promotion.IndicaMenorValor)
                                                break;
                                        }
                                    }

                                    // Goes on to the next gift entry, skipping the per-SKU scan
                                    // used by single offers.
                                    continue;
                                }

                                // Single untiered offer: one candidate per distinct SKU, taken
                                // from its cheapest line, counting one per eligible SKU and
                                // leaving the reached count unchanged.
                                foreach (int idSku in _Source.ItemList.Select(f => f.IdSku).Distinct())
                                {
                                    AtendimentoItem attendanceItem = new AtendimentoItem();

                                    // Several lines of one SKU collapse to the lowest-priced one.
                                    AtendimentoItem attendanceItemSku = _Source.ItemList.Where(it => it.IdSku == idSku).OrderBy(it => it.Preco).FirstOrDefault();

                                    attendanceItem.CopyPropertiesFrom(attendanceItemSku);

                                    attributeId = artigoItem.IdAtributo;
                                    articleId = attendanceItem.IdArtigo;

                                    if (CatArtigoAtributo.Query(x => x.IdAtributo == attributeId && x.IdArtigo == articleId).FirstOrDefault() != null)
                                    {
                                        artigosDesconto.Add(attendanceItem);
                                        quantityOffer = quantityOffer + 1;
                                    }
                                }
                            }
                        }

                        // Discount pass: walks the collected lines cheapest first, larger quantity
                        // first at equal price, spending a local copy of the reached count.
                        decimal offerQuantity = 0;
                        var reachedPromo = reachead.QtdPromocaoAtingida;

                        foreach (AtendimentoItem item in artigosDesconto.OrderBy(it => it.Preco).ThenByDescending(it => it.Qtde))
                        {
                            // Once the reached units are used up, later and dearer lines get no
                            // discount.
                            if (reachedPromo <= 0)
                                break;

                            offerQuantity = item.Qtde;

                            // Single offers treat each line as one unit, so the whole discount
                            // lands on it once.
                            if (!offer.IndicaMultipla)
                                offerQuantity = 1;

                            // Units covered: the line's truncated quantity when enough reaches
                            // remain, otherwise what is left; a multiple line of Qtde 3 with
                            // reachedPromo 2 covers 2.
                            decimal quantityDiscount = (reachedPromo >= offerQuantity) ? (int)offerQuantity : reachedPromo;

                            if (reachedPromo < offerQuantity && reachead.QtdPromocaoAtingida > 1 && offer.LxTipoOferta != 2)
                                quantityDiscount = (decimal)reachedPromo / offerQuantity;

                            // Set before the amount checks, so the flag is on even when the amount
                            // below ends up zero.
                            item.DescontoAplicado = true;

                            // A fixed value is prorated by covered units over line units, so 10 ×
                            // 2 / 3 ≈ 6.67. It is kept only when below Preco, otherwise it becomes
                            // zero.
                            if (offer.ValorDesconto != null && offer.ValorDesconto > 0)
                            {
                                var discount = offer.ValorDesconto.Value * quantityDiscount / offerQuantity;

                                if (discount < item.Preco)
                                    item.Desconto = discount;
                                else
                                    item.Desconto = 0.0m;

                            }
                            else if (offer.PorcentagemDesconto != null && offer.PorcentagemDesconto > 0)
                            {
                                // Percentage variant with the same cap: Preco 50 at 20% with 2 of
                                // 3 covered gives 50 × 20 / 100 × 2 / 3 ≈ 6.67.
                                var discount = item.Preco * offer.PorcentagemDesconto.GetValueOrDefault() / 100 * quantityDiscount / offerQuantity;
                                if (discount < item.Preco)
                                    item.Desconto = discount;
                                else
                                    item.Desconto = 0.0m;
                            }

                            // Single offers spread the value over the line's quantity, so 10 over
                            // 2 units gives 5. They never reduce reachedPromo, so once it starts
                            // positive every collected line is discounted, while multiple offers
                            // subtract the line's units.
                            if (!offer.IndicaMultipla)
                                item.Desconto = item.Desconto / item.Qtde;
                            else
                                reachedPromo = reachedPromo - (int)offerQuantity;
                        }

                        // Tiers then take over: from the highest minimum down, the first tier met
                        // rewrites Desconto on the collected lines and ends the tier search.
                        if (offer.PrmPromocaoEscalaValoresList != null && offer.PrmPromocaoEscalaValoresList.Count() > 0)
                        {
                            foreach (PrmPromocaoEscalaValores scaleValue in offer.PrmPromocaoEscalaValoresList.OrderByDescending(it => it.ValorMinimo ?? it.QtdeMinima))
                            {
                                if (scaleValue.ValorMinimo != null && scaleValue.QtdeMinima.IsNullOrEmpty())
                                {
                                    // Value-only tier: compares the total Preco × Qtde of the
                                    // collected lines with the minimum.
                                    if (artigosDesconto.Sum(v => v.Preco * v.Qtde) >= scaleValue.ValorMinimo)
                                    {
                                        foreach (var item in artigosDesconto.OrderBy(it => it.Preco).ThenByDescending(it => it.Qtde))
                                        {
                                            // A fixed tier value, or the tier percentage of the
                                            // price on the first sale line with the same SKU,
                                            // rounded to cents.
                                            item.Desconto = scaleValue.ValorDesconto > 0 ? scaleValue.ValorDesconto.GetValueOrDefault() : Math.Round(_Source.ItemList.Where(f => f.IdSku == item.IdSku).FirstOrDefault().Preco * (scaleValue.PorcentagemDesconto.GetValueOrDefault() / 100), 2);
                                            item.DescontoAplicado = true;

                                            // IndicaMenorValor limits the tier to the cheapest
                                            // line and spreads its discount over that line's
                                            // quantity.
                                            if (promotion.IndicaMenorValor)
                                            {
                                                item.Desconto = item.Desconto / item.Qtde;
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                                else if (scaleValue.QtdeMinima > 0 && scaleValue.ValorMinimo.IsNullOrEmpty())
                                {
                                    // Quantity-only tier: counts units of the collected lines
                                    // only, unlike the discount case that counts the whole sale.
                                    if (artigosDesconto.Sum(f => f.Qtde) >= (decimal)scaleValue.QtdeMinima)
                                    {
                                        foreach (var item in artigosDesconto.OrderBy(it => it.Preco).ThenByDescending(it => it.Qtde))
                                        {
                                            item.Desconto = scaleValue.ValorDesconto > 0 ? scaleValue.ValorDesconto.GetValueOrDefault() : Math.Round(_Source.ItemList.Where(f => f.IdSku == item.IdSku).FirstOrDefault().Preco * (scaleValue.PorcentagemDesconto.GetValueOrDefault() / 100), 2);
                                            item.DescontoAplicado = true;

                                            if (promotion.IndicaMenorValor)
                                            {
                                                item.Desconto = item.Desconto / item.Qtde;
                                                break;
                                            }
                                        }
                                        break;
                                    }
                                }
                                else if (scaleValue.ValorMinimo != null && scaleValue.QtdeMinima != null)
                                {
                                    // Both minimums: collected units, plus the sale amount left
                                    // after earlier discounts.
                                    if (artigosDesconto.Sum(f => f.Qtde) >= (decimal)scaleValue.QtdeMinima)
                                    {
                                        if ((_Source.ValorPagamento > 0 ? _Source.ValorPagamento : _Source.ValorTotal) - totalValue >= scaleValue.ValorMinimo)
                                        {
                                            foreach (var item in artigosDesconto.OrderBy(it => it.Preco).ThenByDescending(it => it.Qtde))
                                            {
                                                item.Desconto = scaleValue.ValorDesconto > 0 ? scaleValue.ValorDesconto.GetValueOrDefault() : Math.Round(_Source.ItemList.Where(f => f.IdSku == item.IdSku).FirstOrDefault().Preco * (scaleValue.PorcentagemDesconto.GetValueOrDefault() / 100), 2);
                                                item.DescontoAplicado = true;

                                                if (promotion.IndicaMenorValor)
                                                {
                                                    item.Desconto = item.Desconto / item.Qtde;
                                                    break;
                                                }
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // Ends the gift case; the collected lines stay in the out list for the
                        // caller.
                        break;

                    #endregion Promoção de Brinde - Item DE

                    #region Cupom fiscal

                    case 3:
                        // With no promotional code there is nothing to validate, and returning
                        // true here skips every later offer.
                        if (_Source.CodigoPromocional.IsNullOrEmpty())
                        {
                            return true;
                        }

                        // Asks the service whether the code applies, sending the IdPromocao of
                        // each promotion GetSuggestedPromos returns.
                        result = promotionClient.ConsultaCupom(new PromotionConsultaCupom()
                        {
                            CodigoCupom = _Source.CodigoPromocional,
                            IdPromocoesAtivas = GetSuggestedPromos().Select(it => it.IdPromocao).ToList()
                        });

                        if (result.Resultado)
                        {
                            // The code is valid for this promotion only if the service lists its
                            // IdPromocao among the available ones.
                            promotion.IndicaCupomValido = result.IdPromocoesDisponiveis.Contains(promotion.IdPromocao);

                            if (promotion.IndicaCupomValido)
                            {
                                // Percentage of ValorTotal when there is no fixed value and the
                                // percentage is positive, otherwise the fixed value, with null
                                // becoming zero; a total of 300 at 10% gives 30.
                                promotion.ValorDescontoEfetivo = ((offer.ValorDesconto.GetValueOrDefault() == 0 && offer.PorcentagemDesconto > 0) ? _Source.ValorTotal / 100 * offer.PorcentagemDesconto : offer.ValorDesconto).GetValueOrDefault();
                            }
                        }
                        else
                        {
                            // Joins the service errors, each followed by a newline; a non-empty
                            // MensagemRetorno is shown in place of them.
                            string mensagemErro = "";
                            if (!result.MensagemErro.IsNullOrEmpty())
                            {
                                foreach (string erro in result.MensagemErro)
                                {
                                    mensagemErro += erro + "\n";
                                }
                            }
                            OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                            {
                                Image = MessageWindowImage.Warning,
                                Buttons = MessageWindowButton.OK,
                                Message = (result.MensagemRetorno.IsNullOrEmpty()) ? mensagemErro : result.MensagemRetorno
                            });
                            // Clearing the code makes a later pass through this case return early
                            // instead of sending the rejected code again.
                            _Source.CodigoPromocional = "";
                        }
                        break;

                    #endregion Cupom fiscal

                    #region Promoção de pagamento

                    // Grants the offer's fixed value as one promotional payment entry, which
                    // replaces any earlier PagamentoCredito list.
                    case 5:
                        promotion.ValorPagamentoCredito = offer.ValorDesconto.GetValueOrDefault();
                        ObservableCollection<LjvAtendimentoPgto> listPayments = new ObservableCollection<LjvAtendimentoPgto>();

                        LjvAtendimentoPgto att = new LjvAtendimentoPgto();
                        // A fresh id on every evaluation, so each run builds a new payment entry.
                        att.IdAtendimentoPgto = Guid.NewGuid();
                        att.Vencimento = System.DateTime.Now;
                        att.Valor = promotion.ValorPagamentoCredito;
                        att.Parcela = 1;
                        att.ValorPago = promotion.ValorPagamentoCredito;
                        att.LxIdTipoPgto = 12;
                        // The title number is PRM followed by the promotion id, which ties the
                        // payment to its promotion.
                        att.NumeroTitulo = "PRM" + promotion.IdPromocao;
                        att.IdPromocao = promotion.IdPromocao;
                        att.Troco = 0.0m;
                        att.PgtoPromocional = true;
                        listPayments.Add(att);
                        promotion.PagamentoCredito = listPayments;

                        break;

                    #endregion Promoção de pagamento

                    #region Promoção de ciclica

                    // Cyclic: builds the gift SKUs that can be offered, resolved from SKU, article
                    // or attribute entries and priced from the default price table.
                    case 7:

                        ObservableCollection<PrmPromocaoOfferingSku> skuOfferingList = new ObservableCollection<PrmPromocaoOfferingSku>();

                        // Stock policy: values 2 and 3 require enough stock for the gift pieces.
                        // Any other value requires a positive price and either positive stock, or
                        // value 1 with a non-compulsory promotion.
                        int negativeStockTypeParameter = Parameter.GetParameter<int>("TIPO_ESTOQUE_NEGATIVO");

                        foreach (PrmPromocaoArtigoBrinde item in offer.PrmPromocaoArtigoBrindeList)
                        {
                            if (item.IdSku != null && item.IdSku != 0)
                            {
                                // A product not found in the default price table is skipped.
                                CatVwSku sku = CatVwSku.GetProduct(item.IdSku.Value, DatabaseModel.IdTabPrecoPadrao);
                                if (sku == null)
                                {
                                    continue;
                                }

                                if (negativeStockTypeParameter.InList(2, 3))
                                {
                                    // Stock 5 with QtdePecas 2 leaves 3, so the SKU qualifies;
                                    // stock 1 would not.
                                    if (sku.StkSaldoQtde - item.QtdePecas.Value >= 0)
                                    {
                                        // QtdOffering falls back to 1 piece when QtdePecas is
                                        // null.
                                        skuOfferingList.Add(new PrmPromocaoOfferingSku()
                                        {
                                            IdPromocao = promotion.IdPromocao,
                                            QtdOffering = item.QtdePecas.GetValueOrDefault(1),
                                            Sku = sku
                                        });
                                    }
                                }
                                else if (sku.Preco != null && sku.Preco > 0 && (sku.StkSaldoQtde > 0 || (negativeStockTypeParameter == 1 && !offer.PrmPromocaoRef.IndicaCompulsoria)))
                                {
                                    skuOfferingList.Add(new PrmPromocaoOfferingSku()
                                    {
                                        IdPromocao = promotion.IdPromocao,
                                        QtdOffering = item.QtdePecas.GetValueOrDefault(1),
                                        Sku = sku
                                    });
                                }
                            }
                            else if (item.IdArtigo != null && item.IdArtigo != 0)
                            {
                                // An article entry expands to every SKU of that article, each
                                // checked by the same stock rule.
                                foreach (CatSku skuPadrao in CatSku.Query(it => it.IdArtigo == item.IdArtigo))
                                {
                                    CatVwSku catVwSkuPadrao = CatVwSku.GetProduct(skuPadrao.IdSku, DatabaseModel.IdTabPrecoPadrao);
                                    if (catVwSkuPadrao == null)
                                    {
                                        continue;
                                    }

                                    if (negativeStockTypeParameter.InList(2, 3))
                                    {
                                        if (catVwSkuPadrao.StkSaldoQtde - item.QtdePecas.Value >= 0)
                                        {
                                            skuOfferingList.Add(new PrmPromocaoOfferingSku()
                                            {
                                                IdPromocao = promotion.IdPromocao,
                                                QtdOffering = item.QtdePecas.GetValueOrDefault(1),
                                                Sku = catVwSkuPadrao
                                            });
                                        }
                                    }
                                    else if (catVwSkuPadrao.Preco != null && catVwSkuPadrao.Preco > 0 && (catVwSkuPadrao.StkSaldoQtde > 0 || (negativeStockTypeParameter == 1 && !offer.PrmPromocaoRef.IndicaCompulsoria)))
                                    {
                                        skuOfferingList.Add(new PrmPromocaoOfferingSku()
                                        {
                                            IdPromocao = promotion.IdPromocao,
                                            QtdOffering = item.QtdePecas.GetValueOrDefault(1),
                                            Sku = catVwSkuPadrao
                                        });
                                    }
                                }
                            }
                            else if (item.IdAtributo != null && item.IdAtributo != 0)
                            {
                                // An attribute entry expands to every SKU of every article that
                                // carries the attribute.
                                foreach (CatArtigoAtributo art in CatArtigoAtributo.Query(x => x.IdAtributo == item.IdAtributo))
                                {
                                    foreach (CatSku sku in CatSku.Query(it => it.IdArtigo == art.IdArtigo))
                                    {
                                        CatVwSku catSku = CatVwSku.GetProduct(sku.IdSku, DatabaseModel.IdTabPrecoPadrao);
                                        if (catSku != null)
                                        {
                                            if (negativeStockTypeParameter.InList(2, 3))
                                            {
                                                if (catSku.StkSaldoQtde - item.QtdePecas.Value >= 0)
                                                {
                                                    skuOfferingList.Add(new PrmPromocaoOfferingSku()
                                                    {
                                                        IdPromocao = promotion.IdPromocao,
                                                        QtdOffering = item.QtdePecas.GetValueOrDefault(1),
                                                        Sku = catSku
                                                    });
                                                }
                                            }
                                            else if (catSku.Preco != null && catSku.Preco > 0 && (catSku.StkSaldoQtde > 0 || (negativeStockTypeParameter == 1 && !offer.PrmPromocaoRef.IndicaCompulsoria)))
                                            {
                                                skuOfferingList.Add(new PrmPromocaoOfferingSku()
                                                {
                                                    IdPromocao = promotion.IdPromocao,
                                                    QtdOffering = item.QtdePecas.GetValueOrDefault(1),
                                                    Sku = catSku
                                                });
                                            }
                                        }
                                    }
                                }
                            }

                            // The list builds up across all gift entries, so an entry is flagged
                            // once anything has been gathered so far, not only its own SKUs.
                            if (skuOfferingList != null && skuOfferingList.Count > 0)
                            {
                                item.IndicaOfertaSku = true;
                            }
                        }

                        // Publishes the gathered SKUs on the offer.
                        offer.OfferingList = skuOfferingList;

                        // Gift count is the total pieces gathered under the strict stock policy,
                        // otherwise the reached count.
                        if (negativeStockTypeParameter.InList(2, 3))
                        {
                            offer.QtdeBrindeCupom = skuOfferingList.Sum(it => it.QtdOffering);
                        }
                        else
                        {
                            offer.QtdeBrindeCupom = reachead.QtdPromocaoAtingida;
                        }

                        // Returns here: true only when some gift entry was flagged, and later
                        // offers are not evaluated.
                        return offer.PrmPromocaoArtigoBrindeList.Where(it => it.IndicaOfertaSku).Count() > 0;

                    #endregion Promoção de ciclica

                    #region Promocao de brinde de terceiros

                    case 8:

                        // With third-party gifts configured, the gift count follows the reached
                        // count and the receipt text becomes a bold header followed by the
                        // {BRINDETERCEIRO} token.
                        if (offer.PrmPromocaoBrindeTerceiroList.Count > 0)
                        {
                            offer.QtdeBrindeCupom = reachead.QtdPromocaoAtingida;
                            msgbrinVar = "<b>Brinde terceiro:</b>\n<n>";

                            msgbrinVar = msgbrinVar + "{BRINDETERCEIRO}";

                            // Assignment overwrites earlier TextoComprovante content, including
                            // pincode text appended by offers before this one.
                            promotion.TextoComprovante = msgbrinVar;
                        }
                        break;

                    #endregion Promocao de brinde de terceiros

                    #region Promoção de pontuação do colaborador

                    case 12:

                        // Employee score: copies the commission factor and value into the
                        // effective fields, unchanged.
                        promotion.FatorPontuacaoEfetivo = promotion.FatorPontuacaoComissao;
                        promotion.ValorPontuacaoEfetivo = promotion.ValorPontuacaoComissao;

                        break;

                    #endregion Promoção de pontuação do colaborador

                    #region Gera PinCode de Promoção

                    // Pincode: decides how many pincodes to issue, then merges the validity dates
                    // and a per-offer pincode token into the receipt text.
                    case 17:

                        if (offer.PrmPromocaoEscalaValoresList != null && offer.PrmPromocaoEscalaValoresList.Count() > 0)
                        {
                            // Multiple tiered: ValorTotal divided by the minimum of the first
                            // listed tier, truncated, so 250 over 100 gives 2.
                            if (offer.IndicaMultipla)
                                offer.QtdeBrindeCupom = (int)(_Source.ValorTotal / offer.PrmPromocaoEscalaValoresList[0].ValorMinimo);
                            else
                            {
                                // Single tiered: tiers in list order, each met one overwriting the
                                // last, so the last tier met in list order sets the count.
                                foreach (PrmPromocaoEscalaValores scaleValue in offer.PrmPromocaoEscalaValoresList)
                                {
                                    if (_Source.ValorTotal >= scaleValue.ValorMinimo)
                                    {
                                        offer.QtdeBrindeCupom = scaleValue.QtdeBrindeCupom.GetValueOrDefault();
                                    }
                                }
                            }
                        }
                        else if (reachead != null && reachead.ItemReachedList != null && reachead.ItemReachedList.Count > 0)
                        {
                            // When reached items exist, the configured count is multiplied by the
                            // reached count for multiple offers.
                            offer.QtdeBrindeCupom = offer.QtdeBrindeCupom * (offer.IndicaMultipla ? reachead.QtdPromocaoAtingida : 1);
                        }
                        else if (offer.ValorMinimo != null && offer.ValorMinimo > 0)
                        {
                            // Threshold multiple: the configured count times how often the minimum
                            // fits, so 2 pincodes with 250 against 100 gives 4.
                            if (offer.IndicaMultipla)
                            {
                                decimal value = _Source.ValorTotal > 0 ? _Source.ValorTotal : _Source.ValorPagamento;
                                var amountCoupons = (int)(value / offer.ValorMinimo);
                                offer.QtdeBrindeCupom = offer.QtdeBrindeCupom * amountCoupons;
                            }
                        }
                        // A zero count is raised to 1, so at least one pincode is issued.
                        if (offer.QtdeBrindeCupom == 0)
                        {
                            offer.QtdeBrindeCupom = 1;
                        }

                        //faz o replace para todas as tags de datas que puderem haver no mergetext do comprovante de Brinde PinCode
                        offer.TextoComprovante = "\n" + offer.TextoComprovante;
                        // Dates use the current culture's short date pattern and are wrapped in
                        // bold tags.
                        offer.TextoComprovante = offer.TextoComprovante.Replace("{DATA_VALIDADE_INICIO}", $"<b>{promotion.DataAtivar.ToString("d")}</b>") + "\n";
                        offer.TextoComprovante = offer.TextoComprovante.Replace("{DATA_VALIDADE_FIM}", $"<b>{promotion.DataDesativar.ToString("d")}</b>") + "\n";
                        // Each offer gets its own token: {PINCODE} becomes {PINCODE followed by
                        // IdPrmPromocaoTipoOferta}, so offer 7 yields {PINCODE7}.
                        msgbrinVar = offer.TextoComprovante.Replace("{PINCODE}", $"{"{PINCODE"}{offer.IdPrmPromocaoTipoOferta}" + "}");
                        if (offer.QtdeBrindeCupom > 0)
                            msgbrinVar += "<b>Quantidade PinCode:</b> " + offer.QtdeBrindeCupom + "\n";

                        // Appended, so several pincode offers stack their text on the promotion.
                        promotion.TextoComprovante += msgbrinVar;

                        break;
                        #endregion
                }
            }

            // Reached only when no case returned early.
            return true;
        }
    }
}

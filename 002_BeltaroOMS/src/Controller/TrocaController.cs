/*
 * Turns one fulfillment group loaded from the OMS into delimited text lines, one per item, for
 * exchange and return handling. Each public method fills a FulfillmentDAO with connection settings
 * and a request path, has it load the fulfillment, and checks the group's status before doing any
 * work. For a qualifying group, it spreads an order-level discount over the group's items in
 * proportion to their value and rounds each share down to cents. Each item then becomes a line in
 * the DAO's retorno list, which is what the method returns. The delivered-group method also adds
 * lines for the items of the first exception and writes 20 fields per line, while the
 * delivery-failed method writes 16.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using Beltaro.OMS.Model.DAO;
using System.Dynamic;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
using Beltaro.OMS.Model.DTO;
using static Beltaro.OMS.Model.DTO.ItemTroca;


namespace Beltaro.OMS.Controller
{
    public class TrocaController : UtilController
    {

        /// <summary>
        /// Handles only groups with status DELIVERED; any other status returns the list with no
        /// lines added. Each returned line has 20 fields joined by omsDelimitador, and any
        /// exception while loading or computing is passed on to the caller.
        /// </summary>
        public System.Collections.ArrayList ConsultarPedidoGrupoEntregaOMS(string omsUrlGet, string omsClientId, string omsSenha, string omsChannelId, string omsOder, string omsfulfillments, string omsDelimitador)
        {
            // A new DAO is made on every call, so calls share no state. Its retorno list is both
            // where lines are added and what is returned.
            FulfillmentDAO op = new FulfillmentDAO();
            // Settings are trimmed, and all of them except the client id and password are
            // lowercased. A null argument throws here, before the try block.
            op.omsUrlGet = omsUrlGet.Trim().ToLower();
            op.omsClientId = omsClientId.Trim();
            op.omsSenha = omsSenha.Trim();
            op.omsChannelId = omsChannelId.Trim().ToLower();
            op.omsOder = omsOder.Trim().ToLower();
            op.omsfulfillments = omsfulfillments.Trim().ToLower();
            op.omsUrlData = omsUrlGet.Trim().ToLower();
            // The request path uses the arguments as passed, without the trimming or lowercasing
            // applied above. For example, client c1, channel web, order 42 and group 1 give
            // c1/channels/web/orders/42/fulfillments/1.
            op.requestUri = omsClientId + "/channels/" + omsChannelId + "/orders/" + omsOder + "/fulfillments/" + omsfulfillments;

            #region INICIO
            try
            {
                // Collects the rounding differences reported per item, which are later added to
                // the shared difference written in field 7.
                decimal qtdePrecoTotalItens = 0;

                ListaItemTrocaOMS itemOMS = new ListaItemTrocaOMS();

                // Must run before any read of op.fulfillment, because everything below works on
                // the data it loads.
                op.CarregarDadosDeFullfillment();

                if (op.fulfillment.Status == "DELIVERED")
                {
                    bool hasExchange = false;
                    decimal brindeValue = 0;

                    // Any exception whose returnType contains EXCHANGE marks the group as an
                    // exchange. Exceptions with a null returnType are ignored.
                    foreach (var ex in op.fulfillment.Exceptions)
                    {
                        if (!(ex.returnType is null))
                        {
                            if (ex.returnType.Contains("EXCHANGE")) hasExchange = true;
                        }
                    }

                    // An exchange group reports zero shipping treatment; otherwise the value comes
                    // from the fulfillment.
                    decimal shippingTreatment = hasExchange
                        ? decimal.Zero
                        : GetShippingTreatment(op.fulfillment);

                    decimal GlobalShippingAmount = op.fulfillment.ShippingAmount;
                    var orderItems = op.fulfillment.Order.Items;
                    decimal DescontoPrimeiroGrupo = 0,
                            ValorTotalDesconto = 0;

                    brindeValue = GetBrindeValue(op.fulfillment);

                    // Sums ordered quantity times the order item's per-unit discount, matched by
                    // SKU. A SKU absent from the order makes FindIndex return -1, and the indexer
                    // then throws.
                    ValorTotalDesconto = op.fulfillment.Items.Values.Sum(it => it.OrderedQuantity * orderItems[
                        orderItems.FindIndex(s => s.Sku == it.Sku)].Discount);
                    // The residual discount is computed only when both the order discount and the
                    // item discounts are positive. Otherwise it stays 0 and nothing is spread.
                    if (op.fulfillment.Order.Discount > 0 && ValorTotalDesconto > 0)
                    {
                        // This is the order-level discount left after removing the gift value and
                        // the item discounts, clamped at 0. For example, order discount 30, gift 5
                        // and item discounts 5 give 20.
                        DescontoPrimeiroGrupo = op.fulfillment.Order.Discount - brindeValue - ValorTotalDesconto;
                        if (DescontoPrimeiroGrupo < 0)
                            DescontoPrimeiroGrupo = 0;
                    }


                    decimal Itens_Desconto = op.fulfillment.Items.Values.Sum(it => it.OrderedQuantity * orderItems[
                        orderItems.FindIndex(s => s.Sku == it.Sku)].Price);
                    // The group value at list price, less the gift value, is the base for each
                    // item's share below.
                    Itens_Desconto = Itens_Desconto - brindeValue;

                    decimal PedidoOMSTotal = op.fulfillment.Order.Total;
                    decimal PedidoOMSDescontoTotal = DescontoPrimeiroGrupo;
                    // This is the share of the order total that the group represents. An order
                    // total of 0 throws a DivideByZeroException.
                    decimal percentage = Itens_Desconto / PedidoOMSTotal;
                    decimal valuerFinanceiro = percentage * PedidoOMSDescontoTotal;
                    // Rounds down to cents. With group value 150, order total 200 and residual
                    // discount 20, the group's portion is 0.75 * 20 = 15.00.
                    valuerFinanceiro = Math.Floor(valuerFinanceiro * 100) / 100;

                    // Stays 0 and is written as field 12 of every line.
                    decimal descontoRateioTotal = 0;
                    string cpfcnpjCustomer = ObterCPFCNPJCustomer(op.fulfillment);
                    string transportadoraNome = ObterNomeTransportadora(op.fulfillment);

                    ItemLista itItemTrocaOMS = null;
                    foreach (ItemFulfillment item in op.fulfillment.Items.Values)
                    {
                        var isPrize = "";
                        try
                        {
                            isPrize = "";
                            // A PRIZE item is skipped and produces no line. If the SKU lookup
                            // throws, the exception is swallowed and the item is still processed,
                            // so fields taken from the order item keep their defaults.
                            isPrize = orderItems[orderItems.FindIndex(s => s.Sku == item.Sku)].AcquisitionType;
                            if (isPrize == "PRIZE")
                            {
                                continue;
                            }
                        }
                        catch
                        {

                        }
                        itItemTrocaOMS = new ItemLista();
                        // Every order item with the same SKU is visited. With duplicates, the last
                        // match sets the fields, while the rounding difference is added once per
                        // match.
                        for (int i = 0; i < orderItems.Count; i++)
                        {
                            if (orderItems[i].Sku == item.Sku)
                            {
                                // The rounding difference is scaled by the units still held plus
                                // those already returned.
                                if(item.totalsRoundedDiff != null)
                                    qtdePrecoTotalItens += item.totalsRoundedDiff.priceDiscounted * (item.Quantity + item.ReturnedQuantity);

                                decimal _descontoproporcionalitem = 0,
                                    _desproporcaux = 0,
                                    _preco_total = 0;

                                // Runs only when the group has a discount to spread; otherwise the
                                // per-unit share stays 0.
                                if (valuerFinanceiro > 0)
                                {
                                    int _quantidadeitem = item.OrderedQuantity;
                                    decimal _precoitem = orderItems[i].Price;
                                    _preco_total = _precoitem * _quantidadeitem;

                                    _desproporcaux = _preco_total / Itens_Desconto;
                                    // Gives the per-unit share of the group discount in proportion
                                    // to line value. For price 50, 2 ordered, group value 150 and
                                    // group discount 15: 100 / 150 * 15 / 2 = 5.00. An ordered
                                    // quantity of 0 throws here.
                                    _descontoproporcionalitem = _desproporcaux * valuerFinanceiro / _quantidadeitem;
                                    _descontoproporcionalitem = Math.Floor(_descontoproporcionalitem * 100) / 100;
                                }
                                itItemTrocaOMS.DescontoRateioAplicado = _descontoproporcionalitem;
                                itItemTrocaOMS.Sku = item.Sku.Trim();
                                // Without fulfillment totals, the net price is list price less the
                                // per-unit share. With totals, the item's own discounted price is
                                // used, rounded to cents.
                                itItemTrocaOMS.PrecoLiquido = op.fulfillment.Totals == null ? orderItems[i].Price - itItemTrocaOMS.DescontoRateioAplicado
                                                                                            : decimal.Round(item.totals.priceDiscounted, 2);
                                itItemTrocaOMS.QtdeVenda = orderItems[i].Quantity;
                                itItemTrocaOMS.Desconto = orderItems[i].Discount;
                                itItemTrocaOMS.Gtin = orderItems[i].Gtin;
                                // Per-item freight comes only from item totals; without totals it
                                // is 0.
                                itItemTrocaOMS.FreteItem = op.fulfillment.Totals != null ? decimal.Round(item.totals.proportionalShippingAmount, 2)
                                                                                         : 0;
                            }
                        }

                        // These fields are set even when no order item matched, so such a line
                        // keeps SKU, price and GTIN unset.
                        itItemTrocaOMS.QtdeParaDevolucao = item.Quantity;
                        itItemTrocaOMS.QtdeDevolvida = item.ReturnedQuantity;
                        itItemTrocaOMS.QtdeCancelada = item.CanceledQuantity;
                        // Item lines carry a single space as exception id and a refund of 0, which
                        // sets them apart from the exception lines added later.
                        itItemTrocaOMS.IdException = " ";
                        itItemTrocaOMS.ValorTotalDevolucao = 0;
                        if (!(item.Id is null))
                            itItemTrocaOMS.IdSkuOms = item.Id;
                        if (!(item.extensionAttributes is null))
                            itItemTrocaOMS.SkuUx = item.extensionAttributes.skuUx;
                        itemOMS.Itens.Add(itItemTrocaOMS);
                    }

                    // This is the discount actually spread over the units to return. Its gap from
                    // valuerFinanceiro is the cents lost by rounding down; for example, 15.00
                    // spread as 4.99 * 3 = 14.97 leaves 0.03.
                    decimal? descontoRateioTotalTemp = itemOMS.Itens.Sum(it => it.DescontoRateioAplicado * it.QtdeParaDevolucao);
                    decimal? diferenca = valuerFinanceiro - descontoRateioTotalTemp;
                    // One value for the whole group, written in field 7 of every line, including
                    // the exception lines.
                    decimal? diferencaTotalTemp = diferenca + (decimal.Round(qtdePrecoTotalItens, 2));

                    ItemLista _itemTrocaOMS = null;

                    // Because of the break, only the first exception is read. Its lines are added
                    // after the difference above is computed, so they do not change it.
                    foreach (Beltaro.OMS.Model.DTO.Exception ex in op.fulfillment.Exceptions)
                    {
                        foreach (var item in ex.Items)
                        {
                            _itemTrocaOMS = new ItemLista();

                            // Each exception item gives a line for each fulfillment item with that
                            // SKU. The line carries the exception's quantity, refund value and id,
                            // with sold, returned and cancelled quantities and freight set to 0.
                            foreach (ItemFulfillment it in op.fulfillment.Items.Values)
                            {
                                if (it.Sku == item.Value.sku)
                                {
                                    _itemTrocaOMS.Sku = it.Sku;
                                    _itemTrocaOMS.QtdeParaDevolucao = item.Value.quantity;
                                    _itemTrocaOMS.PrecoLiquido = ObterPrecoLiquido(op.fulfillment, it.Sku);
                                    _itemTrocaOMS.ValorTotalDevolucao = ex.refund.refundValue;
                                    _itemTrocaOMS.IdException = ex.id;
                                    // Throws if the exception's SKU is not among the order items.
                                    _itemTrocaOMS.Desconto = op.fulfillment.Order.Items[op.fulfillment.Order.Items.FindIndex(
                                                                s => s.Sku == item.Value.sku)].Discount;
                                    _itemTrocaOMS.QtdeVenda = 0;
                                    _itemTrocaOMS.QtdeDevolvida = 0;
                                    _itemTrocaOMS.QtdeCancelada = 0;
                                    _itemTrocaOMS.FreteItem = 0;
                                    itemOMS.Itens.Add(_itemTrocaOMS);
                                }
                            }
                        }

                        break;
                    }

                    // Empty when the group has no location; the same value goes into field 11 of
                    // every line.
                    string LocationId = op.fulfillment.LocationId == null ? string.Empty : op.fulfillment.LocationId.Trim();
                    for (int i = 0; i < itemOMS.Itens.Count; i++)
                    {
                        // Field order: 0 SKU, 1 net price, 2 sold qty, 3 qty to return, 4
                        // returned, 5 cancelled, 6 discount, 7 group difference, 8 shipping
                        // treatment, 9 refund, 10 exception id, 11 location, 12 zero, 13 GTIN, 14
                        // OMS item id, 15 SkuUx, 16 item freight, 17 group shipping, 18 customer
                        // document, 19 carrier. Decimals use the current culture's separator.
                        op.retorno.Add(string.Format("{0}" + omsDelimitador + "{1}" + omsDelimitador + "{2}" + omsDelimitador + "{3}"
                                                    + omsDelimitador + "{4}" + omsDelimitador + "{5}" + omsDelimitador + "{6}" + omsDelimitador + "{7}"
                                                    + omsDelimitador + "{8}" + omsDelimitador + "{9}"
                                                    + omsDelimitador + "{10}" + omsDelimitador + "{11}" + omsDelimitador + "{12}" + omsDelimitador + "{13}"
                                                    + omsDelimitador + "{14}" + omsDelimitador + "{15}" + omsDelimitador + "{16}" + omsDelimitador + "{17}"
                                                    + omsDelimitador + "{18}" + omsDelimitador + "{19}",
                            itemOMS.Itens[i].Sku, itemOMS.Itens[i].PrecoLiquido, itemOMS.Itens[i].QtdeVenda,
                            itemOMS.Itens[i].QtdeParaDevolucao, itemOMS.Itens[i].QtdeDevolvida, itemOMS.Itens[i].QtdeCancelada,
                            itemOMS.Itens[i].Desconto, diferencaTotalTemp, shippingTreatment, itemOMS.Itens[i].ValorTotalDevolucao,
                            itemOMS.Itens[i].IdException, LocationId, descontoRateioTotal, itemOMS.Itens[i].Gtin
                            , itemOMS.Itens[i].IdSkuOms, itemOMS.Itens[i].SkuUx, itemOMS.Itens[i].FreteItem, GlobalShippingAmount
                            , cpfcnpjCustomer, transportadoraNome));
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            #endregion
            // Returns the DAO's list, with no lines added here when the status is not DELIVERED.
            return op.retorno;
        }

        /// <summary>
        /// Follows the same flow for a group in TREATMENT that has a DELIVERY_FAILED treatment.
        /// There is no gift value, no exchange check and no exception lines, and each line has 16
        /// fields, with the group shipping amount in field 8.
        /// </summary>
        public System.Collections.ArrayList ConsultarPedidoGrupoFalhaEntregaOMS(string omsUrlGet, string omsClientId, string omsSenha, string omsChannelId, string omsOder, string omsfulfillments, string omsDelimitador)
        {
            FulfillmentDAO op = new FulfillmentDAO();
            op.omsUrlGet = omsUrlGet.Trim().ToLower();
            op.omsClientId = omsClientId.Trim();
            op.omsSenha = omsSenha.Trim();
            op.omsChannelId = omsChannelId.Trim().ToLower();
            op.omsOder = omsOder.Trim().ToLower();
            op.omsfulfillments = omsfulfillments.Trim().ToLower();
            op.omsUrlData = omsUrlGet.Trim().ToLower();
            // The request path is built from the raw arguments, as in the delivered-group method.
            op.requestUri = omsClientId + "/channels/" + omsChannelId + "/orders/" + omsOder + "/fulfillments/" + omsfulfillments;

            #region INICIO
            try
            {
                decimal qtdePrecoTotalItens = 0;

                ListaItemTrocaOMS itemOMS = new ListaItemTrocaOMS();

                op.CarregarDadosDeFullfillment();

                // A null Treatments list throws here, and the exception reaches the caller.
                if (op.fulfillment.Status == "TREATMENT" && op.fulfillment.Treatments.Where(it => it.type == "DELIVERY_FAILED").Count() > 0)
                {
                    decimal GlobalShippingAmount = op.fulfillment.ShippingAmount;
                    var orderItems = op.fulfillment.Order.Items;
                    decimal DescontoSegundoGrupo = 0,
                            ValorTotalDesconto = 0;

                    ValorTotalDesconto = op.fulfillment.Items.Values.Sum(it => it.OrderedQuantity * orderItems[
                        orderItems.FindIndex(s => s.Sku == it.Sku)].Discount);
                    if (op.fulfillment.Order.Discount > 0 && ValorTotalDesconto > 0)
                    {
                        // Only item discounts are subtracted, since no gift value is taken out.
                        // For example, order discount 30 and item discounts 10 give 20.
                        DescontoSegundoGrupo = op.fulfillment.Order.Discount - ValorTotalDesconto;
                        if (DescontoSegundoGrupo < 0)
                            DescontoSegundoGrupo = 0;
                    }

                    // The group value at list price, with no gift deduction, is the base for each
                    // item's share.
                    decimal Itens_Desconto = op.fulfillment.Items.Values.Sum(it => it.OrderedQuantity * orderItems[
                        orderItems.FindIndex(s => s.Sku == it.Sku)].Price);

                    decimal PedidoOMSTotal = op.fulfillment.Order.Total;
                    decimal PedidoOMSDescontoTotal = DescontoSegundoGrupo;
                    // An order total of 0 throws here, and the exception reaches the caller.
                    decimal percentage = Itens_Desconto / PedidoOMSTotal;
                    decimal valuerFinanceiro = percentage * PedidoOMSDescontoTotal;
                    // Rounded down to cents, so the group's portion never exceeds the exact
                    // product.
                    valuerFinanceiro = Math.Floor(valuerFinanceiro * 100) / 100;

                    decimal descontoRateioTotal = 0;

                    ItemLista itItemTrocaOMS = null;
                    foreach (ItemFulfillment item in op.fulfillment.Items.Values)
                    {
                        var isPrize = "";
                        try
                        {
                            isPrize = "";
                            // PRIZE items are skipped, and lookup failures are swallowed, just as
                            // for delivered groups.
                            isPrize = orderItems[orderItems.FindIndex(s => s.Sku == item.Sku)].AcquisitionType;
                            if (isPrize == "PRIZE")
                            {
                                continue;
                            }
                        }
                        catch
                        {

                        }
                        itItemTrocaOMS = new ItemLista();
                        for (int i = 0; i < orderItems.Count; i++)
                        {
                            if (orderItems[i].Sku == item.Sku)
                            {
                                if (item.totalsRoundedDiff != null)
                                    qtdePrecoTotalItens += item.totalsRoundedDiff.priceDiscounted * (item.Quantity + item.ReturnedQuantity);

                                decimal _descontoproporcionalitem = 0,
                                    _desproporcaux = 0,
                                    _preco_total = 0;

                                if (valuerFinanceiro > 0)
                                {
                                    int _quantidadeitem = item.OrderedQuantity;
                                    decimal _precoitem = orderItems[i].Price;
                                    _preco_total = _precoitem * _quantidadeitem;

                                    _desproporcaux = _preco_total / Itens_Desconto;
                                    // Same per-unit share as for delivered groups; an ordered
                                    // quantity of 0 throws here when there is a discount to
                                    // spread.
                                    _descontoproporcionalitem = _desproporcaux * valuerFinanceiro / _quantidadeitem;
                                    _descontoproporcionalitem = Math.Floor(_descontoproporcionalitem * 100) / 100;
                                }
                                itItemTrocaOMS.DescontoRateioAplicado = _descontoproporcionalitem;
                                itItemTrocaOMS.Sku = item.Sku.Trim();
                                // The net price follows the delivered-group rule. No per-item
                                // freight is set on these lines.
                                itItemTrocaOMS.PrecoLiquido = op.fulfillment.Totals == null ? orderItems[i].Price - itItemTrocaOMS.DescontoRateioAplicado
                                                                                            : decimal.Round(item.totals.priceDiscounted, 2);
                                itItemTrocaOMS.QtdeVenda = orderItems[i].Quantity;
                                itItemTrocaOMS.Desconto = orderItems[i].Discount;
                                itItemTrocaOMS.Gtin = orderItems[i].Gtin;
                            }
                        }

                        itItemTrocaOMS.QtdeParaDevolucao = item.Quantity;
                        itItemTrocaOMS.QtdeDevolvida = item.ReturnedQuantity;
                        itItemTrocaOMS.QtdeCancelada = item.CanceledQuantity;
                        itItemTrocaOMS.IdException = " ";
                        itItemTrocaOMS.ValorTotalDevolucao = 0;
                        if (!(item.Id is null))
                            itItemTrocaOMS.IdSkuOms = item.Id;
                        if (!(item.extensionAttributes is null))
                            itItemTrocaOMS.SkuUx = item.extensionAttributes.skuUx;
                        itemOMS.Itens.Add(itItemTrocaOMS);
                    }

                    decimal? descontoRateioTotalTemp = itemOMS.Itens.Sum(it => it.DescontoRateioAplicado * it.QtdeParaDevolucao);
                    decimal? diferenca = valuerFinanceiro - descontoRateioTotalTemp;
                    // This one value goes into field 7 of every line.
                    decimal? diferencaTotalTemp = diferenca + (decimal.Round(qtdePrecoTotalItens, 2));

                    string LocationId = op.fulfillment.LocationId == null ? string.Empty : op.fulfillment.LocationId.Trim();
                    for (int i = 0; i < itemOMS.Itens.Count; i++)
                    {
                        // Fields 0 to 7 and 9 to 15 follow the delivered-group layout, and field 8
                        // holds the group shipping amount.
                        op.retorno.Add(string.Format("{0}" + omsDelimitador + "{1}" + omsDelimitador + "{2}" + omsDelimitador + "{3}"
                                                    + omsDelimitador + "{4}" + omsDelimitador + "{5}" + omsDelimitador + "{6}" + omsDelimitador + "{7}"
                                                    + omsDelimitador + "{8}" + omsDelimitador + "{9}"
                                                    + omsDelimitador + "{10}" + omsDelimitador + "{11}" + omsDelimitador + "{12}" + omsDelimitador + "{13}"
                                                    + omsDelimitador + "{14}" + omsDelimitador + "{15}", //Até UX
                            itemOMS.Itens[i].Sku, itemOMS.Itens[i].PrecoLiquido, itemOMS.Itens[i].QtdeVenda, itemOMS.Itens[i].QtdeParaDevolucao,
                            itemOMS.Itens[i].QtdeDevolvida, itemOMS.Itens[i].QtdeCancelada, itemOMS.Itens[i].Desconto, diferencaTotalTemp,
                            GlobalShippingAmount, itemOMS.Itens[i].ValorTotalDevolucao, itemOMS.Itens[i].IdException, LocationId, descontoRateioTotal, itemOMS.Itens[i].Gtin
                            , itemOMS.Itens[i].IdSkuOms, itemOMS.Itens[i].SkuUx));
                    }
                }
                else
                {
                    // Any other status, or a TREATMENT group without a DELIVERY_FAILED treatment,
                    // returns the DAO's list with no lines added.
                    return op.retorno;
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            #endregion
            return op.retorno;
        }
    }
}

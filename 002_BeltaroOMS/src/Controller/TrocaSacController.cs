/*
 * Reads one fulfillment from the OMS through FulfillmentDAO and turns its returns data into
 * delimiter-joined text lines for a caller; it also posts a status change through StatusDAO. Each
 * query method sets the DAO's connection fields, calls CarregarDadosDeFullfillment, then reads
 * fulfillment.Exceptions, Treatments, Items and Order.Items. Pricing and totals come from the
 * inherited UtilController helpers. The pending methods list ids with totals, while
 * ConsultarTreatment and ConsultarException expand a single id into one line per item. Lines are
 * collected in the DAO's retorno list or a fresh ArrayList and returned in the order they were
 * built.
 */
using Beltaro.OMS.Model.DAO;
using Beltaro.OMS.Model.DTO;
using static Beltaro.OMS.Model.DTO.ItemTroca;
using static Beltaro.OMS.Model.DTO.ItemTrocaSac;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using Exception = Beltaro.OMS.Model.DTO.Exception;

namespace Beltaro.OMS.Controller {
    /// <summary>
    /// Inherits the pricing and totals helpers of UtilController and declares no instance fields,
    /// only the two static ones below.
    /// </summary>
    public class TrocaSacController : UtilController {
        /// <summary>
        /// ConsultarTreatment sets these for every treatment it visits and reads them back when it
        /// formats lines. Because that loop stops at the matching id, they end up holding that
        /// treatment's values. Being static, they are shared by all instances and calls of the
        /// controller.
        /// </summary>
        public static string refdes = null;
        public static string reftype = null;
        /// <summary>
        /// Builds one line per returnable item of a delivered fulfillment: SKU, net price, quantity
        /// to return, the exception's refund value, order discount and exception id, joined by
        /// omsDelimitador.
        /// </summary>
        public ArrayList ConsultarPedidoSacOms(string omsUrlGet, string omsClientId, string omsSenha, string omsChannelId, string omsOder, string omsfulfillments, string omsDelimitador) {
            FulfillmentDAO fulfillmentDAO = new FulfillmentDAO();
            fulfillmentDAO.omsUrlGet = omsUrlGet.Trim().ToLower();
            fulfillmentDAO.omsClientId = omsClientId.Trim();
            fulfillmentDAO.omsSenha = omsSenha.Trim();
            fulfillmentDAO.omsChannelId = omsChannelId.Trim().ToLower();
            fulfillmentDAO.omsOder = omsOder.Trim().ToLower();
            fulfillmentDAO.omsfulfillments = omsfulfillments.Trim().ToLower();
            fulfillmentDAO.omsUrlData = omsUrlGet.Trim().ToLower();
            // The DAO fields are trimmed and most are lowercased, but this path is built from the
            // raw arguments, so surrounding spaces or casing pass into it unchanged. The same
            // concatenation is repeated in each query method below.
            fulfillmentDAO.requestUri = omsClientId + "/channels/" + omsChannelId + "/orders/" + omsOder + "/fulfillments/" + omsfulfillments;
            ListaItemTrocaSacOMS listaPedidosSac = new ListaItemTrocaSacOMS();
            ItemListaSac itemListaSac = null;
            try {
                fulfillmentDAO.CarregarDadosDeFullfillment();
                // Any status other than DELIVERED ends the method early with whatever retorno
                // already holds, before any exception is examined.
                if (fulfillmentDAO.fulfillment.Status != "DELIVERED") return fulfillmentDAO.retorno;
                // Iterating over a ToList copy is what lets Remove change the live Exceptions
                // collection inside the loop without breaking the enumeration. An exception is
                // dropped if either its refund or its return is already processed.
                foreach (Exception item in fulfillmentDAO.fulfillment.Exceptions.ToList()) {
                    if (item.refundProcessed == 1 || item.returnProcessed == 1) {
                        fulfillmentDAO.fulfillment.Exceptions.Remove(item);
                    }
                }
                foreach (Exception Exception in fulfillmentDAO.fulfillment.Exceptions) {
                    int qtde = Exception.returnType == "REFUND" ? 0 : 1;
                    foreach (var item in Exception.Items) {
                        itemListaSac = new ItemListaSac();
                        // The shipment items are scanned until the first one whose SKU matches
                        // this exception item, and one line is added for that match.
                        foreach (ItemFulfillment itemFulfillment in fulfillmentDAO.fulfillment.Items.Values) {
                            if (itemFulfillment.Sku == item.Value.sku) {
                                itemListaSac.Sku = itemFulfillment.Sku;
                                itemListaSac.QtdeParaDevolucao = item.Value.quantity;
                                // ObterPrecoLiquido uses the shipment item's discounted total when
                                // present and otherwise spreads the order discount proportionally.
                                itemListaSac.PrecoLiquido = ObterPrecoLiquido(fulfillmentDAO.fulfillment, itemFulfillment.Sku);
                                // The whole exception's refund value is repeated on every line of
                                // that exception; it is not split per item.
                                itemListaSac.ValorTotalDevolucao = Exception.refund.refundValue;
                                itemListaSac.IdException = Exception.id;
                                // The discount is read from the first order item with the same
                                // SKU. If the order has no such SKU, FindIndex returns -1 and the
                                // indexer throws ArgumentOutOfRangeException.
                                itemListaSac.Desconto = fulfillmentDAO.fulfillment.Order.Items[fulfillmentDAO.fulfillment.Order.Items.FindIndex(s => s.Sku == item.Value.sku)].Discount;
                                listaPedidosSac.Itens.Add(itemListaSac);
                                break;
                            }
                        }
                    }
                }
                for (int i = 0; i < listaPedidosSac.Itens.Count; i++) {
                    // The delimiter is spliced into the composite format string itself, so it must
                    // not contain braces, or String.Format would read them as format items. Lines
                    // follow the order in which items were matched.
                    fulfillmentDAO.retorno.Add(String.Format("{0}" + omsDelimitador + "{1}" + omsDelimitador + "{2}" + omsDelimitador + "{3}" + omsDelimitador + "{4}" + omsDelimitador + "{5}"
                        , listaPedidosSac.Itens[i].Sku
                        , listaPedidosSac.Itens[i].PrecoLiquido
                        , listaPedidosSac.Itens[i].QtdeParaDevolucao
                        , listaPedidosSac.Itens[i].ValorTotalDevolucao
                        , listaPedidosSac.Itens[i].Desconto
                        , listaPedidosSac.Itens[i].IdException
                        ));
                }

            }

            catch (System.Exception ex) {
                // Rethrows the same exception with its original stack trace; the catch adds no
                // handling.
                throw;
            }
            return fulfillmentDAO.retorno;
        }

        /// <summary>
        /// Lists each treatment not yet processed as id, total value, total quantity,
        /// refunddesirable and type. A null fulfillment or an empty Treatments list gives an empty
        /// result. The helpers return -1 when they fail, so a -1 in the value or quantity field
        /// marks a treatment whose totals could not be computed.
        /// </summary>
        public ArrayList ObterTreatmentPendente(string omsUrlGet, string omsClientId, string omsSenha, string omsChannelId, string omsOder, string omsfulfillments, string omsDelimitador) {
            FulfillmentDAO fulfillmentDAO = new FulfillmentDAO();
            fulfillmentDAO.omsUrlGet = omsUrlGet.Trim().ToLower();
            fulfillmentDAO.omsClientId = omsClientId.Trim();
            fulfillmentDAO.omsSenha = omsSenha.Trim();
            fulfillmentDAO.omsChannelId = omsChannelId.Trim().ToLower();
            fulfillmentDAO.omsOder = omsOder.Trim().ToLower();
            fulfillmentDAO.omsfulfillments = omsfulfillments.Trim().ToLower();
            fulfillmentDAO.omsUrlData = omsUrlGet.Trim().ToLower();
            fulfillmentDAO.requestUri = omsClientId + "/channels/" + omsChannelId + "/orders/" + omsOder + "/fulfillments/" + omsfulfillments;
            fulfillmentDAO.CarregarDadosDeFullfillment();
            ArrayList retorno = new ArrayList();
            if (fulfillmentDAO.fulfillment != null && fulfillmentDAO.fulfillment.Treatments.Count > 0) {
                foreach (Treatments item in fulfillmentDAO.fulfillment.Treatments) {
                    if (!item.processed) {
                        decimal valorTotal = ObterValorTotalTreatment(fulfillmentDAO.fulfillment, item.id);
                        int qtdeTotal = ObterQtdeTreatment(fulfillmentDAO.fulfillment, item.id);
                        string itemTrocaLista = item.id + omsDelimitador + valorTotal.ToString() + omsDelimitador + qtdeTotal.ToString() + omsDelimitador + item.refunddesirable + omsDelimitador + item.type;
                        retorno.Add(itemTrocaLista);
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Works like ObterTreatmentPendente but for exceptions, and only returnProcessed decides
        /// what is pending. Unlike the filter in ConsultarPedidoSacOms, refundProcessed is not
        /// checked. Each line carries id, refund value and summed item quantity.
        /// </summary>
        public ArrayList ObterExceptionPendente(string omsUrlGet, string omsClientId, string omsSenha, string omsChannelId, string omsOder, string omsfulfillments, string omsDelimitador) {

            FulfillmentDAO fulfillmentDAO = new FulfillmentDAO();
            fulfillmentDAO.omsUrlGet = omsUrlGet.Trim().ToLower();
            fulfillmentDAO.omsClientId = omsClientId.Trim();
            fulfillmentDAO.omsSenha = omsSenha.Trim();
            fulfillmentDAO.omsChannelId = omsChannelId.Trim().ToLower();
            fulfillmentDAO.omsOder = omsOder.Trim().ToLower();
            fulfillmentDAO.omsfulfillments = omsfulfillments.Trim().ToLower();
            fulfillmentDAO.omsUrlData = omsUrlGet.Trim().ToLower();
            fulfillmentDAO.requestUri = omsClientId + "/channels/" + omsChannelId + "/orders/" + omsOder + "/fulfillments/" + omsfulfillments;
            fulfillmentDAO.CarregarDadosDeFullfillment();
            ArrayList retorno = new ArrayList();
            if (fulfillmentDAO.fulfillment != null && fulfillmentDAO.fulfillment.Exceptions.Count > 0) {
                foreach (Exception item in fulfillmentDAO.fulfillment.Exceptions) {
                    if (item.returnProcessed == 0) {
                        decimal valorTotal = ObterValorTotalException(fulfillmentDAO.fulfillment, item.id);
                        int qtdeTotal = ObterQtdeException(fulfillmentDAO.fulfillment, item.id);
                        string itemTrocaLista = item.id + omsDelimitador + valorTotal.ToString() + omsDelimitador + qtdeTotal.ToString();
                        retorno.Add(itemTrocaLista);
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Expands the treatment whose id equals idTreatment into one 15-field line per item. Sale,
        /// returned and cancelled quantities are always written as 0. If no treatment has that id,
        /// no lines are added.
        /// </summary>
        public ArrayList ConsultarTreatment(string omsUrlGet, string omsClientId, string omsSenha, string omsChannelId, string omsOder, string omsfulfillments, string omsDelimitador, string idTreatment) {
            FulfillmentDAO fulfillmentDAO = new FulfillmentDAO();
            fulfillmentDAO.omsUrlGet = omsUrlGet.Trim().ToLower();
            fulfillmentDAO.omsClientId = omsClientId.Trim();
            fulfillmentDAO.omsSenha = omsSenha.Trim();
            fulfillmentDAO.omsChannelId = omsChannelId.Trim().ToLower();
            fulfillmentDAO.omsOder = omsOder.Trim().ToLower();
            fulfillmentDAO.omsfulfillments = omsfulfillments.Trim().ToLower();
            fulfillmentDAO.omsUrlData = omsUrlGet.Trim().ToLower();
            fulfillmentDAO.requestUri = omsClientId + "/channels/" + omsChannelId + "/orders/" + omsOder + "/fulfillments/" + omsfulfillments;
            try {
                ListaItemTrocaOMS listaPedidos = new ListaItemTrocaOMS();
                fulfillmentDAO.CarregarDadosDeFullfillment();
                decimal desconto = 0;
                // A missing location becomes an empty field rather than null.
                string locationid = fulfillmentDAO.fulfillment.LocationId == null ? string.Empty : fulfillmentDAO.fulfillment.LocationId.Trim();
                List<Item> orderItems = fulfillmentDAO.fulfillment.Order.Items;
                // Shipping for the whole fulfillment, rounded to two decimals, or 0 when Totals is
                // absent. The same value appears on every line.
                decimal FreightValue = fulfillmentDAO.fulfillment.Totals == null ? decimal.Zero : decimal.Round(fulfillmentDAO.fulfillment.Totals.shippingAmount, 2);
                decimal valorTotalDescontoCalculado = 0;
                foreach (Treatments item in fulfillmentDAO.fulfillment.Treatments) {
                    refdes = item.refunddesirable;
                    reftype = item.type;
                    if (item.id == idTreatment) {
                        ItemLista toTroca = null;
                        foreach (var itemTreatment in item.items) {
                            toTroca = new ItemLista();
                            toTroca.Sku = itemTreatment.Value.sku;
                            toTroca.QtdeParaDevolucao = itemTreatment.Value.quantity;
                            toTroca.IdException = idTreatment;
                            toTroca.QtdeCancelada = 0;
                            toTroca.QtdeDevolvida = 0;
                            toTroca.QtdeVenda = 0;
                            // Every fulfillment item with the same SKU is visited without a break.
                            // When several match, the last one sets price and freight, and each of
                            // them adds to the two running totals.
                            foreach (var itemFulfillment in fulfillmentDAO.fulfillment.Items) {
                                if (itemFulfillment.Value.Sku == itemTreatment.Value.sku) {
                                    toTroca.FreteItem = itemFulfillment.Value.totals.proportionalShippingAmount;
                                    toTroca.PrecoLiquido = decimal.Round(itemFulfillment.Value.totals.priceDiscounted, 2);
                                    // Running total over every item of the treatment: net price
                                    // times quantity plus per-item freight times quantity. For
                                    // example, price 50, freight 5 and quantity 2 add 50 × 2 + 5 ×
                                    // 2 = 110. Lines are formatted after the loop, so every line
                                    // shows the final sum.
                                    valorTotalDescontoCalculado = valorTotalDescontoCalculado + toTroca.PrecoLiquido.GetValueOrDefault() * toTroca.QtdeParaDevolucao.GetValueOrDefault() + (toTroca.FreteItem.GetValueOrDefault() * toTroca.QtdeParaDevolucao.GetValueOrDefault());
                                    // When a rounding difference exists, its discounted-price part
                                    // is multiplied by sold plus returned quantity and negated.
                                    // For example, 0.01 with quantities 2 and 1 subtracts 0.03
                                    // from desconto.
                                    if (itemFulfillment.Value.totalsRoundedDiff != null)
                                        desconto += (itemFulfillment.Value.totalsRoundedDiff.priceDiscounted * (itemFulfillment.Value.Quantity + itemFulfillment.Value.ReturnedQuantity) * -1);
                                }
                            }
                            // Only the first order item with this SKU supplies the discount; if
                            // none matches, Desconto stays unset.
                            foreach (var order in orderItems) {
                                if (itemTreatment.Value.sku == order.Sku) {
                                    toTroca.Desconto = order.Discount;
                                    break;
                                }
                            }
                            listaPedidos.Itens.Add(toTroca);
                        }
                        // Stops after the first treatment with a matching id, which also fixes
                        // refdes and reftype to that treatment.
                        break;
                    }
                }
                foreach (ItemLista item in listaPedidos.Itens) {
                    // Field order: SKU, net price, sale qty, return qty, returned qty, cancelled
                    // qty, item discount, accumulated rounding discount, item freight, accumulated
                    // total, treatment id, location, fulfillment shipping, refunddesirable, type.
                    fulfillmentDAO.retorno.Add(String.Format("{0}" + omsDelimitador + "{1}" + omsDelimitador + "{2}" + omsDelimitador + "{3}" + omsDelimitador + "{4}" + omsDelimitador + "{5}" + omsDelimitador + "{6}" + omsDelimitador + "{7}" + omsDelimitador + "{8}" + omsDelimitador + "{9}" + omsDelimitador + "{10}" + omsDelimitador + "{11}" + omsDelimitador + "{12}" + omsDelimitador + "{13}" + omsDelimitador + "{14}"
                        , item.Sku
                        , item.PrecoLiquido
                        , item.QtdeVenda
                        , item.QtdeParaDevolucao
                        , item.QtdeDevolvida
                        , item.QtdeCancelada
                        , item.Desconto
                        , desconto
                        , item.FreteItem
                        , valorTotalDescontoCalculado
                        , item.IdException
                        , locationid
                        , FreightValue
                        , refdes
                        , reftype
                        ));
                }
            }
            catch (System.Exception ex) {
                throw;
            }
            return fulfillmentDAO.retorno;
        }

        /// <summary>
        /// Expands the exception whose id equals idException into one 13-field line per item.
        /// Unlike ConsultarTreatment, the freight field is the exception's freight refund and the
        /// total field is its refund value, while desconto stays 0.
        /// </summary>
        public ArrayList ConsultarException(string omsUrlGet, string omsClientId, string omsSenha, string omsChannelId, string omsOder, string omsfulfillments, string omsDelimitador, string idException) {
            FulfillmentDAO fulfillmentDAO = new FulfillmentDAO();
            fulfillmentDAO.omsUrlGet = omsUrlGet.Trim().ToLower();
            fulfillmentDAO.omsClientId = omsClientId.Trim();
            fulfillmentDAO.omsSenha = omsSenha.Trim();
            fulfillmentDAO.omsChannelId = omsChannelId.Trim().ToLower();
            fulfillmentDAO.omsOder = omsOder.Trim().ToLower();
            fulfillmentDAO.omsfulfillments = omsfulfillments.Trim().ToLower();
            fulfillmentDAO.omsUrlData = omsUrlGet.Trim().ToLower();
            fulfillmentDAO.requestUri = omsClientId + "/channels/" + omsChannelId + "/orders/" + omsOder + "/fulfillments/" + omsfulfillments;
            try {
                ListaItemTrocaOMS listaPedidos = new ListaItemTrocaOMS();
                fulfillmentDAO.CarregarDadosDeFullfillment();
                decimal valorTotalDescontoCalculado = 0;
                decimal FreightValue = 0;
                decimal desconto = 0;
                string locationid = fulfillmentDAO.fulfillment.LocationId == null ? string.Empty : fulfillmentDAO.fulfillment.LocationId.Trim();
                List<Item> orderItems = fulfillmentDAO.fulfillment.Order.Items;
                decimal FreightValueFF = fulfillmentDAO.fulfillment.Totals == null ? decimal.Zero : decimal.Round(fulfillmentDAO.fulfillment.Totals.shippingAmount, 2);
                foreach (Exception Exception in fulfillmentDAO.fulfillment.Exceptions) {
                    // This is overwritten for each exception visited, before the id test. The
                    // break after a match leaves it at the matched exception's refund value. With
                    // no match no lines are written, so the leftover value is never output.
                    valorTotalDescontoCalculado = Exception.refund.refundValue;
                    if (Exception.id == idException) {
                        FreightValue = Exception.refund.freightrefund;
                        ItemLista toTroca = null;
                        foreach (var itemException in Exception.Items.Values) {
                            toTroca = new ItemLista();
                            toTroca.Sku = itemException.sku;
                            toTroca.QtdeParaDevolucao = itemException.quantity;
                            toTroca.IdException = idException;
                            toTroca.QtdeCancelada = 0;
                            toTroca.QtdeDevolvida = 0;
                            toTroca.QtdeVenda = 0;
                            // The exception item's own discounted price is preferred. Otherwise
                            // the first fulfillment item with the SKU supplies it, and with
                            // neither, PrecoLiquido stays unset.
                            if (itemException.totals != null) {
                                toTroca.PrecoLiquido = decimal.Round(itemException.totals.priceDiscounted, 2);
                            }
                            else {
                                foreach (var itemFulfillment in fulfillmentDAO.fulfillment.Items) {
                                    if (itemFulfillment.Value.Sku == itemException.sku) {
                                        toTroca.PrecoLiquido = decimal.Round(itemFulfillment.Value.totals.priceDiscounted, 2);
                                        break;
                                    }
                                }
                            }
                            foreach (var order in orderItems) {
                                if (itemException.sku == order.Sku) {
                                    toTroca.Desconto = order.Discount;
                                    break;
                                }
                            }
                            listaPedidos.Itens.Add(toTroca);
                        }
                        break;
                    }
                }
                foreach (ItemLista item in listaPedidos.Itens) {
                    // Field order: SKU, net price, sale qty, return qty, returned qty, cancelled
                    // qty, item discount, desconto, freight refund, refund value, exception id,
                    // location, fulfillment shipping.
                    fulfillmentDAO.retorno.Add(String.Format("{0}" + omsDelimitador + "{1}" + omsDelimitador + "{2}" + omsDelimitador + "{3}" + omsDelimitador + "{4}" + omsDelimitador + "{5}" + omsDelimitador + "{6}" + omsDelimitador + "{7}" + omsDelimitador + "{8}" + omsDelimitador + "{9}" + omsDelimitador + "{10}" + omsDelimitador + "{11}" + omsDelimitador + "{12}"
                        , item.Sku
                        , item.PrecoLiquido
                        , item.QtdeVenda
                        , item.QtdeParaDevolucao
                        , item.QtdeDevolvida
                        , item.QtdeCancelada
                        , item.Desconto
                        , desconto
                        , FreightValue
                        , valorTotalDescontoCalculado
                        , item.IdException
                        , locationid
                        , FreightValueFF
                        ));
                }
            }
            catch (System.Exception ex) {
                throw;
            }
            return fulfillmentDAO.retorno;
        }

        /// <summary>
        /// Posts a status change for one fulfillment and returns the result of
        /// StatusDAO.AtualizarStatus. Here requestUri carries the post URL and omsUrlData carries
        /// the client/channel/order/fulfillment/status path, the reverse of how the query methods
        /// fill these fields. None of the arguments are trimmed.
        /// </summary>
        public bool EntregarPedido(string omsUrlPost, string omsClientId, string omsSenha, string omsChannelId, string omsOder, string omsfulfillments, string status) {
            bool retorno = false;
            StatusDAO statusDAO = new StatusDAO();
            statusDAO.omsClientId = omsClientId;
            statusDAO.omsSenha = omsSenha;
            statusDAO.requestUri = omsUrlPost;
            statusDAO.omsUrlData = omsClientId + "/channels/" + omsChannelId + "/orders/" + omsOder + "/fulfillments/" + omsfulfillments + "/status/" + status;
            // The JSON body built by CriarPostStatus repeats the ids and status that are also in
            // the path.
            statusDAO.postData = CriarPostStatus(status, omsOder, omsfulfillments, omsChannelId, omsClientId);
            retorno = statusDAO.AtualizarStatus();
            return retorno;
        }
    }
}

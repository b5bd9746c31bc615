/*
 * Holds shared calculations over a loaded Fulfillment that TrocaSacController inherits. These
 * cover item and treatment quantity counts, the shipping share, net unit price, gift value,
 * exception and treatment totals, and the customer document and carrier name. It also builds the
 * JSON body and UTC timestamp for a status update. The methods only read the fulfillment they are
 * given and keep no state of their own. Several catch every exception and return a fallback (0, -1
 * or an empty string) instead of throwing, so callers see these values rather than errors.
 */
using Beltaro.OMS.Model.DAO;
using Beltaro.OMS.Model.DTO;
using static Beltaro.OMS.Model.DTO.ItemTroca;
using Newtonsoft.Json;
using System;
using System.Linq;
using Exception = Beltaro.OMS.Model.DTO.Exception;

namespace Beltaro.OMS.Controller {
    public class UtilController {

        /// <summary>
        /// Returns the shipping left for the shipment after treatments. When Totals exists, its
        /// rounded shippingAmount is used as it is. Otherwise ShippingAmount is split evenly over
        /// shipped plus treatment quantities and the treatment share is removed: 30 over 4 shipped
        /// and 2 treatment items is 5 each, leaving 30 - 2 × 5 = 20. With no shipped items or no
        /// positive freight, ValorPorItem stays 0 and ShippingAmount is returned unchanged.
        /// </summary>
        public decimal GetShippingTreatment(Fulfillment fulfillment) {
            decimal FreightValue = fulfillment.ShippingAmount;
            decimal ValorPorItem = 0;
            int totalItens = GetTotalItem(fulfillment);
            int qtdeItensTreatment = GetQtdeItemTreatment(fulfillment.Treatments);
            if (fulfillment.Totals != null) {
                FreightValue = decimal.Round(fulfillment.Totals.shippingAmount, 2);
            }
            else {
                if (totalItens > 0 && FreightValue > decimal.Zero) {
                    ValorPorItem = FreightValue / (totalItens + qtdeItensTreatment);
                }
                FreightValue = FreightValue - (qtdeItensTreatment * ValorPorItem);
            }
            return FreightValue;
        }

        /// <summary>
        /// Sums Quantity over the fulfillment items; an empty Items collection gives 0.
        /// </summary>
        public int GetTotalItem(Fulfillment fulfillment) {
            int qtde = 0;
            foreach (var item in fulfillment.Items) {
                qtde = qtde + item.Value.Quantity;
            }
            return qtde;
        }

        /// <summary>
        /// Adds up item quantities across every treatment, whatever its processed state.
        /// </summary>
        public int GetQtdeItemTreatment(System.Collections.Generic.List<Treatments> treatments) {
            int qtde = 0;
            foreach (var treatment in treatments) {
                foreach (var items in treatment.items) {
                    qtde = qtde + items.Value.quantity;
                }
            }
            return qtde;
        }

        public decimal ObterPrecoLiquido(Fulfillment fulfillment, string sku) {
            //cálculo da parcela referente ao desconto de cada item 
            //1º calcular o percentual geral de desconto
            decimal precoLiquido = 0;
            decimal subValueInstallment = 0;
            decimal valorTotalItem = 0;
            decimal valorOrderTotal = fulfillment.Order.Total;
            decimal valorOrderDiscount = fulfillment.Order.Discount;
            // The shipment's value at order prices: each item's ordered quantity times the price
            // of the first order item with the same SKU.
            decimal valorTotalOrder = fulfillment.Items.Values.Sum(it => it.OrderedQuantity * fulfillment.Order.Items[fulfillment.Order.Items.FindIndex(s => s.Sku == it.Sku)].Price);
            // This is the shipment's share of the order value. For example, 80 / 200 = 0.4,
            // applied to a 20 discount gives 8. It is 0 when the order total is 0.
            decimal percGeralOrder = valorOrderTotal != decimal.Zero ? valorTotalOrder / valorOrderTotal : decimal.Zero;
            decimal valorGeralDesconto = percGeralOrder * valorOrderDiscount;
            decimal percentualItem = 0;
            ItemFulfillment fulf = fulfillment.Items.Values.Where(x => x.Sku == sku).FirstOrDefault();
            // A discounted price on the shipment item wins and is rounded to two decimals; the
            // proportional split below runs only when it is absent.
            if (fulf.totals != null) {
                precoLiquido = decimal.Round(fulf.totals.priceDiscounted, 2);
            }
            else {
                if (valorOrderDiscount > decimal.Zero) {
                    foreach (var itemFulfillment in fulfillment.Items.Values) {
                        foreach (var item in fulfillment.Order.Items) {
                            if (sku == itemFulfillment.Sku && item.Sku == itemFulfillment.Sku) {
                                valorTotalItem = item.Price * itemFulfillment.OrderedQuantity;
                                percentualItem = valorTotalItem / valorTotalOrder;
                                // Weights the shipment's discount share by this item's value,
                                // divides it per unit and floors it to cents. For example, price
                                // 30 and ordered quantity 2 with a shipment value of 80 and a
                                // share of 8: 60 / 80 = 0.75, 0.75 × 8 = 6, 6 / 2 = 3, so the net
                                // price is 27.
                                subValueInstallment = (percentualItem * valorGeralDesconto) / itemFulfillment.OrderedQuantity;
                                subValueInstallment = Math.Floor(subValueInstallment * 100) / 100;
                                precoLiquido = item.Price - (subValueInstallment);
                            }
                        }

                    }
                }
                else {
                    // Without any order discount, the net price is the order item's list price;
                    // the last matching order item wins, and 0 remains if none matches.
                    foreach (var item in fulfillment.Order.Items) {
                        if (sku == item.Sku) {
                            precoLiquido = item.Price;
                        }
                    }
                }
            }
            return precoLiquido;
        }

        public decimal ObterDescontoItem(Fulfillment fulfillment, string sku) {
            foreach (var item in fulfillment.Order.Items) {
                if (sku == item.Sku) {
                }
            }
            return decimal.Zero;
        }

        /// <summary>
        /// Sums ordered quantity times order price for shipment items whose order line has
        /// acquisition type PRIZE. Any failure, such as an SKU missing from the order, resets the
        /// whole result to 0.
        /// </summary>
        public decimal GetBrindeValue(Fulfillment fulfillment) {
            decimal ValorBrinde = 0;
            try {
                System.Collections.Generic.List<Item> orderItems = fulfillment.Order.Items;
                foreach (var itemFulfillment in fulfillment.Items.Values) {
                    string AcquisitionType = "";
                    AcquisitionType = orderItems[orderItems.FindIndex(s => s.Sku == itemFulfillment.Sku)].AcquisitionType;
                    if (AcquisitionType != "PRIZE")
                        continue;
                    ValorBrinde += itemFulfillment.OrderedQuantity * orderItems[orderItems.FindIndex(s => s.Sku == itemFulfillment.Sku)].Price;
                }
            }
            catch (System.Exception ex) {
                ValorBrinde = 0;
            }
            return ValorBrinde;
        }

        /// <summary>
        /// Returns the refund value of the exception with this id. An unknown id makes
        /// FirstOrDefault return null, the dereference throws, and the catch turns that into -1,
        /// the value callers see for any failure.
        /// </summary>
        public decimal ObterValorTotalException(Fulfillment fulfillment, string id) {
            decimal valorTotal = 0;
            Exception itemException;
            try {
                itemException = fulfillment.Exceptions.Where(x => x.id == id).FirstOrDefault();
                valorTotal = itemException.refund.refundValue;
            }
            catch (System.Exception ex) {
                valorTotal = -1;
            }
            return valorTotal;
        }

        /// <summary>
        /// Sums the item quantities of the exception with this id, or returns -1 if it is not found
        /// or any step fails.
        /// </summary>
        public int ObterQtdeException(Fulfillment fulfillment, string id) {
            int qtde = 0;
            Exception itemException;
            try {
                itemException = fulfillment.Exceptions.Where(x => x.id == id).FirstOrDefault();
                foreach (var item in itemException.Items) {
                    qtde = qtde + item.Value.quantity;
                }
            }
            catch (System.Exception ex) {
                qtde = -1;
            }
            return qtde;
        }

        /// <summary>
        /// A treatment's value is, for each of its items, quantity times price plus gift package
        /// price of every fulfillment item with the same SKU. For example, 2 units at 40 with 5 of
        /// gift packaging give 90. It returns -1 for an unknown id or any failure.
        /// </summary>
        public decimal ObterValorTotalTreatment(Fulfillment fulfillment, string id) {
            decimal valorTotal = 0;
            Treatments itemTreatment;
            try {
                itemTreatment = fulfillment.Treatments.Where(x => x.id == id).FirstOrDefault();
                foreach (var item in itemTreatment.items) {
                    foreach (var itemFF in fulfillment.Items.Values) {
                        if (item.Value.sku == itemFF.Sku) {
                            valorTotal = valorTotal + (item.Value.quantity * (itemFF.totals.price + itemFF.totals.giftPackagePrice));
                        }
                    }
                }
            }
            catch (System.Exception ex) {
                valorTotal = -1;
            }
            return valorTotal;
        }

        /// <summary>
        /// Uses the same lookup as ObterValorTotalTreatment but sums quantities, with -1 on
        /// failure.
        /// </summary>
        public int ObterQtdeTreatment(Fulfillment fulfillment, string id) {
            int qtde = 0;
            Treatments itemTreatment;
            try {
                itemTreatment = fulfillment.Treatments.Where(x => x.id == id).FirstOrDefault();
                foreach (var item in itemTreatment.items) {
                    qtde = qtde + item.Value.quantity;
                }
            }
            catch (System.Exception ex) {
                qtde = -1;
            }
            return qtde;
        }

        /// <summary>
        /// Builds the status update JSON from the given ids and status, the current time in UTC and
        /// a fixed operator object.
        /// </summary>
        public string CriarPostStatus(string statusAtualizado, string order, string fulfillmentId, string channel, string client) {
            var Operator = new { userId = "9988", username = "BeltaroRobot" };
            var updateStatus = new {
                fulfillmentId = fulfillmentId,
                orderId = order,
                channelId = channel,
                clientId = client,
                status = statusAtualizado,
                updated = FormatDataUTCApi(DateTime.Now),
                _operator = Operator
            };
            string JsonData = JsonConvert.SerializeObject(updateStatus);
            // The operator object is emitted under the member name _operator and renamed by plain
            // text replacement, so any other occurrence of that text in the JSON would be renamed
            // too.
            JsonData = JsonData.Replace("_operator", "operator");
            return JsonData;
        }

        /// <summary>
        /// Returns the number of the last document whose type is exactly cpf or cnpj
        /// (case-sensitive). It returns an empty string when there is no such document or reading
        /// the customer fails.
        /// </summary>
        public string ObterCPFCNPJCustomer(Fulfillment fulfillment) {
            string nrDocumento = string.Empty;
            try {
                Customer customer = fulfillment.Order.Customer;
                foreach (var item in customer.Documents) {
                    if (item.Type.Equals("cpf") || item.Type.Equals("cnpj")) {
                        nrDocumento = item.Number;
                    }
                }
            }
            catch (System.Exception ex) {
                return nrDocumento;
            }
            return nrDocumento;
        }

        /// <summary>
        /// Prefers the carrier's company name, then the shipment's carrier name, both trimmed. The
        /// result is empty if neither is set or if a missing Shipment makes the access throw.
        /// </summary>
        public string ObterNomeTransportadora(Fulfillment fulfillment) {
            string nomeTransportadora = string.Empty;
            try {
                nomeTransportadora = fulfillment.Carrier != null && !string.IsNullOrEmpty(fulfillment.Carrier.CompanyName) ?
                    fulfillment.Carrier.CompanyName.Trim() : string.IsNullOrEmpty(fulfillment.Shipment.CarrierName) ? "" : fulfillment.Shipment.CarrierName.Trim();
            }
            catch (System.Exception ex) {
                return nomeTransportadora;
            }
            return nomeTransportadora;
        }
        /// <summary>
        /// A null date means now. The local time is converted to UTC and passed through ToString
        /// and Parse with the current culture, which drops fractional seconds, so the result always
        /// ends in .000Z.
        /// </summary>
        public string FormatDataUTCApi(DateTime? date) {
            DateTime dt = !date.HasValue ? DateTime.Now : Convert.ToDateTime(date);
            DateTime utc = TimeZoneInfo.ConvertTimeToUtc(dt, TimeZoneInfo.Local);
            utc = DateTime.Parse(utc.ToString());
            return utc.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.000Z'");
        }
    }
}

using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Beltaro.CRMBonus.Model.Request
{
    /// <summary>
    /// Request body that reports a finished sale and the bonus ids it produced.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class SalesTotal
    {

        /// <summary>
        /// Tipo da venda em caixa: IN_STORE Tipo da venda online: ONLINE. Tipo da venda em pré-venda: PRE_SALE
        /// </summary>
        [JsonProperty(PropertyName = "sales_type")]
        public string sales_type { get; set; }

        /// <summary>
        /// Nome do vendedor.
        /// </summary>
        [JsonProperty(PropertyName = "seller_name")]
        public string seller_name { get; set; }


        /// <summary>
        /// Bonus Ids recebidas na resposta da requisição/precheck
        /// </summary>
        [JsonProperty(PropertyName = "generated_bonus_ids")]
        public List<string> generated_bonus_ids { get; set; }

        /// <summary>
        /// Opcional. Número do controle da venda no ERP (Magento, Commerce, Varejo ou Totvs Moda).
        /// </summary>
        [JsonProperty("internal_order_id")]
        public string internal_order_id { get; set; }

        /// <summary>
        /// Opcional. ID de referência nos sistemas integrados que estão usando o CRM Bonus em que o IdCRM não é possível identificar.
        /// </summary>
        [JsonProperty("referential_order_id")]
        public string referential_order_id { get; set; }

        /// <summary>
        /// Opcional. Número de controle fiscal de uma venda. No caso de integração com Varejo Console, o campo é obrigatório e igual ao Id Movimento..
        /// </summary>
        [JsonProperty(PropertyName = "invoice")]
        public string invoice { get; set; }

        /// <summary>
        /// Opcional. Terminal/ip/maquina identificador da plataforma da venda.
        /// </summary>
        [JsonProperty("terminal")]
        public string terminal { get; set; }


        /// <summary>
        /// Opcional. Responsible for the customer's attendance in that sales operation.
        /// This data is mandatory if the unique customer code (CPF) is not provided in the "customer" object.
        /// </summary>
        [JsonProperty(PropertyName = "customer")]
        public Customer customer { get; set; }

        /// <summary>
        /// Quantity of products.
        /// </summary>
        [JsonProperty("items")]
        public List<Item> items { get; set; }


        /// <summary>
        /// Sent as null when not set, because the constructor leaves it unset.
        /// </summary>
        [JsonProperty("delivery")]
        public Delivery delivery { get; set; }

        /// <summary>
        /// Array of payment methods of the sale order.
        /// </summary>
        [JsonProperty("payments")]
        public List<Payment> payments { get; set; }


        /// <summary>
        /// Null unless assigned; the constructor creates only the three lists.
        /// </summary>
        [JsonProperty("totals")]
        public Totals totals { get; set; }

        /// <summary>
        /// The three lists start empty, so the Add methods never need a null check, and unused
        /// lists go out as [].
        /// </summary>
        public SalesTotal()
        {
            items = new List<Item> { };
            payments = new List<Payment> { };

            generated_bonus_ids = new List<string> { };
        }

        public void AddItem(Item prod)
        {
            items.Add(prod);

        }

        public void AddPayment(Payment pay)
        {
            payments.Add(pay);
        }

        /// <summary>
        /// Ids are appended without removing duplicates or nulls, so the service receives exactly
        /// what was added.
        /// </summary>
        public void AddGenerated_bonus_ids(string bonus_id)
        {
            generated_bonus_ids.Add(bonus_id);
        }

    }
}

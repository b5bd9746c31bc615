using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Beltaro.CRMBonus.Model.Request
{
    /// <summary>
    /// Request body that confirms a sale and redeems the bonuses listed in bonus_ids.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Submit
    {

        /// <summary>
        /// Tipo da venda em caixa: IN_STORE Tipo da venda online: ONLINE. Tipo da venda em pré-venda: PRE_SALE
        /// </summary>
        [JsonProperty("sales_type")]
        public string sales_type { get; set; }

        /// <summary>
        /// Required when the sales type is in-store, pre-sale or wholesale. Responsible for the customer's sale. Email of the user who made the sale.
        /// </summary>
        [JsonProperty("user_id")]
        public string user_id { get; set; }

        /// <summary>
        /// ID of the campaign.
        /// </summary>
        [JsonProperty("campaign_id")]
        public string campaign_id { get; set; }

        /// <summary>
        /// Optional. Configuration parameter that validates the voucher's PIN code by the question "Does this sales order have a master pin?".
        /// <para>if true</para>
        /// <para>Yes, it has.</para>
        /// <para>if false</para>
        /// <para>No, doesn’t have.</para>
        /// </summary>
        [JsonProperty("pin_master")]
        public bool pin_master { get; set; }

        /// <summary>
        /// Nome do vendedor.
        /// </summary>
        [JsonProperty("seller_name")]
        public string seller_name { get; set; }

        /// <summary>
        /// Lista de Bonus Ids da operação.
        /// </summary>
        [JsonProperty("bonus_ids")]
        public List<string> bonus_ids { get; set; }

        /// <summary>
        /// Opcional. Número de controle fiscal de uma venda. No caso de integração com Varejo Console, o campo é obrigatório e igual ao Id Movimento.
        /// </summary>
        [JsonProperty("invoice")]
        public string invoice { get; set; }

        /// <summary>
        /// Optional. Terminal/ip/machine identifier on the sales platform.
        /// </summary>
        [JsonProperty("terminal")]
        public string terminal { get; set; }

        /// <summary>
        /// Optional. Control number of the sales order in the ERP (Magento,Commerce, or Totvs Moda).
        /// </summary>
        [JsonProperty("internal_order_id")]
        public string internal_order_id { get; set; }

        /// <summary>
        /// Optional. Reference ID in the integrated systems that are using CRM Bonus when IdCRM is not possible to identify.
        /// </summary>
        [JsonProperty("referential_order_id")]
        public string referential_order_id { get; set; }

        /// <summary>
        /// Products list.
        /// </summary>
        [JsonProperty("items")]
        public List<Item> items { get; set; }

        /// <summary>
        /// Null unless set, and written as "delivery": null in that case.
        /// </summary>
        [JsonProperty("delivery")]
        public Delivery delivery { get; set; }

        /// <summary>
        /// List of payment methods.
        /// </summary>
        [JsonProperty("payments")]
        public List<Payment> payments { get; set; }

        /// <summary>
        /// Null unless set; only the lists get default values.
        /// </summary>
        [JsonProperty("totals")]
        public Totals totals { get; set; }

        /// <summary>
        /// The lists start empty, so Add calls are safe right away, and an unused list serializes
        /// as [].
        /// </summary>
        public Submit()
        {
            items = new List<Item> { };
            payments = new List<Payment> { };

            bonus_ids = new List<string> { };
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
        /// Appends with no checks, so repeated ids are sent repeatedly.
        /// </summary>
        public void AddBonus_id(string bonus_id)
        {
            bonus_ids.Add(bonus_id);
        }
    }


}

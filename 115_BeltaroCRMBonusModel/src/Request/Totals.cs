using Newtonsoft.Json;
using System.Linq;

namespace Beltaro.CRMBonus.Model.Request
{
    /// <summary>
    /// Order-level money totals, all as doubles. Nothing here computes or checks that total matches
    /// the other fields.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Totals
    {

        /// <summary>
        /// Delivery fee.
        /// </summary>
        [JsonProperty("fee")]
        public double fee { get; set; }

        /// <summary>
        /// Total tax paid.
        /// </summary>
        [JsonProperty("taxes")]
        public double taxes { get; set; }

        /// <summary>
        /// Subtotal from the total of items.
        /// </summary>
        [JsonProperty("subtotal")]
        public double subtotal { get; set; }

        /// <summary>
        /// Total discounts from CRM.
        /// </summary>
        [JsonProperty("crm_discounts")]
        public double crm_discounts { get; set; }

        /// <summary>
        /// Total from other discounts.
        /// </summary>
        [JsonProperty("other_discounts")]
        public double other_discounts { get; set; }

        /// <summary>
        /// Total from the sales order.
        /// </summary>
        [JsonProperty("total")]
        public double total { get; set; }
    }
}

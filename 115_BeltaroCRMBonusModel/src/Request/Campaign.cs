/*
 * Serializes to a JSON object whose keys match the JsonProperty names. The constructor creates
 * empty items and payments lists so that AddItem and AddPayment can append at once. Setting either
 * list to null through its setter makes the matching Add method throw NullReferenceException.
 * delivery and totals start null and serialize as null unless they are set.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Beltaro.CRMBonus.Model.Request
{
    public class Campaign
    {
        [JsonProperty(PropertyName = "sales_type")]
        public string sales_type { get; set; }

        [JsonProperty(PropertyName = "first_purchase")]
        public bool first_purchase { get; set; }

        [JsonProperty(PropertyName = "user_id")]
        public string user_id { get; set; }

        [JsonProperty(PropertyName = "items")]
        public List<Item> items { get; set; }

        [JsonProperty(PropertyName = "delivery")]
        public Delivery delivery { get; set; }

        [JsonProperty(PropertyName = "payments")]
        public List<Payment> payments { get; set; }

        [JsonProperty(PropertyName = "totals")]
        public Totals totals { get; set; }

        public Campaign()
        {
            items = new List<Item> { };
            payments = new List<Payment> { };
        }

        public void AddItem(Item prod)
        {
            items.Add(prod);
        }

        public void AddPayment(Payment pay)
        {
            payments.Add(pay);
        }

    }
}

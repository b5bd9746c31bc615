/*
 * Request body for Newtonsoft.Json that carries a customer, a gross value and a list of items,
 * which AddItem fills one at a time.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Beltaro.CRMBonus.Model.Request
{
    [ComVisible(true)]
    public class Send
    {
        [JsonProperty("customer")]
        public Customer customer { get; set; }

        [JsonProperty("gross_value")]
        public decimal Gross_Value { get; set; }

        [JsonProperty("items")]
        public List<Item> Items { get; set; }

        public Send()
        {
            // Starting with an empty list lets AddItem work right after construction; assigning
            // null to Items later would make AddItem throw.
            Items = new List<Item>();
        }

        public void AddItem(Item prod)
        {
            Items.Add(prod);
        }
    }
}

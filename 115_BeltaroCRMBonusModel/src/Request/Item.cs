/*
 * One line item: a sku, two double amounts named value_of and value_per, and an integer quantity,
 * each under its JSON key.
 */
using Newtonsoft.Json;

namespace Beltaro.CRMBonus.Model.Request
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Item
    {
        [JsonProperty(PropertyName = "sku")]
        public string Sku { get; set; }

        [JsonProperty(PropertyName = "value_of")]
        public double ValueOf { get; set; }

        [JsonProperty(PropertyName = "value_per")]
        public double ValuePer { get; set; }

        [JsonProperty(PropertyName = "quantity")]
        public int Quantity { get; set; }
    }

}

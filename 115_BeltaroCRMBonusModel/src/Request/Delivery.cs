/*
 * Holds the delivery type as free text and the fee as a double, under the keys type and fee.
 */
using Newtonsoft.Json;

namespace Beltaro.CRMBonus.Model.Request
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Delivery
    {
        [JsonProperty(PropertyName = "type")]
        public string type { get; set; }

        [JsonProperty(PropertyName = "fee")]
        public double fee { get; set; }
    }
}

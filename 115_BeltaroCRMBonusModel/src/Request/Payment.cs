/*
 * One payment entry serialized with the keys id, system_id, system_name, type, value and
 * installments. value is a double, and installments is an integer that is 0 when unset. The string
 * fields default to null and serialize as null.
 */
using Newtonsoft.Json;

namespace Beltaro.CRMBonus.Model.Request
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Payment
    {
        [JsonProperty(PropertyName = "id")]
        public string id { get; set; }

        [JsonProperty(PropertyName = "system_id")]
        public string system_id { get; set; }

        [JsonProperty(PropertyName = "system_name")]
        public string system_name { get; set; }

        [JsonProperty(PropertyName = "type")]
        public string type { get; set; }

        [JsonProperty(PropertyName = "value")]
        public double value { get; set; }

        [JsonProperty(PropertyName = "installments")]
        public int installments { get; set; }
    }
}

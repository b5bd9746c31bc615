using Newtonsoft.Json;

namespace Beltaro.CRMBonus.Model.Request
{
    /// <summary>
    /// Voucher validation body. Each property is left out of the JSON when null instead of being
    /// written as null.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Validate
    {

        /// <summary>
        /// Codigo do voucher.
        /// </summary>
        [JsonProperty(PropertyName = "pin", NullValueHandling = NullValueHandling.Ignore)]
        public string Pin { get; set; }


        /// <summary>
        /// The user who is validating the voucher.
        /// </summary>
        [JsonProperty(PropertyName = "user_id", NullValueHandling = NullValueHandling.Ignore)]
        public string User_id { get; set; }


        /// <summary>
        /// Left out of the JSON when null, like the other two properties.
        /// </summary>
        [JsonProperty(PropertyName = "internal_order_id", NullValueHandling = NullValueHandling.Ignore)]
        public string Internal_order_id { get; set; }
    }
}

/*
 * Holds customer data serialized with snake_case keys such as country_code and document_number.
 * Country_Code is a long, so it serializes without quotes, while every other field is a string.
 * Gender and Document_Type are strings even though matching enums exist, so callers pass the text
 * itself, for example "M" or "CPF". JsonIgnore makes Newtonsoft skip Custom_data entirely, so the
 * custom_data key is never emitted. CustomData wraps a single custom_parameter string.
 */
using Newtonsoft.Json;

namespace Beltaro.CRMBonus.Model.Request
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Customer
    {
        [JsonProperty(PropertyName = "country_code")]
        public long Country_Code { get; set; }

        [JsonProperty(PropertyName = "phone")]
        public string Phone { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        /// <summary>
        /// The customer's date of birth.
        /// Format YYYY-MM-DD.
        /// </summary>
        [JsonProperty(PropertyName = "birth")]
        public string Birth { get; set; }

        [JsonProperty(PropertyName = "gender")]
        public string Gender { get; set; }

        [JsonProperty(PropertyName = "document_type")]
        public string Document_Type { get; set; }

        [JsonProperty(PropertyName = "document_number")]
        public string Document_Number { get; set; }

        [JsonIgnore]
        [JsonProperty(PropertyName = "custom_data")]
        public CustomData Custom_data { get; set; }

        /// <summary>
        /// OPitional field. Cumtomer custom group identification.
        /// </summary>
        [JsonProperty(PropertyName = "category_custom")]
        public string Category_Custom { get; set; }
    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public class CustomData
    {
            [JsonProperty(PropertyName = "custom_parameter")]
            public string Custom_Parameter { get; set; }
    }        

}

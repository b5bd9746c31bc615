/*
 * Reply of Main.Submit and Main.SalesTotal. SubmitResp carries status, message and a DataSubmit
 * with the bonus, order and sale ids plus the bonus SKU list; DataSubmit skips null values when
 * reading or writing.
 */
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.CRMBonus.Model.Response
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DataSubmit
    {
        [Newtonsoft.Json.JsonProperty(PropertyName = "bonus_id", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string bonus_id { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "order_id", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string order_id { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "bonus_sku", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public List<string> bonus_sku { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "sale_id", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string sale_id { get; set; }

        /// <summary>
        /// Joins the SKUs with commas: ["10","20"] gives "10,20", and a null list throws
        /// ArgumentNullException.
        /// </summary>
        public string GetStringbonus_sku()
        {
            return string.Join(",", bonus_sku);
        }
    }

    /// <summary>
    /// On HTTP failure Main creates it with only status and message set, leaving data null.
    /// </summary>
    public class SubmitResp
    {
          [Newtonsoft.Json.JsonProperty("status")]
          public bool status { get; set; }

          [Newtonsoft.Json.JsonProperty("message")]
          public string message { get; set; }

          [Newtonsoft.Json.JsonProperty("data")]
          public DataSubmit data { get; set; }
      }

  }

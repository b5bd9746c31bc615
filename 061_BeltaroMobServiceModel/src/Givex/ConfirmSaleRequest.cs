/*
 * Request body that confirms a sale, serialized by Json.NET under camelCase names. It shares its
 * Product and PaymentWay types, and most of its store, terminal, operator and channel fields, with
 * BaseDiscountRequest.
 */
namespace Beltaro.MobService.Model.Givex
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class ConfirmSaleRequest
    {
        [JsonProperty("companyId")]
        public string CompanyId { get; set; }

        [JsonProperty("documentNumber")]
        public string DocumentNumber { get; set; }

        /// <summary>
        /// The nsu also appears in ConfirmSaleResponse and CancelPointsRequest.
        /// </summary>
        [JsonProperty("nsu")]
        public string Nsu { get; set; }

        [JsonProperty("operator")]
        public string Operator { get; set; }

        /// <summary>
        /// Uses the same Product type as the discount requests.
        /// </summary>
        [JsonProperty("products")]
        public List<Product> Products { get; set; }

        [JsonProperty("store")]
        public string Store { get; set; }

        [JsonProperty("terminal")]
        public string Terminal { get; set; }

        [JsonProperty("channel")]
        public string Channel { get; set; }

        [JsonProperty("paymentWay")]
        public List<PaymentWay> PaymentWay { get; set; }
    }
}

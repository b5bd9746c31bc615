/*
 * Request body for cancelling points, serialized by Json.NET under the camelCase names in its
 * JsonProperty attributes. It reuses PaymentWay from the discount models and carries sale
 * identifiers (document number, nsu, auth code) with store, terminal and operator.
 */
namespace Beltaro.MobService.Model.Givex
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class CancelPointsRequest
    {
        /// <summary>
        /// Amount is a decimal and is written as a JSON number. Points, RewardUnits and Reward are
        /// strings and are written as JSON strings.
        /// </summary>
        [JsonProperty("amount")]
        public decimal Amount { get; set; }

        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("channel")]
        public string Channel { get; set; }

        [JsonProperty("documentNumber")]
        public string DocumentNumber { get; set; }

        [JsonProperty("points")]
        public string Points { get; set; }

        [JsonProperty("rewardUnits")]
        public string RewardUnits { get; set; }

        [JsonProperty("languageCode")]
        public string LanguageCode { get; set; }

        [JsonProperty("reward")]
        public string Reward { get; set; }

        [JsonProperty("authCode")]
        public string AuthCode { get; set; }

        [JsonProperty("nsu")]
        public string Nsu { get; set; }

        [JsonProperty("operator")]
        public string Operator { get; set; }

        /// <summary>
        /// A null list is written as JSON null under Json.NET's default null handling.
        /// </summary>
        [JsonProperty("paymentWay")]
        public List<PaymentWay> PaymentWay { get; set; }

        [JsonProperty("store")]
        public string Store { get; set; }

        [JsonProperty("terminal")]
        public string Terminal { get; set; }

        /// <summary>
        /// Units is an int, unlike the string RewardUnits.
        /// </summary>
        [JsonProperty("units")]
        public int Units { get; set; }
    }
}

/*
 * Reply to a sale confirmation, read by Json.NET from camelCase keys: a result code, error and
 * message texts, and the echoed channel, store, terminal, operator, nsu and key.
 */
namespace Beltaro.MobService.Model.Givex
{
    using Newtonsoft.Json;

    public class ConfirmSaleResponse
    {
        /// <summary>
        /// Errors is one string, not a list.
        /// </summary>
        [JsonProperty("errors")]
        public string Errors { get; set; }

        /// <summary>
        /// When resultCode is absent from the JSON, ResultCode stays 0.
        /// </summary>
        [JsonProperty("resultCode")]
        public int ResultCode { get; set; }

        [JsonProperty("messageError")]
        public string MessageError { get; set; }

        [JsonProperty("channel")]
        public string Channel { get; set; }

        [JsonProperty("store")]
        public string Store { get; set; }

        [JsonProperty("terminal")]
        public string Terminal { get; set; }

        [JsonProperty("operator")]
        public string Operator { get; set; }

        [JsonProperty("nsu")]
        public string Nsu { get; set; }

        [JsonProperty("key")]
        public string Key { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}

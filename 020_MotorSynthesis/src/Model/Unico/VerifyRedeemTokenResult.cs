/*
 * Adds a Timestamp to the shared result, and the Timestamp is left out of JSON when it is zero.
 */
using Newtonsoft.Json;

namespace MotorSynthesis.Model.Unico
{
    public class VerifyRedeemTokenResult : UnicoApiResult 
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore)]
        public double Timestamp { get; set; }
    }
}

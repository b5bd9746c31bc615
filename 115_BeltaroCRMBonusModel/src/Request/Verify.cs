/*
 * A single cpf string, serialized under the key cpf.
 */
using Newtonsoft.Json;

namespace Beltaro.CRMBonus.Model.Request
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Verify
    {

        [JsonProperty(PropertyName = "cpf")]
        public string cpf { get; set; }
    }
}

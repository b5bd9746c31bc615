/*
 * Target for turning one license-use entry from JSON into an object; its properties are all plain
 * settable values with no logic.
 */
using Newtonsoft.Json;

namespace Beltaro.MobHelper
{
    public class LicenseServerList
    {
        /// <summary>
        /// $id
        /// </summary>
        [JsonProperty(PropertyName = "$id")]
        public string id { get; set; }

        /// <summary>
        /// $type
        /// </summary>
        [JsonProperty(PropertyName = "$type")]
        public string type { get; set; }

        public int IdLicencaUso { get; set; }

        public string Chave { get; set; }

        public string Terminal { get; set; }

        public string LxStatusChave { get; set; }

        /// <summary>
        /// Data stays as raw text, so no date parsing happens when the object is filled.
        /// </summary>
        public string Data { get; set; }

        public string LxOperacaoChave { get; set; }
    }
}

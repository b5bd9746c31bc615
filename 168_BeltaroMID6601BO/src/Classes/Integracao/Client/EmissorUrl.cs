/*
 * Describes one URL entry with an Ordem position and nullable server and processing types.
 */
using Beltaro.MID6601.EDM;
using Newtonsoft.Json;

namespace Beltaro.MID6601.BO.Classes.Integracao.Client
{
    public sealed class EmissorUrl
    {
        internal int Id { get; set; }

        public string URL { get; set; }
        public short Ordem { get; set; }

        /// <summary>
        /// This property uses the JSON name Indica_PDE. By default Newtonsoft serializes only
        /// public members, so it skips the internal Id.
        /// </summary>
        [JsonProperty("Indica_PDE")]
        public int IndicaPde { get; set; }

        public int? TipoServidor { get; set; }

        public int? TipoProcessamento { get; set; }
    }
}

namespace Beltaro.MobService.Model
{
    /// <summary>
    /// Armazena parâmetros JSON adicionais.
    /// </summary>
    public class AdditionalParameter
    {
        /// <summary>
        /// Each member holds a raw JSON string, not a parsed object.
        /// </summary>
        public string MobParams { get; set; }

        public string ReshopParams { get; set; }

        public string TrocaFacilParams { get; set; }
    }
}

namespace Beltaro.MobService.Model.Google.GeoCoding
{
    using System.Collections.Generic;

    /// <summary>
    /// Modelo que representa a resposta da API de geocodificação do
    /// Google Maps.
    /// </summary>
    public class GeoCodingResponse
    {
        /// <summary>
        /// Obtém ou define a coleção de resultados.
        /// </summary>
        public List<Result> Results { get; set; }

        /// <summary>
        /// Obtém ou define o código de resposta da solicitação.
        /// </summary>
        public string Status { get; set; }
    }
}

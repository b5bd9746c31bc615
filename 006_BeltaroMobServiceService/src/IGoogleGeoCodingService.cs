using Beltaro.MobService.Model.Google.GeoCoding;

namespace Beltaro.MobService.Service
{
    /// <summary>
    /// Serviço para consulta de GeoCoding do Google
    /// </summary>
    public interface IGoogleGeoCodingService
    {
        /// <summary>
        /// Realize a consulta a partir de um endereço.
        /// </summary>
        /// <param name="address">Endereço.</param>
        /// <returns>Resultado do GeoCoding.</returns>
        GeoCodingResponse GetGeoCoding(string address);

    }
}

/*
 * Contract for sending a JSON payload to a base URL and getting back IntegradorDadosDeRetorno.
 */
using Beltaro.NFCe.FoxPro.Mfe;

namespace Beltaro.NFCe.FoxPro.Contract
{
    public interface IIntegradorApiMfe
    {
        IntegradorDadosDeRetorno TransmitirArquivo(string baseUrl, string jsonEnvio);
    }
}

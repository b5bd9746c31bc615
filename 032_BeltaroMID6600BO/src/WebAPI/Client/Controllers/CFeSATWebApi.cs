/*
 * Posts a CFe query as JSON to the web API, blocks until the reply arrives, and returns the parsed
 * standard reply or throws when the status is not a success.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Tools;
using System.Net.Http;

namespace Beltaro.MID6600.BO.WebAPI.Client.Controllers
{
    public class CFeSATWebApi : BeltaroClientApiController
    {
        public CFeSATWebApi(string serviceBusAddress):base(serviceBusAddress)
        {
        }

        public RetornoPadrao ConsultaCFe(DadosConsultaCFe dadosConsulta)
        {
            RetornoPadrao retorno = null;
            // Reading .Result blocks the calling thread until the POST finishes.
            HttpResponseMessage responseMessage = _client.PostAsJsonAsync("api/CFeSATWebApi/ConsultaCFe", dadosConsulta).Result;
            if (responseMessage.IsSuccessStatusCode)
            {
                retorno = responseMessage.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // This always throws here, so the method never returns null for a failed status.
                responseMessage.EnsureSuccessStatusCode();
            }
            return retorno;
        }
    }
}

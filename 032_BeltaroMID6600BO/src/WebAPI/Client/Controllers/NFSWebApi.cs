/*
 * Each public method posts its string argument as JSON to the route of the same name under
 * api/NFSWebApi, using the inherited _client. It waits on .Result for the reply and returns the
 * HttpResponseMessage itself without reading its body. A non-2xx status makes
 * EnsureSuccessStatusCode throw HttpRequestException, so callers receive either a successful
 * response or an exception.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Tools;
using System.Net.Http;
using System.Web.Http;

namespace Beltaro.MID6600.BO.WebAPI.Client.Controllers
{
    public class NFSWebApi : BeltaroClientApiController
    {
        public NFSWebApi(string serviceBusAddress)
            : base(serviceBusAddress)
        {
        }
        #region Métodos WebApi
        /// <summary>
        /// PostAsJsonAsync serializes loteRps as a JSON string literal, not as raw text, so the
        /// value abc travels as "abc" with quotes and JSON escaping applied.
        /// </summary>
        public HttpResponseMessage EnviaRPS([FromBody]string loteRps)
        {
            HttpResponseMessage retorno = null;
            var response = _client.PostAsJsonAsync("api/NFSWebApi/EnviaRPS", loteRps).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            // Reached only on a 2xx status, since the else branch throws. retorno is the live
            // response, and its content has not been read yet; reading it and disposing it is up
            // to the caller.
            return retorno;
        }

        public HttpResponseMessage ConsultaNFSePorRPS([FromBody]string consultaLoteRps)
        {
            HttpResponseMessage retorno = null;
            var response = _client.PostAsJsonAsync("api/NFSWebApi/ConsultaNFSePorRPS", consultaLoteRps).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        public HttpResponseMessage CancelaNFSe([FromBody]string loteRps)
        {
            HttpResponseMessage retorno = null;
            var response = _client.PostAsJsonAsync("api/NFSWebApi/CancelaNFSe", loteRps).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        #endregion

    }
}

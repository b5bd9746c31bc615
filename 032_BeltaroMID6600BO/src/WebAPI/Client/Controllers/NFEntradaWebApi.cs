/*
 * Wraps the NFEntradaWebApi endpoints of a remote service in synchronous calls. Each request
 * method sends its argument as JSON in a POST to a fixed path under api/NFEntradaWebApi/, except
 * the e-mail lookup, which is a GET with no body. The HTTP client comes from the base controller
 * and is shared by all methods. A 2xx response is read back into the declared return type, and any
 * other status becomes an exception. GetHeaders and SetHeaders read and replace the client's
 * default headers, which every later request carries.
 */
namespace Beltaro.MID6600.BO.WebAPI.Client.Controllers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;

    using global::Beltaro.MID6600.BO.DadosPdvDS;
    using global::Beltaro.Tools;

    /// <summary>
    /// Classe que implementa os métodos do NFEntradaWebApi
    /// </summary>
    public class NFEntradaWebApi : BeltaroClientApiController, ILoggedClient
    {
        /// <summary>
        /// The address goes straight to the base controller; this class adds no state of its own
        /// and relies on the inherited _client for every call.
        /// </summary>
        public NFEntradaWebApi(string serviceBusAddress) : base(serviceBusAddress)
        {
        }

        public RetornoPadrao ConsultaNFeEntrada(DadosXml dadosPDV)
        {
            RetornoPadrao retornoPadrao = null;

            // .Result blocks the calling thread until the POST finishes; a transport failure
            // surfaces wrapped in an AggregateException rather than returning null.
            var postResponse = this._client.PostAsJsonAsync("api/NFEntradaWebApi/ConsultaNFeEntrada", dadosPDV).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Reached only for a non-2xx status, so this always throws HttpRequestException;
                // null is never returned for a failed call.
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        public RetornoPadrao RecebeNFeEntrada(DadosXml dadosXML)
        {
            RetornoPadrao retorno = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFEntradaWebApi/RecebeNFeEntrada", dadosXML).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retorno = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retorno;
        }

        public List<MidHostEntrada> GetEmailsParaEntradaDocumentos()
        {
            List<MidHostEntrada> midHostEntradas = null;

            // Unlike the other methods this is a GET, so the endpoint path alone selects what
            // comes back.
            var getResponse = this._client.GetAsync("api/NFEntradaWebApi/GetEmailsParaEntradaDocumentos").Result;

            if (getResponse.IsSuccessStatusCode)
            {
                midHostEntradas = getResponse.Content.ReadAsAsync<List<MidHostEntrada>>().Result;
            }
            else
            {
                getResponse.EnsureSuccessStatusCode();
            }

            return midHostEntradas;
        }

        public RetornoPadrao EnviaManifestacaoNFeEntradaXml(DadosXml dadosXml)
        {

            RetornoPadrao retorno = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFEntradaWebApi/EnviaManifestacaoNFeEntradaXml", dadosXml).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retorno = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retorno;
        }

        /// <summary>
        /// The whole list is serialized as one JSON array in a single POST, and one RetornoPadrao
        /// answers for the entire batch.
        /// </summary>
        public RetornoPadrao ProcessaNFesEntrada(List<DadosXml> dadosXML)
        {
            
            RetornoPadrao retorno = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFEntradaWebApi/ProcessaNFesEntrada", dadosXML).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retorno = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retorno;
        }

        public RetornoPadrao EnviaManifestacaoNFeEntrada(DadosEvento dadosManifestacao)
        {

            RetornoPadrao retorno = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFEntradaWebApi/EnviaManifestacaoNFeEntrada", dadosManifestacao).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retorno = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retorno;
        }

        public RetornoPadrao EnviaManifestacaoNFeEntradaXmlSemNFe(DadosXml dadosXml)
        {
            RetornoPadrao retorno = null;

            // Same request and response shape as EnviaManifestacaoNFeEntradaXml; only the endpoint
            // path differs.
            var postResponse = this._client.PostAsJsonAsync("api/NFEntradaWebApi/EnviaManifestacaoNFeEntradaXmlSemNFe", dadosXml).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retorno = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retorno;
        }

        public RetornoPadrao EnviaManifestacaoNFeEntradaSemNFe(DadosEvento dadosManifestacao)
        {
            RetornoPadrao retorno = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFEntradaWebApi/EnviaManifestacaoNFeEntradaSemNFe", dadosManifestacao).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retorno = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retorno;
        }

        public Dictionary<string, string> GetHeaders()
        {
            var headers = new Dictionary<string, string>();
            foreach (var defaultRequestHeader in this._client.DefaultRequestHeaders)
            {
                // Keeps only the first value of each header, so a header holding two values, such
                // as Accept with two media types, comes back with just the first.
                headers.Add(defaultRequestHeader.Key, defaultRequestHeader.Value.First());
            }

            return headers;
        }

        public void SetHeaders(Dictionary<string, string> headers)
        {
            // Clearing first makes the dictionary a full replacement: any default header not in it
            // is dropped, not kept alongside the new ones.
            this._client.DefaultRequestHeaders.Clear();
            // HttpClient lets Timeout change only before its first request, so SetHeaders must be
            // called before any request method on this instance.
            this._client.Timeout = System.TimeSpan.FromHours(1);
            foreach (var header in headers)
            {
                // Dictionary keys are unique and the collection was just cleared, so no header is
                // added twice here.
                this._client.DefaultRequestHeaders.Add(header.Key, header.Value);
            }
        }
    }
}

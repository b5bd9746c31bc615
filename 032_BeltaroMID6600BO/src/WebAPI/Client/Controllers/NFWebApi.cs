/*
 * This is a typed, synchronous client for the api/NFWebApi service. Every method in the WebApi
 * region posts its argument as JSON to the route of the same name on the inherited _client and
 * waits on .Result. It then deserializes a 2xx body into the declared return type, which is
 * RetornoPadrao except for GetByStatusAlterado and Chaves_Destinacao. A non-2xx status makes
 * EnsureSuccessStatusCode throw HttpRequestException, so a null return can only come from the
 * deserialized body. Every call shares _client's DefaultRequestHeaders and Timeout; SetHeaders
 * replaces them and GetHeaders reads them, so SetHeaders has to run before the first request.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using System.Linq;
using System;

namespace Beltaro.MID6600.BO.WebAPI.Client.Controllers
{
    public class NFWebApi : BeltaroClientApiController, ILoggedClient
    {
        public NFWebApi(string serviceBusAddress)
            : base(serviceBusAddress)
        {
        }
        #region Métodos WebApi
        public RetornoPadrao EnviaNFe(DadosXml dadosPDV)
        {
            RetornoPadrao retorno = null;
            // .Result blocks the calling thread until the reply arrives or the client Timeout
            // elapses. Connection failures and timeouts therefore arrive wrapped in
            // AggregateException, not thrown directly.
            var response = _client.PostAsJsonAsync("api/NFWebApi/EnviaNFe", dadosPDV).Result;
            if (response.IsSuccessStatusCode)
            {
                // ReadAsAsync chooses a formatter from the response Content-Type. A media type
                // with no matching formatter throws rather than yielding null.
                retorno = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            // Only a successful call gets here, because the else branch throws before retorno
            // would be returned.
            return retorno;
        }

        /// <summary>
        /// This is the same round trip as EnviaNFe, with a DadosConsulta body. That type is also
        /// the payload for ConsultaNFeRejeitada, ConsultaNFeeRecebeNFeEntrada and
        /// GetByStatusAlterado, each of which posts to its own route.
        /// </summary>
        public RetornoPadrao ConsultaNFe(DadosConsulta dadosConsulta)
        {
            RetornoPadrao retorno = null;
            var response = _client.PostAsJsonAsync("api/NFWebApi/ConsultaNFe", dadosConsulta).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        /// <summary>
        /// Posts DadosInutilizacao. InutilizaNFeXml below reaches a separate route and carries a
        /// DadosXml body instead.
        /// </summary>
        public RetornoPadrao InutilizaNFe(DadosInutilizacao dadosInutilizacao)
        {
            RetornoPadrao retorno = null;
            var response = _client.PostAsJsonAsync("api/NFWebApi/InutilizaNFe", dadosInutilizacao).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        /// <summary>
        /// CancelaNFe and CartaCorrecaoNFe both send DadosEvento. On the client side, the route
        /// name is the only thing that tells the two calls apart.
        /// </summary>
        public RetornoPadrao CancelaNFe(DadosEvento dadosCancelamento)
        {
            RetornoPadrao retorno = null;
            var response = _client.PostAsJsonAsync("api/NFWebApi/CancelaNFe", dadosCancelamento).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        public RetornoPadrao CartaCorrecaoNFe(DadosEvento dadosEvento)
        {
            RetornoPadrao retorno = null;
            var response = _client.PostAsJsonAsync("api/NFWebApi/CartaCorrecaoNFe", dadosEvento).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        /// <summary>
        /// The four *Xml methods share the DadosXml payload and differ only by route. EnviaNFe also
        /// posts DadosXml, but to its own route.
        /// </summary>
        public RetornoPadrao ConsultaNFeXml(DadosXml dadosXml)
        {
            RetornoPadrao retorno = null;
            var response = _client.PostAsJsonAsync("api/NFWebApi/ConsultaNFeXml", dadosXml).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        public RetornoPadrao InutilizaNFeXml(DadosXml dadosXml)
        {
            RetornoPadrao retorno = null;
            var response = _client.PostAsJsonAsync("api/NFWebApi/InutilizaNFeXml", dadosXml).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        public RetornoPadrao CancelaNFeXml(DadosXml dadosXml)
        {
            RetornoPadrao retorno = null;
            var response = _client.PostAsJsonAsync("api/NFWebApi/CancelaNFeXml", dadosXml).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        public RetornoPadrao CartaCorrecaoNFeXml(DadosXml dadosXml)
        {
            RetornoPadrao retorno = null;
            var response = _client.PostAsJsonAsync("api/NFWebApi/CartaCorrecaoNFeXml", dadosXml).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        /// <summary>
        /// xmlCompactado is neither compressed nor encoded here. The string is serialized as a JSON
        /// string literal with quotes and escapes, so the caller must pass text that is already
        /// prepared.
        /// </summary>
        public RetornoPadrao EnviaNFeXmlCompactado([FromBody]string xmlCompactado)
        {
            RetornoPadrao retorno = null;
            var response = _client.PostAsJsonAsync("api/NFWebApi/EnviaNFeXmlCompactado", xmlCompactado).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        public RetornoPadrao ConsultaNFeRejeitada(DadosConsulta dadosConsulta)
        {
            RetornoPadrao retorno = null;
            var response = _client.PostAsJsonAsync("api/NFWebApi/ConsultaNFeRejeitada", dadosConsulta).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        /// <summary>
        /// Differs from EnviaNFeXmlCompactado only by route; both bodies are serialized the same
        /// way.
        /// </summary>
        public RetornoPadrao EnviaNFeXmlCompactadoeRecebeNFeEntrada([FromBody]string xmlCompactado)
        {
            RetornoPadrao retorno = null;
            var response = _client.PostAsJsonAsync("api/NFWebApi/EnviaNFeXmlCompactadoeRecebeNFeEntrada", xmlCompactado).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        public RetornoPadrao ConsultaNFeeRecebeNFeEntrada(DadosConsulta dadosConsulta)
        {
            RetornoPadrao retorno = null;
            var response = _client.PostAsJsonAsync("api/NFWebApi/ConsultaNFeeRecebeNFeEntrada", dadosConsulta).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        /// <summary>
        /// This is the one method that returns a collection. The body is bound to
        /// IEnumerable&lt;NotaDetalheRetorno&gt; from a JSON array, so an empty array yields an
        /// empty sequence, not null.
        /// </summary>
        public IEnumerable<NotaDetalheRetorno> GetByStatusAlterado(DadosConsulta dadosConsulta)
        {
            IEnumerable<NotaDetalheRetorno> retorno = null;
            var response = _client.PostAsJsonAsync("api/NFWebApi/GetByStatusAlterado", dadosConsulta).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response.Content.ReadAsAsync<IEnumerable<NotaDetalheRetorno>>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        /// <summary>
        /// Sends a typed DadosNFe that the formatter serializes. EnviaNFeJsonCompactado below
        /// instead takes text the caller has already prepared.
        /// </summary>
        public RetornoPadrao EnviaNFeJson(DadosNFe dadosNFe)
        {
            RetornoPadrao retorno = null;
            var response = _client.PostAsJsonAsync("api/NFWebApi/EnviaNFeJson", dadosNFe).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        public RetornoPadrao EnviaNFeJsonCompactado([FromBody]string jsonCompactado)
        {
            RetornoPadrao retorno = null;
            var response = _client.PostAsJsonAsync("api/NFWebApi/EnviaNFeJsonCompactado", jsonCompactado).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        /// <summary>
        /// Returns CabecalhoChavesDestinacao for a ConsultaDestinacao request. The error handling
        /// matches every other call.
        /// </summary>
        public CabecalhoChavesDestinacao Chaves_Destinacao(ConsultaDestinacao consultaDestinacao)
        {
            CabecalhoChavesDestinacao retorno = null;
            var response = _client.PostAsJsonAsync("api/NFWebApi/Chaves_Destinacao", consultaDestinacao).Result;
            if (response.IsSuccessStatusCode)
            {
                retorno = response.Content.ReadAsAsync<CabecalhoChavesDestinacao>().Result;
            }
            else
            {
                // Se o retorno for diferente de 'sucesso' uma exeção inesperada ocorreu
                response.EnsureSuccessStatusCode();
            }
            return retorno;
        }

        #endregion

        #region Métodos extras
       

        /// <summary>
        /// Flattens the client's default headers into name/value pairs, keeping only the first
        /// value of each header. For example, Accept carrying application/json and text/xml comes
        /// back as Accept -&gt; application/json. HttpHeaders enumerates each name once, so
        /// Dictionary.Add never meets a duplicate key.
        /// </summary>
        public Dictionary<string, string> GetHeaders()
        {
            Dictionary<string, string> headers = new Dictionary<string, string>();
            foreach (var header in _client.DefaultRequestHeaders) {
                headers.Add(header.Key,header.Value.First());
            }
            return headers;
        }
       

        /// <summary>
        /// Replaces the headers rather than merging: all existing default headers are cleared
        /// before each entry is added, so an empty dictionary leaves the client with no default
        /// headers. Feeding GetHeaders output back in restores each header with only its first
        /// value.
        /// </summary>
        public void SetHeaders(Dictionary<string, string> headers)
        {
            _client.DefaultRequestHeaders.Clear();
            // TimeSpan(1, 0, 0) means hours, minutes, seconds, so every call through _client may
            // wait up to one hour. HttpClient throws InvalidOperationException if Timeout changes
            // after it has sent a request, so this must run before any request on this client.
            _client.Timeout = new TimeSpan(1, 0, 0);
            foreach (var item in headers)
            {
                // Add validates each entry. A content-only name such as Content-Type throws
                // InvalidOperationException, and a malformed value throws FormatException. Because
                // the clear has already happened, such a failure leaves the headers only partly
                // set.
                _client.DefaultRequestHeaders.Add(item.Key, item.Value);
            }
            
        }
        #endregion

    }
}

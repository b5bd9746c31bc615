namespace Beltaro.MID6600.BO.WebAPI.Client.Controllers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Web.Http;

    using global::Beltaro.MID6600.BO.DadosPdvDS;
    using global::Beltaro.Tools;
  
    /// <summary>
    /// Classe que implementa os métodos do NFCWebApi
    /// </summary>
    public class NFCWebApi : BeltaroClientApiController, ILoggedClient
    {
        /// <summary>
        /// Every method here blocks on .Result, so calling one from a thread with a synchronization
        /// context (UI or classic ASP.NET request) can deadlock. Use these from background or
        /// console threads, or wrap them with Task.Run.
        /// </summary>
        public NFCWebApi(string serviceBusAddress) : base(serviceBusAddress)
        {
        }

        /// <summary>
        /// Método responsável por enviar dados da NFC-e
        /// </summary>
        /// <param name="dadosPDV">Dados da NFC-e</param>
        /// <returns>Dados do retorno padrão</returns>
        public RetornoPadrao EnviaNFCe(DadosNFCe dadosPDV)
        {
            // Stays null only when no response body is read. The error branch throws instead of
            // returning, so null reaches the caller only if the service answers with a success
            // status and a body that deserializes to null.
            RetornoPadrao retornoPadrao = null;

            // The route string must match the server action name exactly. PostAsJsonAsync
            // serializes the argument with the JSON formatter, so a null argument is sent as the
            // JSON literal null.
            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/EnviaNFCe", dadosPDV).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                // ReadAsAsync picks a formatter from the response Content-Type. A success response
                // with a media type that no default formatter handles throws here instead of
                // returning null.
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                // Always throws HttpRequestException here, because the status is known to be
                // unsuccessful. The response body holding the server's error detail is thrown
                // away, so callers see only the status code.
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Método responsável por cancelar dados da NFC-e
        /// </summary>
        /// <param name="dadosCancelamento">Dados do cancelamento</param>
        /// <returns>Dados do retorno padrão</returns>
        public RetornoPadrao CancelaNFCe(DadosEvento dadosCancelamento)
        {
            RetornoPadrao retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/CancelaNFCe", dadosCancelamento).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Método responsável por inutilizar dados da NFC-e
        /// </summary>
        /// <param name="dadosInutilizacao">Dados da inutilização</param>
        /// <returns> Dados do retorno padrão</returns>
        public RetornoPadrao InutilizaNFCe(DadosInutilizacao dadosInutilizacao)
        {
            RetornoPadrao retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/InutilizaNFCe", dadosInutilizacao).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Método responsável por consultar dados da NFC-e
        /// </summary>
        /// <param name="dadosConsulta">Dados da consulta</param>
        /// <returns>Dados do retorno padrão</returns>
        public RetornoPadrao ConsultaNFCe(DadosConsulta dadosConsulta)
        {
            RetornoPadrao retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/ConsultaNFCe", dadosConsulta).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Método responsável por enviar dados da NFC-e em XML
        /// </summary>
        /// <param name="dadosPDV">Dados da NFC-e</param>
        /// <returns>Dados do retorno padrão</returns>
        public RetornoPadrao EnviaNFCeXml(DadosXml dadosPDV)
        {
            RetornoPadrao retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/EnviaNFCeXml", dadosPDV).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Método responsável por enviar dados da NFC-e em XML compactado
        /// </summary>
        /// <param name="xmlCompactado">XML Compactado</param>
        /// <returns> Resultado do envio do XML</returns>
        public RetornoPadrao EnviaNFCeXmlCompactado([FromBody] string xmlCompactado)
        {
            // The string is serialized as a JSON string literal, with quotes and escapes, not sent
            // raw. The server action must bind it as a single string from the body.
            RetornoPadrao retorno = null;

            // [FromBody] has no effect on a client-side method. Only the route and the
            // JSON-encoded string decide how the server binds it.
            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/EnviaNFCeXmlCompactado", xmlCompactado).Result;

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
        /// Método responsável por enviar dados da NFC-e em JSON compactado
        /// </summary>
        /// <param name="xmlCompactado">JSON Compactado</param>
        /// <returns> Resultado do envio do JSON</returns>
        public RetornoPadrao EnviaNFCeJsonCompactado([FromBody] string xmlCompactado)
        {
            // The parameter is named xmlCompactado but goes to the JSON route. Only the route
            // string decides which server action handles it.
            RetornoPadrao retorno = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/EnviaNFCeJsonCompactado", xmlCompactado).Result;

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
        /// Método responsável por carregar Xml (Compartilhamento - Última Situação)
        /// </summary>
        /// <param name="dadosConsulta">Classe utilizada para passar os parâmetros da consulta</param>
        /// <returns> Lista de arquivos xml + erros</returns>
        public IList<string> GetXmlCompartilhamentoUltimaSituacao(DadosConsulta dadosConsulta)
        {
            // Per the docs, the list mixes XML documents and error messages in one list of
            // strings. Callers must tell them apart by content, because the type does not separate
            // them.
            IList<string> retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/GetXmlCompartilhamentoUltimaSituacao", dadosConsulta).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<IList<string>>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Método responsável por carregar Xml (Compartilhamento - Histórico)
        /// </summary>
        /// <param name="dadosConsulta">Classe utilizada para passar os parâmetros da consulta</param>
        /// <returns> Lista de arquivos xml + erros</returns>
        public IList<string> GetXmlCompartilhamentoHistorico(DadosConsulta dadosConsulta)
        {
            IList<string> retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/GetXmlCompartilhamentoHistorico", dadosConsulta).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<IList<string>>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Método responsável por cancelar dados da NFC-e em XML
        /// </summary>
        /// <param name="dadosCancelamento">Dados da NFC-e</param>
        /// <returns>Dados do retorno padrão</returns>
        public RetornoPadrao CancelaNFCeXml(DadosXml dadosCancelamento)
        {
            RetornoPadrao retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/CancelaNFCeXml", dadosCancelamento).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Método responsável por inutilizar dados da NFC-e em XML
        /// </summary>
        /// <param name="dadosInutilizacao">Dados da inutilização</param>
        /// <returns> Dados do retorno padrão</returns>
        public RetornoPadrao InutilizaNFCeXml(DadosXml dadosInutilizacao)
        {
            RetornoPadrao retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/InutilizaNFCeXml", dadosInutilizacao).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Método responsável por consultar dados da NFC-e em XML
        /// </summary>
        /// <param name="dadosConsulta">Dados da consulta</param>
        /// <returns> Dados do retorno padrão</returns>
        public RetornoPadrao ConsultaNFCeXml(DadosXml dadosConsulta)
        {
            RetornoPadrao retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/ConsultaNFCeXml", dadosConsulta).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Método responsável por consultar dados da NFC-e rejeitada
        /// </summary>
        /// <param name="dadosConsulta">Dados da consulta</param>
        /// <returns>Dados do retorno padrão</returns>
        public RetornoPadrao ConsultaNFCeRejeitada(DadosConsulta dadosConsulta)
        {
            RetornoPadrao retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/ConsultaNFCeRejeitada", dadosConsulta).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Método responsável por Consulta NFCeNumero por GUID
        /// </summary>
        /// <param name="dadosConsulta">GUID da venda</param>
        /// <returns>Dados da consulta no formato do MID</returns>
        public RetornoPadrao ConsultaNFCeNumero(DadosConsulta dadosConsulta)
        {
            RetornoPadrao retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/ConsultaNFCeNumero", dadosConsulta).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Método responsável por Consulta NFCeSefaz
        /// </summary>
        /// <param name="dadosConsulta"> Dados da consulta </param>
        /// <returns> Dados da consulta no formato do MID </returns>
        public RetornoPadrao ConsultaNFCeSefaz(DadosConsulta dadosConsulta)
        {
            RetornoPadrao retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/ConsultaNFCeSefaz", dadosConsulta).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Método responsável por enviar dados da CFe-e em XML
        /// </summary>
        /// <param name="dadosPDV">Dados da CFe-e</param>
        /// <returns>Dados do retorno padrão</returns>
        public RetornoPadrao EnviaCFe(DadosXml dadosPDV)
        {
            RetornoPadrao retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/EnviaCFe", dadosPDV).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Método responsável por enviar dados da CFe-e em XML compactado
        /// </summary>
        /// <param name="jsonCompactado"> Json Compactado </param>
        /// <returns>Dados do retorno padrão</returns>
        public RetornoPadrao EnviaCFeCompactado([FromBody] string jsonCompactado)
        {
            RetornoPadrao retorno = null;

            // Same single-string JSON body as EnviaNFCeXmlCompactado, but sent to the CFe route.
            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/EnviaCFeCompactado", jsonCompactado).Result;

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
        /// Método responsável por cancelar dados da CFe-e em XML
        /// </summary>
        /// <param name="dadosPDV"> Dados da CFe-e </param>
        /// <returns>Dados do retorno padrão</returns>
        public RetornoPadrao CancelaCFe(DadosXml dadosPDV)
        {
            RetornoPadrao retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/CancelaCFe", dadosPDV).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }
        
        /// <summary>
        /// Método responsável por cancelar dados da CFe-e em JSON compactado
        /// </summary>
        /// <param name="jsonCompactado"> json Compactado </param>
        /// <returns>Dados do retorno padrão</returns>
        public RetornoPadrao CancelaCFeCompactado([FromBody] string jsonCompactado)
        {
            RetornoPadrao retorno = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/CancelaCFeCompactado", jsonCompactado).Result;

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
        /// Método responsável por consultar dados da CFe-e em XML
        /// </summary>
        /// <param name="dadosConsulta"> Dados da consulta </param>
        /// <returns> Dados do retorno padrão</returns>
        public RetornoPadrao ConsultaCFe(DadosConsulta dadosConsulta)
        {
            RetornoPadrao retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/ConsultaCFe", dadosConsulta).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Sends a StatusSAT and reads back the StatusSAT returned by the service. The returned
        /// object is a new deserialized instance, not the argument after changes.
        /// </summary>
        public StatusSAT Atualiza_Status_CFe(StatusSAT dadosAtualizacao)
        {
            StatusSAT statusSAT = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/Atualiza_Status_CFe", dadosAtualizacao).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                statusSAT = postResponse.Content.ReadAsAsync<StatusSAT>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return statusSAT;
        }

        /// <summary>
        /// Método responsável por retornar os pedidos de venda cujo o Status_NFe tenha sido alterado no dia corrente.
        /// </summary>
        /// <param name="dadosConsulta">Dados da consulta efetuada</param>
        /// <returns>Lista de pedidos no formato NotaDetalheRetorno</returns>
        public IEnumerable<NotaDetalheRetorno> GetByStatusAlterado(DadosConsulta dadosConsulta)
        {
            // The result is deserialized from the body when it is read, so enumerating it more
            // than once does not repeat the HTTP call.
            IEnumerable<NotaDetalheRetorno> notasDetalhesRetorno = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/GetByStatusAlterado", dadosConsulta).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                notasDetalhesRetorno = postResponse.Content.ReadAsAsync<IEnumerable<NotaDetalheRetorno>>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return notasDetalhesRetorno;
        }
        
        /// <summary>
        /// Método responsável por Consulta NFCeNumero para NWMContab, 
        /// </summary>
        /// <param name="dadosConsulta"> Dados da consulta</param>
        /// <returns> Dados da consulta no formato do MID</returns>
        public RetornoPadrao ConsultaNFCeGeral(DadosConsulta dadosConsulta)
        {
            RetornoPadrao retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/ConsultaNFCeGeral", dadosConsulta).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        public RetornoPadrao ConsultaNFCeNumeroGeral(DadosConsulta dadosConsulta)
        {
            RetornoPadrao retornoPadrao = null;

            var postResponse = this._client.PostAsJsonAsync("api/NFCWebApi/ConsultaNFCeNumeroGeral", dadosConsulta).Result;

            if (postResponse.IsSuccessStatusCode)
            {
                retornoPadrao = postResponse.Content.ReadAsAsync<RetornoPadrao>().Result;
            }
            else
            {
                postResponse.EnsureSuccessStatusCode();
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Keeps only the first value of each default header. A header with several values, like
        /// Accept holding two media types, comes back with one, so a GetHeaders then SetHeaders
        /// round trip loses the rest.
        /// </summary>
        public Dictionary<string, string> GetHeaders()
        {
            var headers = new Dictionary<string, string>();
            foreach (var defaultRequestHeader in this._client.DefaultRequestHeaders)
            {
                // Dictionary.Add throws on a duplicate key. DefaultRequestHeaders groups values
                // under one key per header name, so each name appears once.
                headers.Add(defaultRequestHeader.Key, defaultRequestHeader.Value.First());
            }

            return headers;
        }

        /// <summary>
        /// Replaces every default header on the shared HttpClient, including any Accept header the
        /// base class may have set. Callers must pass back every header they need.
        /// </summary>
        public void SetHeaders(Dictionary<string, string> headers)
        {
            // Clearing first makes the call a full replace. Without it, Add would append values to
            // headers already present.
            this._client.DefaultRequestHeaders.Clear();
            // Setting Timeout on an HttpClient that has already sent a request throws
            // InvalidOperationException. Call this only before the first request on this instance.
            // The one-hour value lets slow fiscal operations finish instead of hitting the default
            // 100-second timeout.
            this._client.Timeout = System.TimeSpan.FromHours(1);
            foreach (var header in headers)
            {
                // The Add(name, value) overload validates header names. Content headers such as
                // Content-Type are rejected here with InvalidOperationException. A null headers
                // dictionary throws NullReferenceException after the clear, leaving the client
                // with no default headers.
                this._client.DefaultRequestHeaders.Add(header.Key, header.Value);
            }
        }
    }
}

/*
 * Turns the server actions under the BeltaroUpdateVersionWebApi route into blocking C# methods, so
 * callers never handle tasks. Each method follows the same path. It builds a relative URI, with a
 * query string for GETs or a JSON body for POSTs, and sends it through the inherited _client. It
 * then blocks on .Result. On a success status the method either deserializes the body into its
 * return type or simply returns. On any other status the body is read as text, passed to
 * WebClientHelper.GetResponseErrorMessage, and thrown as a plain Exception. The only shared state
 * is the client held by the base class.
 */
using Beltaro.Tools;
using Beltaro.UpdateVersion.BV.WebApi;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;

namespace Beltaro.UpdateVersion.BV.WebAPI.DS.Client.Controllers
{
    /// <summary>
    /// Each public method maps to one server action, and its own name appears verbatim as the last
    /// segment of the route it builds.
    /// </summary>
    public class BeltaroUpdateVersionWebApi : BeltaroClientApiController
    {
        /// <summary>
        /// The address is only forwarded to the base class; this class adds no setup of its own, so
        /// the client's configuration comes entirely from BeltaroClientApiController.
        /// </summary>
        public BeltaroUpdateVersionWebApi(string serviceBusAddress): base(serviceBusAddress)  { }

        /// <summary>
        /// Fetches one Versao by id. The id is rendered with the invariant culture so the query
        /// text does not depend on the calling thread's culture; for example id 42 becomes
        /// GetVersao?id=42.
        /// </summary>
        public Versao GetVersao(Int32 id)
        {
            // Stays null only if the success body itself deserializes to null, because the failure
            // branch throws instead of returning.
            Versao result = null;
            // .Result blocks the calling thread until the response arrives; a transport failure
            // such as a timeout surfaces here wrapped in an AggregateException and never reaches
            // the status check below.
            var response = _client.GetAsync(string.Format("BeltaroUpdateVersionWebApi/GetVersao?id={0}", id.ToString(CultureInfo.InvariantCulture))).Result;
            // Any status outside 200 to 299 takes the error branch.
            if (response.IsSuccessStatusCode)
            {
                // ReadAsAsync picks a formatter from the response's content type; a body that
                // formatter cannot parse throws through .Result rather than yielding null.
                result = response.Content.ReadAsAsync<Versao>().Result;
            }
            else
            {
                // The body is read in full before throwing so the server's error text can become
                // the exception message; the HTTP status code itself is not carried on the
                // exception.
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
            // Reached only on success, since the else branch always throws.
            return result;
        }

        /// <summary>
        /// Returns the items of one version as a list deserialized from the server's JSON array in
        /// its order; an empty array gives an empty list, not null.
        /// </summary>
        public List<VersaoItens> GetListaVersaoItem(Int32 id)
        {
            List<VersaoItens> result = null;
            var response = _client.GetAsync(string.Format("BeltaroUpdateVersionWebApi/GetListaVersaoItem?id={0}", id.ToString(CultureInfo.InvariantCulture))).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<List<VersaoItens>>().Result;
            }
            else
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
            return result;
        }

        /// <summary>
        /// Sends the history record as a JSON body; on success the response body is ignored, so the
        /// caller learns only that the server accepted it.
        /// </summary>
        public void PostInsereAgendamentoHistorico(Historico historico)
        {
            var response = _client.PostAsJsonAsync("BeltaroUpdateVersionWebApi/PostInsereAgendamentoHistorico", historico).Result;
            if (!response.IsSuccessStatusCode)
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
        }

        /// <summary>
        /// Same post-and-check pattern as PostInsereAgendamentoHistorico, carrying the record of an
        /// environment's current version.
        /// </summary>
        public void PostInsereVersaoAmbienteVersaoAtual(VersaoAmbienteVersaoAtual VersaoAmbienteAtual)
        {
            var response = _client.PostAsJsonAsync("BeltaroUpdateVersionWebApi/PostInsereVersaoAmbienteVersaoAtual", VersaoAmbienteAtual).Result;
            if (!response.IsSuccessStatusCode)
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
        }

        /// <summary>
        /// Looks up the fiscal printer structure by terminal; the query key here is idTerminal, not
        /// id, and must match the server's parameter name.
        /// </summary>
        public EstruturaImpressoraFiscal GetEstruturaImpressoraFiscal(Int32 idTerminal)
        {
            EstruturaImpressoraFiscal result = null;
            var response = _client.GetAsync(string.Format("BeltaroUpdateVersionWebApi/GetEstruturaImpressoraFiscal?idTerminal={0}", idTerminal.ToString(CultureInfo.InvariantCulture))).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<EstruturaImpressoraFiscal>().Result;
            }
            else
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
            return result;
        }

        /// <summary>
        /// Unlike the void POSTs, this one reads a RetornoSetParametro back from the success body,
        /// so the caller can inspect the server's reply to the parameter change.
        /// </summary>
        public RetornoSetParametro SetParametro(DadosSetParametro dadosSetParametro)
        {
            RetornoSetParametro result = null;
            var response = _client.PostAsJsonAsync("BeltaroUpdateVersionWebApi/SetParametro", dadosSetParametro).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<RetornoSetParametro>().Result;
            }
            else
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
            return result;
        }

        /// <summary>
        /// Shares its return type and flow with SetParametro; only the route and the input type
        /// differ.
        /// </summary>
        public RetornoSetParametro SetParametroMide(DadosSetParametroMide dadosSetParametroMide)
        {
            RetornoSetParametro result = null;
            var response = _client.PostAsJsonAsync("BeltaroUpdateVersionWebApi/SetParametroMide", dadosSetParametroMide).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<RetornoSetParametro>().Result;
            }
            else
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
            return result;
        }

        /// <summary>
        /// The byte status is sent as its decimal value in the range 0 to 255, for example 3
        /// becomes statusAgendamento=3, and it always follows idTerminal in the query.
        /// </summary>
        public List<UpdAgendamentoAmbiente> GetListaAgendamentoLoja(Int32 idTerminal, Byte statusAgendamento)
        {
            List<UpdAgendamentoAmbiente> result = null;
            var response = _client.GetAsync(string.Format("BeltaroUpdateVersionWebApi/GetListaAgendamentoLoja?idTerminal={0}&statusAgendamento={1}", idTerminal.ToString(CultureInfo.InvariantCulture), statusAgendamento.ToString(CultureInfo.InvariantCulture))).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<List<UpdAgendamentoAmbiente>>().Result;
            }
            else
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
            return result;
        }

        /// <summary>
        /// Pushes a terminal's distributor status; a failure throws, and success returns nothing.
        /// </summary>
        public void PostAtualizaStatusDistribuidor(UpdTerminalStatusDistribuidor terminalStatusDistribuidor)
        {
            var response = _client.PostAsJsonAsync("BeltaroUpdateVersionWebApi/PostAtualizaStatusDistribuidor", terminalStatusDistribuidor).Result;
            if (!response.IsSuccessStatusCode)
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
        }

        /// <summary>
        /// Same list shape as GetListaAgendamentoLoja, but the second filter is an application id
        /// rather than a status byte.
        /// </summary>
        public List<UpdAgendamentoAmbiente> GetListaAgendamentoAutomatico(Int32 idTerminal, Int32 idAplicativo)
        {
            List<UpdAgendamentoAmbiente> result = null;
            var response = _client.GetAsync(string.Format("BeltaroUpdateVersionWebApi/GetListaAgendamentoAutomatico?idTerminal={0}&idAplicativo={1}", idTerminal.ToString(CultureInfo.InvariantCulture), idAplicativo.ToString(CultureInfo.InvariantCulture))).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<List<UpdAgendamentoAmbiente>>().Result;
            }
            else
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
            return result;
        }

        /// <summary>
        /// Despite the Set prefix this is a POST with no return value; the terminal object travels
        /// as the JSON body.
        /// </summary>
        public void SetTerminal(LjvTerminal ljvTerminal)
        {
            var response = _client.PostAsJsonAsync("BeltaroUpdateVersionWebApi/SetTerminal", ljvTerminal).Result;
            if (!response.IsSuccessStatusCode)
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
        }

        /// <summary>
        /// GetParametrosPos, GetParametrosMide, GetParametrosUpdateVersion and
        /// GetParametrosMicroTerminal share one signature and list type and differ only in route,
        /// so a change to the query layout must be made in each of them.
        /// </summary>
        public List<ParametrosValor> GetParametrosPos(Int32 idLoja, Int32 idTerminal)
        {
            List<ParametrosValor> result = null;
            var response = _client.GetAsync(string.Format("BeltaroUpdateVersionWebApi/GetParametrosPos?idLoja={0}&idTerminal={1}", idLoja.ToString(CultureInfo.InvariantCulture), idTerminal.ToString(CultureInfo.InvariantCulture))).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<List<ParametrosValor>>().Result;
            }
            else
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
            return result;
        }

        /// <summary>
        /// Same idLoja then idTerminal query order as GetParametrosPos, against the Mide route.
        /// </summary>
        public List<ParametrosValor> GetParametrosMide(Int32 idLoja, Int32 idTerminal)
        {
            List<ParametrosValor> result = null;
            var response = _client.GetAsync(string.Format("BeltaroUpdateVersionWebApi/GetParametrosMide?idLoja={0}&idTerminal={1}", idLoja.ToString(CultureInfo.InvariantCulture), idTerminal.ToString(CultureInfo.InvariantCulture))).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<List<ParametrosValor>>().Result;
            }
            else
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
            return result;
        }

        /// <summary>
        /// Same layout again, returning the parameter values for the update-version route.
        /// </summary>
        public List<ParametrosValor> GetParametrosUpdateVersion(Int32 idLoja, Int32 idTerminal)
        {
            List<ParametrosValor> result = null;
            var response = _client.GetAsync(string.Format("BeltaroUpdateVersionWebApi/GetParametrosUpdateVersion?idLoja={0}&idTerminal={1}", idLoja.ToString(CultureInfo.InvariantCulture), idTerminal.ToString(CultureInfo.InvariantCulture))).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<List<ParametrosValor>>().Result;
            }
            else
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
            return result;
        }

        /// <summary>
        /// Same layout again, returning the parameter values for the micro terminal route.
        /// </summary>
        public List<ParametrosValor> GetParametrosMicroTerminal(Int32 idLoja, Int32 idTerminal)
        {
            List<ParametrosValor> result = null;
            var response = _client.GetAsync(string.Format("BeltaroUpdateVersionWebApi/GetParametrosMicroTerminal?idLoja={0}&idTerminal={1}", idLoja.ToString(CultureInfo.InvariantCulture), idTerminal.ToString(CultureInfo.InvariantCulture))).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<List<ParametrosValor>>().Result;
            }
            else
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
            return result;
        }

        /// <summary>
        /// hostName is placed in the query after idLoja and idTerminal; for idLoja 5, idTerminal 12
        /// and host PDV01 the path is GetTerminal?idLoja=5&amp;idTerminal=12&amp;hostName=PDV01.
        /// </summary>
        public LjvTerminal GetTerminal(Int32 idLoja, Int32 idTerminal, string hostName)
        {
            LjvTerminal result = null;
            var response = _client.GetAsync(string.Format("BeltaroUpdateVersionWebApi/GetTerminal?idLoja={0}&idTerminal={1}&hostName={2}", idLoja.ToString(CultureInfo.InvariantCulture), idTerminal.ToString(CultureInfo.InvariantCulture), hostName)).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<LjvTerminal>().Result;
            }
            else
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
            return result;
        }

        /// <summary>
        /// Returns the application versions for a store and terminal pair, using the same query
        /// layout as the GetParametros methods.
        /// </summary>
        public List<VersaoAplicativo> GetVersaoAplicativo(Int32 idLoja, Int32 idTerminal)
        {
            List<VersaoAplicativo> result = null;
            var response = _client.GetAsync(string.Format("BeltaroUpdateVersionWebApi/GetVersaoAplicativo?idLoja={0}&idTerminal={1}", idLoja.ToString(CultureInfo.InvariantCulture), idTerminal.ToString(CultureInfo.InvariantCulture))).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<List<VersaoAplicativo>>().Result;
            }
            else
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
            return result;
        }

        /// <summary>
        /// Registers a terminal from a CadastroTerminal payload; compare SetTerminal, which posts
        /// an LjvTerminal to a different route.
        /// </summary>
        public void PostInsereTerminal(CadastroTerminal cadastroTerminal)
        {
            var response = _client.PostAsJsonAsync("BeltaroUpdateVersionWebApi/PostInsereTerminal", cadastroTerminal).Result;
            if (!response.IsSuccessStatusCode)
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
        }

        /// <summary>
        /// The store code is a string, so it goes into the query without culture formatting; for
        /// example CodLoja 0012 is sent as 0012, keeping the leading zeros that an integer would
        /// lose.
        /// </summary>
        public LjvLoja GetRetornaLoja(string CodLoja)
        {
            LjvLoja result = null;
            var response = _client.GetAsync(string.Format("BeltaroUpdateVersionWebApi/GetRetornaLoja?CodLoja={0}", CodLoja)).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<LjvLoja>().Result;
            }
            else
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
            return result;
        }

        /// <summary>
        /// Looks up a terminal by host name alone, unlike GetTerminal, which also sends store and
        /// terminal ids.
        /// </summary>
        public LjvTerminal GetRetornaTerminal(string hostName)
        {
            LjvTerminal result = null;
            var response = _client.GetAsync(string.Format("BeltaroUpdateVersionWebApi/GetRetornaTerminal?hostName={0}", hostName)).Result;
            if (response.IsSuccessStatusCode)
            {
                result = response.Content.ReadAsAsync<LjvTerminal>().Result;
            }
            else
            {
                var taskResponse = response.Content.ReadAsStringAsync();
                taskResponse.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(taskResponse.Result));
            }
            return result;
        }
    }
}

namespace SolsaDex.BV.WebAPI.Client.Controllers
{
    using SolsaDex.BV.LjEtlApi;
    using System.Web;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using Beltaro.Tools;
    using System.Collections.Generic;

    /// <summary>Classe para acesso dos serviços da API LjEtlApi.</summary>
    public class LjEtlApiWebApi : BeltaroClientApiController
    {

        /// <summary>Construtor para a classe LjEtlApiWebApi.</summary>
        /// <param name="serviceBusAddress">Endereço do barramento de serviços.</param>
        public LjEtlApiWebApi(string serviceBusAddress) : base(serviceBusAddress)
        {
        }


        /// <summary>Consulta por métodos alternativos de acesso ao registro em tabelas das quais.</summary>
        /// <param name="parametrosEntrada">Parâmetros de entrada da consulta.</param>
        /// <returns>Resultado da operação.</returns>

        public QueryResult GetLjEtlArquivo(QueryParametros parametrosEntrada)
        {
            // Stays null only on paths that throw, so a successful call returns the deserialized
            // body.
            QueryResult result = null;

            // The call blocks on .Result until the POST completes. Network failures surface as an
            // AggregateException from here, not as a non-success status.
            HttpResponseMessage response = _client.PostAsJsonAsync("LjEtlApiWebApi/GetLjEtlArquivo", parametrosEntrada).Result;
            // Any 2xx status counts as success. Every other status is turned into an exception
            // carrying the server's error text.
            if (response.IsSuccessStatusCode)
                result = response.Content.ReadAsAsync<QueryResult>().Result;
            else
            {
                // The error body is read as raw text, and WebClientHelper extracts the message
                // from it.
                var task = response.Content.ReadAsStringAsync();
                task.Wait();
                throw (new System.Exception(WebClientHelper.GetResponseErrorMessage(task.Result)));
            }

            return result;
        }


        /// <summary>Consulta por métodos alternativos de acesso ao registro em tabelas das quais.</summary>
        /// <param name="parametrosEntrada">Parâmetros de entrada da consulta.</param>
        /// <returns>Resultado da operação.</returns>

        public QueryResult GetLjEtlTipo(QueryParametros parametrosEntrada)
        {
            QueryResult result = null;

            // Same request pattern as GetLjEtlArquivo, against the GetLjEtlTipo route.
            HttpResponseMessage response = _client.PostAsJsonAsync("LjEtlApiWebApi/GetLjEtlTipo", parametrosEntrada).Result;
            if (response.IsSuccessStatusCode)
                result = response.Content.ReadAsAsync<QueryResult>().Result;
            else
            {
                var task = response.Content.ReadAsStringAsync();
                task.Wait();
                throw (new System.Exception(WebClientHelper.GetResponseErrorMessage(task.Result)));
            }

            return result;
        }


        /// <summary>Executa um submit de entidade LJ_ETL_ARQUIVO.</summary>
        /// <param name="parametrosEntrada">Parâmetros de entrada com os dados para o submit.</param>
        /// <returns>Resultado do submit.</returns>

        public SubmitResult SubmitLjEtlArquivo(SubmitLjEtlArquivoParametros parametrosEntrada)
        {
            SubmitResult result = null;

            // The POST body is the parameters object serialized as JSON by the Web API client
            // formatter.
            HttpResponseMessage response = _client.PostAsJsonAsync("LjEtlApiWebApi/SubmitLjEtlArquivo", parametrosEntrada).Result;
            if (response.IsSuccessStatusCode)
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            else
            {
                var task = response.Content.ReadAsStringAsync();
                task.Wait();
                throw (new System.Exception(WebClientHelper.GetResponseErrorMessage(task.Result)));
            }

            return result;
        }


        /// <summary>Executa um submit de entidade LJ_ETL_ARQUIVO.</summary>
        /// <param name="postObject">Docs não localizados no arquivo XML de documentação.</param>
        /// <returns>Resultado do submit.</returns>

        public SubmitResult SubmitLjEtlArquivoLoja(LjEtlLogStatus postObject)
        {
            SubmitResult result = null;

            // This posts an LjEtlLogStatus rather than SubmitLjEtlArquivoParametros, even though
            // the result type matches the other submits.
            HttpResponseMessage response = _client.PostAsJsonAsync("LjEtlApiWebApi/SubmitLjEtlArquivoLoja", postObject).Result;
            if (response.IsSuccessStatusCode)
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            else
            {
                var task = response.Content.ReadAsStringAsync();
                task.Wait();
                throw (new System.Exception(WebClientHelper.GetResponseErrorMessage(task.Result)));
            }

            return result;
        }


        /// <summary>Executa ação no servidor.</summary>
        /// <param name="application">Docs não localizados no arquivo XML de documentação.</param>
        /// <param name="userName">Docs não localizados no arquivo XML de documentação.</param>
        /// <returns>Resultado da execução.</returns>

        public List<Dictionary<string, string>> GetHeaderUsers(string application, string userName)
        {
            List<Dictionary<string, string>> result = null;

            // Parameters are appended to the query string exactly as given. A null argument adds
            // an empty value, because string concatenation treats null as "".
            HttpResponseMessage response = _client.GetAsync("LjEtlApiWebApi/GetHeaderUsers?application=" + application + "&userName=" + userName).Result;
            // On success the body must deserialize as a JSON array of string-to-string objects.
            if (response.IsSuccessStatusCode)
                result = response.Content.ReadAsAsync<List<Dictionary<string, string>>>().Result;
            else
            {
                var task = response.Content.ReadAsStringAsync();
                task.Wait();
                throw (new System.Exception(WebClientHelper.GetResponseErrorMessage(task.Result)));
            }

            return result;
        }


        /// <summary>Executa um submit de uma solicitação de ChangeSet.</summary>
        /// <param name="parametrosEntrada">Parâmetros de entrada com os dados para o submit do ChangeSet.</param>
        /// <returns>Resultado do submit.</returns>

        public SubmitResult SubmitChangeSet(SubmitLjEtlArquivoParametros parametrosEntrada)
        {
            SubmitResult result = null;

            // This takes the same parameter type as SubmitLjEtlArquivo and differs only in the
            // route it posts to.
            HttpResponseMessage response = _client.PostAsJsonAsync("LjEtlApiWebApi/SubmitChangeSet", parametrosEntrada).Result;
            if (response.IsSuccessStatusCode)
                result = response.Content.ReadAsAsync<SubmitResult>().Result;
            else
            {
                var task = response.Content.ReadAsStringAsync();
                task.Wait();
                throw (new System.Exception(WebClientHelper.GetResponseErrorMessage(task.Result)));
            }

            return result;
        }
    }
}

/*
 * Posts product lists as JSON to an RFID integration service that uses HTTP Basic authentication.
 * The constructor reads the address, user and password from parameters and builds one HttpClient
 * with fixed headers. SendAsync tries up to five sends, moving on to the next attempt whenever the
 * response body or the exception text contains "Unauthorized". It then either deserializes the
 * body into the result type or builds, logs and throws an exception. EnvioItagListaProdutoIprint
 * is the single endpoint call, and it goes through PostAsync.
 */
namespace Beltaro.OmniPOS.ServiceClient.WebAPI
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Threading.Tasks;
    using System.Reflection;

    using Beltaro.OmniPOS.Base.Business;
    using Beltaro.OmniPOS.ClientTools;
    using Beltaro.OmniPOS.ServiceClient.Itag.ItagRequest;
    using Beltaro.OmniPOS.ServiceClient.Itag.ItagResponse;
    using Sale.Business;
    using FiscalRegister.Business;
    /// <summary>
    /// Client para integração com o Itag
    /// </summary> 
    public class ItagWebApi
    {
        /// <summary>
        /// Normalized below to end with "/" and begin with a scheme, so relative endpoints keep the
        /// configured path.
        /// </summary>
        protected string _ServerAddress;
        protected bool _ThrowTimeout;
        protected string _UserName, _Password;

        protected HttpClient _HttpClient;
        public bool ThrowTimeout { get => _ThrowTimeout; set => _ThrowTimeout = value; }

        public ItagWebApi()
        {
            // Carrega as configurações
            this._ServerAddress = Parameter.GetParameter<string>("URL_INTEGRADORA_RFID") + (Parameter.GetParameter<string>("URL_INTEGRADORA_RFID").EndsWith("/") ? string.Empty : "/");
            this._UserName = Parameter.GetParameter<string>("USUARIO_INTEGRADORA_RFID", "", true);
            this._Password = Parameter.GetParameter<string>("SENHA_INTEGRADORA_RFID", "", true);

            if (!this._ServerAddress.ToLower().StartsWith("http")) { this._ServerAddress = "http://" + this._ServerAddress; }

            // Basic credentials are "user:password" as ASCII bytes, Base64-encoded into the
            // Authorization header below; they are fixed for the client's lifetime.
            var authenticationBytes = Encoding.ASCII.GetBytes($"{_UserName}:{_Password}");

            this._HttpClient = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseProxy = false }) { BaseAddress = new Uri(this._ServerAddress) };
            this._HttpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            this._HttpClient.DefaultRequestHeaders.ExpectContinue = false;
            this._HttpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", Convert.ToBase64String(authenticationBytes));
            // Two minutes per request before the blocking call reports a cancellation.
            this._HttpClient.Timeout = new TimeSpan(0, 2, 0);
        }

        private T SendAsync<T>(HttpMethod method, string url, object parm = null)
           where T : new()
        {
            T result = new T();
            string strResult = "";
            HttpResponseMessage httpResponseMessage = null;

            // Up to five attempts; only the "Unauthorized" checks start another one, and every
            // other outcome leaves the loop on the first pass.
            for (int x = 0; x < 5; x++)
            {
                try
                {
                    if (method == HttpMethod.Post)
                    {
                        httpResponseMessage = this._HttpClient.PostAsync(url, new StringContent(parm.AsJson(), Encoding.UTF8, "application/json")).Result;
                    }
                    else
                    {
                        httpResponseMessage = this._HttpClient.GetAsync(url).Result;
                    }
                    strResult = httpResponseMessage.Content.ReadAsStringAsync().Result;

                    // The match is on the body text rather than the status code. The same Basic
                    // header is resent on the next attempt, since nothing changes between passes.
                    if (strResult.Contains("Unauthorized")) { continue; }
                }
                catch (Exception ex)
                {
                    // With ThrowTimeout on, AggregateException from .Result and task cancellations
                    // are rethrown at once, without the Unauthorized retry or logging.
                    if (this._ThrowTimeout && (ex is AggregateException || ex is TaskCanceledException || (ex.InnerException != null && ex.InnerException is TaskCanceledException)))
                        throw;

                    // The same retry applies when the failure itself mentions Unauthorized,
                    // checked across the full exception message.
                    if (ex.GetCompleteExceptionMessage().Contains("Unauthorized")) { continue; }

                    Logging.Write(Logging.Event.Error, ex, new ParameterHashLog((MethodBase)null, (Expression<Func<object>>)(() => method), (Expression<Func<object>>)(() => url), (Expression<Func<object>>)(() => parm)));
                    throw;
                }
                break;
            }

            // Uses the response of the last attempt, so after five Unauthorized bodies the final
            // response is what gets evaluated here.
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                result = (T)result.FromJson(strResult);
            }
            else
            {
                string errorMessage = "";
                try
                {
                    // This service's error bodies are first read through a lowercase "message"
                    // property, with ExceptionMessage as the second choice.
                    var errorType = new { message = "" };
                    errorMessage = Newtonsoft.Json.JsonConvert.DeserializeAnonymousType(strResult, errorType).message;

                    if (errorMessage == null)
                    {
                        var errorExceptionType = new { ExceptionMessage = "" };
                        errorMessage = Newtonsoft.Json.JsonConvert.DeserializeAnonymousType(strResult, errorExceptionType).ExceptionMessage;
                    }
                }
                catch
                {
                    // Fallback when the body is not valid JSON: reason phrase and status code.
                    errorMessage = string.Format("{0} ({1}): {2}", httpResponseMessage.ReasonPhrase, httpResponseMessage.StatusCode, result);
                }

                Exception retEx;
                // 404 gives a fixed message naming the path and server; otherwise a null
                // errorMessage falls back to the request description.
                if (httpResponseMessage.StatusCode == HttpStatusCode.NotFound)
                    retEx = new Exception(string.Format("A API '{0}' não foi encontrada.\nServidor: {1}", httpResponseMessage.RequestMessage.RequestUri.AbsolutePath, this._HttpClient.BaseAddress));
                else if (errorMessage == null)//4xx Bad Request, 500 Internal Server Error etc (falta exception)
                    retEx = new Exception(string.Format("{0}\nServidor: {1}", httpResponseMessage.RequestMessage.ToString(), this._HttpClient.BaseAddress));
                else
                    retEx = new Exception(errorMessage);

                Logging.Write(Logging.Event.Error, retEx, new ParameterHashLog((MethodBase)null, (Expression<Func<object>>)(() => method), (Expression<Func<object>>)(() => url), (Expression<Func<object>>)(() => parm)));

                throw retEx;
            }

            return result;
        }

        public T PostAsync<T>(string url, object parm)
            where T : new()
        {
            // Serializes parm to JSON for the body; no timeout override, so the two-minute client
            // timeout applies.
            return SendAsync<T>(HttpMethod.Post, url, parm);

        }
        
        /// <summary>
        ///  Envio de Itens do Checkout Itag - LX_RFID_EPC_ITAG
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>
        public itagListaProdutoIprintResponse EnvioItagListaProdutoIprint(List<itagListaProdutoIprintRequest> operation)
        {
            // The whole list is sent as one JSON array in a single request.
            return this.PostAsync<itagListaProdutoIprintResponse>("produtoIprint/itagListaProdutoIprint", operation);
        }
    }
}

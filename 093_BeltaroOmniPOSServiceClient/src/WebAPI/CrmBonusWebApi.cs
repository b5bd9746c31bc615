/*
 * Wraps a JSON-over-HTTP bonus service: the constructor builds one HttpClient from stored
 * parameters, and each public Api method posts its request to a fixed relative endpoint through
 * PostAsync and SendAsync. Every public Api method first copies the request's celular into the
 * instance field _Celular, and SendAsync then turns it into a header on the shared client, so the
 * field must be set before the send. Successful bodies are deserialized into the response type.
 * Failed statuses become an Exception with the best message found in the body, and are logged
 * before being thrown.
 */
namespace Beltaro.OmniPOS.ServiceClient.WebAPI
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Reflection;
    using System.Text;
    using System.Threading.Tasks;
    using Beltaro.OmniPOS.Base.Business;
    using Beltaro.OmniPOS.ClientTools;
    using Beltaro.OmniPOS.ServiceClient.CRMBonus;
    using Newtonsoft.Json;

    /// <summary>
    /// Client para integração com o CrmBonus
    /// </summary>     
    public class CrmBonusWebApi
    {
        /// <summary>
        /// Always ends with "/" and carries a scheme, so relative endpoints resolve under its path:
        /// for a base ending in /crm/, "api_inicio" resolves to /crm/api_inicio, while without the
        /// slash the crm segment would be replaced.
        /// </summary>
        protected string _ServerAddress;
        protected string _Empresa, _Token;
        public string _Celular;
        protected bool _ThrowTimeout;
        protected HttpClient _HttpClient;
        public bool ThrowTimeout { get => _ThrowTimeout; set => _ThrowTimeout = value; }

        public CrmBonusWebApi()
        {
            // Carrega as configurações
            this._ServerAddress = Parameter.GetParameter<string>("URL_CRM_BONUS") + (Parameter.GetParameter<string>("URL_CRM_BONUS").EndsWith("/") ? string.Empty : "/");
            if (!this._ServerAddress.ToLower().StartsWith("http")) { this._ServerAddress = "http://" + this._ServerAddress; }

            // The company code is sent Base64-encoded from its UTF-8 bytes, while the token below
            // is Base64-encoded from its ASCII bytes.
            this._Empresa = Convert.ToBase64String(Encoding.UTF8.GetBytes(Parameter.GetParameter<string>("COD_EMPRESA_CRM_BONUS")));
            this._Token = Convert.ToBase64String(Encoding.ASCII.GetBytes(Parameter.GetParameter<string>("AUTHORIZATION_TOKEN_CRM_BONUS")));

            this._HttpClient = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseProxy = false }) { BaseAddress = new Uri(this._ServerAddress) };
            this._HttpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // The Base64 token, with its "=" padding removed, is passed as the scheme of the
            // Authorization header, so the header value is that bare string with no separate
            // parameter.
            this._HttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(this._Token.ToString().Replace("=", ""));
            this._HttpClient.DefaultRequestHeaders.Add("Codempresa", this._Empresa);
            this._HttpClient.DefaultRequestHeaders.ExpectContinue = false;
            // Two minutes per request; when it runs out, the blocking .Result call surfaces the
            // cancellation, which the ThrowTimeout check in SendAsync looks for.
            this._HttpClient.Timeout = new TimeSpan(0, 2, 0);
        }

        /// <summary>
        /// Each public method below follows the same two steps: store the phone number for the
        /// Celular header, then post the whole request object as JSON to its endpoint.
        /// </summary>
        public CrmBonusResponse ConsultaCrmBonus(CrmBonusRequest operation)
        {
            _Celular = operation.celular;
            return this.PostAsync<CrmBonusResponse>("api_inicio", operation);
        }

        public CrmBonusResponse ApiBonusDisponivel(CrmBonusRequest operation)
        {
            _Celular = operation.celular;
            return this.PostAsync<CrmBonusResponse>("api_bonus_disponivel", operation);
        }

        public CrmBonusResponse ApiValidarPin(ValidarPinReq operation)
        {
            _Celular = operation.celular;
            return this.PostAsync<CrmBonusResponse>("api_validar_pin", operation);
        }

        public CrmBonusResponse ApiReenviarPIN(ReenviarPinReq operation)
        {
            _Celular = operation.celular;
            return this.PostAsync<CrmBonusResponse>("api_reenviar_pin", operation);
        }

        public CrmBonusResponse ApiCampanhaDisponivel(CampaanhaReq operation)
        {
            _Celular = operation.celular;
            return this.PostAsync<CrmBonusResponse>("api_campanha_disponivel", operation);
        }

        public CrmBonusResponse ApiResgate(PinResgateReq operation)
        {
            _Celular = operation.celular;
            return this.PostAsync<CrmBonusResponse>("api_pin_resgate", operation);
        }

        public CrmBonusResponse ApiFinalizaCompra(FinalizaCompraReq operation)
        {
            _Celular = operation.celular;
            return this.PostAsync<CrmBonusResponse>("api_finaliza_compra", operation);
        }
        /// <summary>
        /// Unlike the other calls, cancellation deserializes into CrmCancelarBonusResponse.
        /// </summary>
        public CrmCancelarBonusResponse ApiCancelamento(CancelarBonusReq operation)
        {
            _Celular = operation.celular;
            return this.PostAsync<CrmCancelarBonusResponse>("api_cancelar_bonus", operation);
        }
        public CrmBonusResponse ApiVendasTotais(VendasTotReq operation)
        {
            _Celular = operation.celular;
            return this.PostAsync<CrmBonusResponse>("api_vendas_totais", operation);
        }

        /// <summary>
        /// Sends synchronously by blocking on each task, then turns the response into T or an
        /// exception; T needs a parameterless constructor because a blank instance is created up
        /// front and used to call FromJson.
        /// </summary>
        private T SendAsync<T>(HttpMethod method, string url, object parm = null)
           where T : new()
        {
            T result = new T();
            string strResult = "";
            HttpResponseMessage httpResponseMessage = null;

            // The header sits on the client's default headers, so it stays on every later request
            // from this instance until another call replaces it; a null _Celular leaves the
            // previous value in place.
            if (_Celular != null)
            {
                _HttpClient.DefaultRequestHeaders.Remove("Celular");
                _HttpClient.DefaultRequestHeaders.Add("Celular", Convert.ToBase64String(Encoding.ASCII.GetBytes(_Celular)));
            }

            // Every pass through the body leaves the loop: a completed send reaches the break and
            // any exception is rethrown from the catch.
            for (int i = 0; i < 5; i++)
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
                }
                catch (Exception ex)
                {
                    // Blocking on .Result wraps failures in AggregateException, so with
                    // ThrowTimeout on, almost any send failure is rethrown here without being
                    // logged.
                    if (this._ThrowTimeout && (ex is AggregateException || ex is TaskCanceledException || (ex.InnerException != null && ex.InnerException is TaskCanceledException)))
                        throw;

                    ex.GetCompleteExceptionMessage().ToUpper();

                    // With ThrowTimeout off, the failure is logged together with the method, url
                    // and payload, then rethrown unchanged.
                    Logging.Write(Logging.Event.Error, ex, new ParameterHashLog((MethodBase)null, (Expression<Func<object>>)(() => method), (Expression<Func<object>>)(() => url), (Expression<Func<object>>)(() => parm)));
                    throw;
                }
                break;
            }

            if (httpResponseMessage.IsSuccessStatusCode)
            {
                result = (T)result.FromJson(strResult);
            }
            else
            {
                // Looks for an ErrorMessage property in the body first, then ExceptionMessage; if
                // neither exists, errorMessage ends up null.
                string errorMessage = "";
                try
                {
                    var errorExceptionType = new { ErrorMessage = "" };
                    errorMessage = JsonConvert.DeserializeAnonymousType(strResult, errorExceptionType).ErrorMessage;
                    if (errorMessage == null)
                    {
                        var errorType = new { ExceptionMessage = "" };
                        errorMessage = JsonConvert.DeserializeAnonymousType(strResult, errorType).ExceptionMessage;
                    }
                }
                catch
                {
                    // Reached when the body cannot be parsed as JSON; the message then holds the
                    // reason phrase and status code.
                    errorMessage = string.Format("{0} ({1}): {2}", httpResponseMessage.ReasonPhrase, httpResponseMessage.StatusCode, result);
                }

                Exception retEx;
                // 404 is reported with the requested path and the base address, whatever the body
                // says.
                if (httpResponseMessage.StatusCode == HttpStatusCode.NotFound)
                    retEx = new Exception(string.Format("A API '{0}' não foi encontrada.\nServidor: {1}", httpResponseMessage.RequestMessage.RequestUri.AbsolutePath, this._HttpClient.BaseAddress));
                else if (errorMessage == null)//4xx Bad Request, 500 Internal Server Error etc (falta exception)
                    retEx = new Exception(string.Format("{0}\nServidor: {1}", httpResponseMessage.RequestMessage.ToString(), this._HttpClient.BaseAddress));
                else
                    retEx = new Exception(errorMessage);

                // Failed statuses are always logged here before being thrown, even when
                // ThrowTimeout is on.
                Logging.Write(Logging.Event.Error, retEx, new ParameterHashLog((MethodBase)null, (Expression<Func<object>>)(() => method), (Expression<Func<object>>)(() => url), (Expression<Func<object>>)(() => parm)));

                throw retEx;
            }

            return result;
        }

        public T GetAsync<T>(string url)
            where T : new()
        {
            return SendAsync<T>(HttpMethod.Get, url);
        }

        public T PostAsync<T>(string url, object parm)
            where T : new()
        {
            return SendAsync<T>(HttpMethod.Post, url, parm);
        }
    }
}

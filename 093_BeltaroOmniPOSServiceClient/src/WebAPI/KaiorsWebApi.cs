/*
 * Posts EPC checkout data to a token-protected service. One bearer token is cached in static
 * fields shared by all instances. Before each send, LoadAuthenticationHeaders checks whether the
 * cached token is missing or expired, re-authenticates under a shared lock if so, and then
 * rebuilds the client's headers with the bearer token. If a response or exception says
 * authorization was denied, SendAsync discards the token, fetches a new one and tries again, up to
 * five attempts in all. Other failures are logged and thrown, and successful bodies are
 * deserialized into the response type.
 */
namespace Beltaro.OmniPOS.ServiceClient.WebAPI
{
    using System;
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
    using Newtonsoft.Json;
    using Beltaro.OmniPOS.ServiceClient.Kairos.KairosRequest;
    using Beltaro.OmniPOS.ServiceClient.Kairos.KairosResponse;
    using Beltaro.OmniPOS.Sale.Business;
    using Beltaro.OmniPOS.FiscalRegister.Business;

    /// <summary>
    /// Client para integração com o Kairos
    /// </summary> 
    public class KaiorsWebApi
    {
        /// <summary>
        /// Normalized to end with "/" and begin with a scheme; Authenticate appends "Token" to it
        /// directly, and SendAsync resolves relative endpoints against it.
        /// </summary>
        protected string _ServerAddress;
        protected bool _ThrowTimeout;
        protected string _UserName, _Password;
        protected HttpClient _HttpClient;

        public bool ThrowTimeout { get => _ThrowTimeout; set => _ThrowTimeout = value; }

        public KaiorsWebApi()
        {
            // Carrega as configurações
            this._ServerAddress = Parameter.GetParameter<string>("URL_ENVIO_EPC") + (Parameter.GetParameter<string>("URL_ENVIO_EPC").EndsWith("/") ? string.Empty : "/");
            this._UserName = Parameter.GetParameter<string>("USERNAME_ENVIO_EPC", "", true);
            this._Password = Parameter.GetParameter<string>("SENHA_ENVIO_EPC", "", true);

            if (!this._ServerAddress.ToLower().StartsWith("http")) { this._ServerAddress = "http://" + this._ServerAddress; }

            this._HttpClient = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseProxy = false }) { BaseAddress = new Uri(this._ServerAddress) };
            this._HttpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            this._HttpClient.DefaultRequestHeaders.ExpectContinue = false;
            // Only Accept is set here; Authorization is added per send by
            // LoadAuthenticationHeaders.
            this._HttpClient.Timeout = new TimeSpan(0, 2, 0);
        }

        /// <summary>
        /// Both fields are static, so every KaiorsWebApi instance shares one token and one lock.
        /// </summary>
        private static readonly object _Lock = new object();
        private static KairosAutenticationResponse _TokenInfo = new KairosAutenticationResponse();

        /// <summary>
        /// Authenticate runs when the cached access_token is blank or when its expires value,
        /// converted to a DateTime, is not later than the local time. The check itself is outside
        /// the lock, so two threads can both decide to authenticate and then take turns doing it.
        /// </summary>
        public void LoadAuthenticationHeaders()
        {
            if (string.IsNullOrWhiteSpace(_TokenInfo.access_token) || Convert.ToDateTime(_TokenInfo.expires) <= DateTime.Now)
            {
                lock (_Lock)
                {
                    Authenticate();
                }
            }

            // Clears every default header and then adds only the bearer Authorization, so the
            // header set is rebuilt from scratch on each call.
            this._HttpClient.DefaultRequestHeaders.Clear();
            this._HttpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + _TokenInfo.access_token);
        }

        /// <summary>
        /// Setting the token to null makes the next LoadAuthenticationHeaders call authenticate
        /// again; the HttpClient headers themselves are left as they are.
        /// </summary>
        public void ClearAuthenticationHeaders()
        {
            _TokenInfo.access_token = null;
        }

        /// <summary>
        /// Uses the OAuth password grant: the user and password are URL-escaped into a form-encoded
        /// body posted to the base address plus "Token", using a separate client with default
        /// Windows credentials.
        /// </summary>
        public void Authenticate()
        {
            var authenticationClient = new HttpClient(
                new HttpClientHandler
                {
                    UseDefaultCredentials = true
                });

            authenticationClient.DefaultRequestHeaders.Clear();

            Uri requestUri = new Uri(_ServerAddress + "Token", UriKind.RelativeOrAbsolute);

            var result = authenticationClient.PostAsync(requestUri, new StringContent("grant_type=password&username=" + Uri.EscapeDataString(this._UserName ?? "") + "&password=" + Uri.EscapeDataString(this._Password ?? ""), Encoding.UTF8, "application/x-www-form-urlencoded")).Result;

            // On 404 the token becomes an empty string instead of an exception being thrown; the
            // next LoadAuthenticationHeaders sees it as blank and authenticates again.
            if (result.StatusCode == HttpStatusCode.NotFound)
            {
                _TokenInfo.access_token = @"";
                return;
            }

            var content = result.Content.ReadAsStringAsync().Result;

            // Failures read the OAuth-style "error" property; if the body is not JSON, the message
            // falls back to reason phrase, status code and the raw body.
            if (!result.IsSuccessStatusCode)
            {
                string errorMessage = "";
                try
                {
                    var errorType = new { error = "" };
                    errorMessage = JsonConvert.DeserializeAnonymousType(content, errorType).error;
                }
                catch
                {
                    errorMessage = string.Format("{0} ({1}): {2}", result.ReasonPhrase, result.StatusCode, content);
                }

                throw new Exception(errorMessage);
            }

            // Replaces the shared static token object, so every instance sees the new token and
            // expiry.
            _TokenInfo = JsonConvert.DeserializeAnonymousType(content, new KairosAutenticationResponse());
        }

        /// <summary>
        /// Headers are reloaded at the start of every attempt, so each pass sends whatever token is
        /// currently cached.
        /// </summary>
        private T SendAsync<T>(HttpMethod method, string url, object parm = null)
           where T : new()
        {

            T result = new T();
            string strResult = "";

            HttpResponseMessage httpResponseMessage = null;
            for (int x = 0; x < 5; x++)
            {
                try
                {
                    LoadAuthenticationHeaders();

                    if (method == HttpMethod.Post)
                    {
                        httpResponseMessage = this._HttpClient.PostAsync(url, new StringContent(parm.AsJson(), Encoding.UTF8, "application/json")).Result;
                    }
                    else
                    {
                        httpResponseMessage = this._HttpClient.GetAsync(url).Result;
                    }
                    strResult = httpResponseMessage.Content.ReadAsStringAsync().Result;
                    // A denied body leads to a fresh token and another attempt. The lock is
                    // reentrant for the same thread, so LoadAuthenticationHeaders can take it
                    // again inside this block.
                    if (strResult.Contains("Authorization has been denied"))
                    {
                        lock (_Lock)
                        {
                            ClearAuthenticationHeaders();
                            LoadAuthenticationHeaders();
                        }
                        continue;
                    }
                }
                catch (Exception ex)
                {
                    // With ThrowTimeout on, wrapped or cancelled failures are rethrown before the
                    // denial check and before logging.
                    if (this._ThrowTimeout && (ex is AggregateException || ex is TaskCanceledException || (ex.InnerException != null && ex.InnerException is TaskCanceledException)))
                        throw;

                    // The denial text is matched without regard to case here, unlike the
                    // exact-case body check above.
                    if (ex.GetCompleteExceptionMessage().ToUpper().Contains("AUTHORIZATION HAS BEEN DENIED"))
                    {
                        lock (_Lock)
                        {
                            ClearAuthenticationHeaders();
                            LoadAuthenticationHeaders();
                        }
                        continue;
                    }

                    Logging.Write(Logging.Event.Error, ex, new ParameterHashLog((MethodBase)null, (Expression<Func<object>>)(() => method), (Expression<Func<object>>)(() => url), (Expression<Func<object>>)(() => parm)));
                    throw;
                }
                break;
            }

            // Evaluates the last response received; after five denials this is the fifth denied
            // response.
            if (httpResponseMessage.IsSuccessStatusCode)
            {
                result = (T)result.FromJson(strResult);
            }

            else
            {
                string errorMessage = "";
                try
                {
                    // Error bodies are read as ErrorMessage first, then ExceptionMessage.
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
                    errorMessage = string.Format("{0} ({1}): {2}", httpResponseMessage.ReasonPhrase, httpResponseMessage.StatusCode, result);
                }

                Exception retEx;
                // 404 reports the path and server; a null errorMessage falls back to the request
                // description; otherwise the extracted text is used.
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
            return SendAsync<T>(HttpMethod.Post, url, parm);
        }

        /// <summary>
        ///     Token Kairos - EPC_TOKEN
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>
        public KairosAutenticationResponse KairosToken(KairosAutenticationRequest operation)
        {
            // Goes through SendAsync like any other call, so the cached-token check and bearer
            // header are applied before this request too.
            return this.PostAsync<KairosAutenticationResponse>("token", operation);
        }

        /// <summary>     
        ///  Envio de Itens para o Checkout Kairós - ENVIA_EPC
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>
        public EnvioEpcResponse EnvioItensCheckOut(EnvioEPCRequest operation)
        {
            // Posts the checkout items with the cached bearer token, renewing it if it is missing,
            // expired or rejected.
            return this.PostAsync<EnvioEpcResponse>("api/checkout/ItensCheckout", operation);
        }

    }
}

#region Code Information

//*=========================================================================
//* Documentação Padrão
//*=========================================================================

#region Nome do Fonte

/*
=================================================================
    Nome: Beltaro.OmniPOS.ServiceClient.ClientApiController
=================================================================
*/

#endregion Nome do Fonte

#region Using Diretivas

using Newtonsoft.Json;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

#endregion Using Diretivas

#endregion Code Information

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// Classe que representa a api
    /// </summary>
    public class ClientApiController
    {
        #region Internal Vars

        /// <summary>
        /// Base address of the service bus. The first constructor always stores it with a trailing
        /// slash. The second constructor stores it exactly as given.
        /// </summary>
        protected string _ServiceBusAddress;
        protected string _UserName;
        protected string _Password;
        protected string _AppId;
        protected string _AuthenticationAddress;
        /// <summary>
        /// Defaults to false. In that case timeout and cancellation exceptions raised by a request
        /// are turned into the generic unavailable-service messages instead of being rethrown as
        /// they are.
        /// </summary>
        protected bool _ThrowTimeout = false;
        /// <summary>
        /// Created only by the first constructor and used by every SendAsync and byte-array
        /// GetAsync call. The second constructor leaves it null.
        /// </summary>
        protected HttpClient _HttpClient;
        /// <summary>
        /// Set only by the second constructor. It is a single-use request aimed at one full URL,
        /// which SendAsync builds when a GET must carry a JSON body.
        /// </summary>
        public HttpWebRequest _HttpWebRequest;
        /// <summary>
        /// Static, so every ClientApiController in the process reads and writes the same token and
        /// identity values. Authenticating or clearing on one instance affects all of them.
        /// </summary>
        private static AuthenticationInfo _AuthInfo;
        /// <summary>
        /// Static lock object that serializes calls to Authenticate and the clear-and-reload step
        /// after a rejected token, across all instances.
        /// </summary>
        private static object _Lock = new object();

        #endregion Internal Vars

        #region Public Properties

        /// <summary>
        /// Controls whether SendAsync and the byte-array GetAsync rethrow cancellation exceptions
        /// unchanged. It can be changed between calls because it is read on each failure.
        /// </summary>
        public bool ThrowTimeout
        {
            get
            {
                return _ThrowTimeout;
            }
            set
            {
                _ThrowTimeout = value;
            }
        }

        #endregion Public Properties

        #region Constructors
        /// <summary>
        /// Construtor default do ClientApiController
        /// </summary>
        /// <param name="serviceBusAddress">Endereco do service bus</param>
        /// <param name="userName">Usuario</param>
        /// <param name="password">Senha</param>
        /// <param name="appId">Id da aplicacao</param>
        /// <param name="authenticationAddress">Endereco do servico de autenticacao caso exista apenas centralizado, serviceBusAddress para serviçoes locais</param>
        public ClientApiController(string serviceBusAddress, string userName, string password, string appId, string authenticationAddress = null)
        {
            //Registrar BaseAdress para API do Service Bus
            _ServiceBusAddress = serviceBusAddress + (serviceBusAddress.EndsWith("/") ? string.Empty : "/");
            // The credentials and application id are stored unvalidated. They are only used when
            // ExecuteAuthenticate builds its query string.
            _UserName = userName;
            _Password = password;
            _AppId = appId;
            // With no separate authentication address, authentication goes to the service bus
            // itself. The bus address already carries its trailing slash at this point.
            _AuthenticationAddress = string.IsNullOrWhiteSpace(authenticationAddress) ? _ServiceBusAddress : authenticationAddress;

            // The handler follows redirects and bypasses any system proxy, so requests go straight
            // to the configured address.
            _HttpClient = new HttpClient(new HttpClientHandler() { AllowAutoRedirect = true, UseProxy = false })
            {
                // The trailing slash added above matters here. A relative url such as "Api/Items"
                // appended to a base ending in ".../bus/" resolves under "bus". Without the slash,
                // "bus" would be replaced by the first segment of the url.
                BaseAddress = new Uri(_ServiceBusAddress),
            };

            //Registrar json no retorno das requisições
            this._HttpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // With ExpectContinue off, PUT and POST bodies are sent at once instead of waiting for
            // a 100-Continue reply.
            this._HttpClient.DefaultRequestHeaders.ExpectContinue = false;
            // Two minutes is the default client timeout. SendAsync overwrites it per call while
            // the client still allows changes.
            this._HttpClient.Timeout = new TimeSpan(0, 2, 0);
        }
        /// <summary>
        /// Construtor default do ClientApiController
        /// </summary>
        /// <param name="serviceBusAddress">Endereco do service bus</param>
        /// <param name="userName">Usuario</param>
        /// <param name="password">Senha</param>
        /// <param name="appId">Id da aplicacao</param>
        /// <param name="authenticationAddress">Endereco do servico de autenticacao caso exista apenas centralizado, serviceBusAddress para serviçoes locais</param>
        /// <param name="isHttpWebRequest">Flag que diz se é a utilização de um HttpWebRequest ou não</param>
        public ClientApiController(string serviceBusAddress, string userName, string password, string appId, string authenticationAddress, bool isHttpWebRequest)
        {
            // Unlike the other constructor, no trailing slash is added here. The address is the
            // complete request URL, not a base for relative paths.
            _ServiceBusAddress = serviceBusAddress;
            _UserName = userName;
            _Password = password;
            _AppId = appId;
            _AuthenticationAddress = authenticationAddress;
            // No HttpClient is built here. SendAsync uses an instance made this way only to call
            // LoadAuthenticationHeaders(true) and to read this request, which touches
            // _HttpWebRequest and never _HttpClient.
            _HttpWebRequest = (HttpWebRequest)WebRequest.Create(_ServiceBusAddress);
        }

        #endregion Constructors

        #region Authentication

        /// <summary>
        /// Carrega headers da autenticação na conexão do service bus
        /// </summary>
        public void LoadAuthenticationHeaders(bool isHttpWebRequest = false)
        {
            // The token lives in the shared static _AuthInfo, so the first caller in the process
            // triggers authentication and later callers reuse its token. The emptiness check runs
            // outside the lock. Two threads that both see no token each run Authenticate in turn.
            if (_AuthInfo.AuthorizationToken == null || _AuthInfo.AuthorizationToken.IsNullOrEmpty())
            {
                lock (_Lock)
                {
                    Authenticate();
                }
            }

            // The default false path targets the shared HttpClient. The true path targets the
            // single request built by the second constructor.
            if (!isHttpWebRequest)
            {
                // Clearing before adding keeps repeated calls, one per retry attempt, from
                // stacking duplicate values, because Add appends. Clear also removes the Accept
                // header set in the constructor.
                _HttpClient.DefaultRequestHeaders.Clear();

                // The seven headers copied here are the values Authenticate extracted from the
                // authentication response. Application carries the current _AppId.
                _HttpClient.DefaultRequestHeaders.Add("CurrentUser", _AuthInfo.CurrentUser);
                _HttpClient.DefaultRequestHeaders.Add("AuthorizationToken", _AuthInfo.AuthorizationToken);
                _HttpClient.DefaultRequestHeaders.Add("CurrentCompany", _AuthInfo.CurrentCompany);
                _HttpClient.DefaultRequestHeaders.Add("Application", _AuthInfo.Application);
                _HttpClient.DefaultRequestHeaders.Add("AccessGroup", _AuthInfo.AccessGroup);
                _HttpClient.DefaultRequestHeaders.Add("EconomicGroup", _AuthInfo.EconomicGroup);
                _HttpClient.DefaultRequestHeaders.Add("Environment", _AuthInfo.Environment);
            }
            else
            {

                // The indexer assigns rather than appends, so calling this twice on the same
                // request leaves one value per header.
                _HttpWebRequest.Headers["CurrentUser"] = _AuthInfo.CurrentUser;
                _HttpWebRequest.Headers["AuthorizationToken"] = _AuthInfo.AuthorizationToken;
                _HttpWebRequest.Headers["CurrentCompany"] = _AuthInfo.CurrentCompany;
                _HttpWebRequest.Headers["Application"] = _AuthInfo.Application;
                _HttpWebRequest.Headers["AccessGroup"] = _AuthInfo.AccessGroup;
                _HttpWebRequest.Headers["EconomicGroup"] = _AuthInfo.EconomicGroup;
                _HttpWebRequest.Headers["Environment"] = _AuthInfo.Environment;
            }
        }

        /// <summary>
        /// Limpa headers da autenticação na conexão do service bus
        /// </summary>
        public void ClearAuthenticationHeaders()
        {
            // Only the token is nulled, and it is nulled in the shared static state. The next
            // LoadAuthenticationHeaders on any instance will authenticate again; the other
            // identity fields keep their old values until then.
            _AuthInfo.AuthorizationToken = null;
        }

        /// <summary>
        /// Autentica o usuário para obter um novo token de autorização
        /// </summary>
        public void Authenticate()
        {
            // Makes one authentication request. Depending on the result, it may make a second
            // attempt with an empty-GUID application id, persist that id to a config file, and
            // finally parse the identity values out of the raw JSON.
            HttpResponseMessage response = null;

            response = ExecuteAuthenticate();

            // NotFound and BadRequest are not treated as errors. The token is set to an empty
            // string and no identity fields are updated, so headers will carry the previous
            // values.
            if (response.StatusCode.InList(HttpStatusCode.NotFound, HttpStatusCode.BadRequest))
            {
                _AuthInfo.AuthorizationToken = "";
                return;
            }

            // The body is read synchronously with .Result because the method itself is
            // synchronous.
            string resultString = response.Content.ReadAsStringAsync().Result;
            // isError decides, after the try block, between throwing and persisting the fallback
            // application id. It stays false only when the ERRAUT001 retry succeeds.
            bool isError = false;

            if (!response.IsSuccessStatusCode)
            {
                string errorMessage = "";

                try
                {
                    // The server is expected to report failures as a JSON object with an
                    // ErrorMessage property. If the body is not JSON, the catch below builds the
                    // message from the status instead.
                    errorMessage = JsonConvert.DeserializeAnonymousType(resultString, new { ErrorMessage = "" }).ErrorMessage;

                    //TRATA O ERRO ERRAUT001: "Aplicacao nao encontrada: {0}"
                    if (errorMessage.Contains("ERRAUT001"))
                    {
                        // For the ERRAUT001 code, authentication is retried with
                        // Guid.Empty.ToString(), which is "00000000-0000-0000-0000-000000000000",
                        // as the application id. The replacement is kept on this instance for
                        // later calls.
                        errorMessage = "";
                        this._AppId = Guid.Empty.ToString();
                        response = ExecuteAuthenticate();
                        
                        // On this second attempt only NotFound ends quietly with an empty token. A
                        // BadRequest here falls through to the error branch below.
                        if (response.StatusCode == HttpStatusCode.NotFound)
                        {
                            _AuthInfo.AuthorizationToken = "";
                            return;
                        }

                        resultString = response.Content.ReadAsStringAsync().Result;

                        if (!response.IsSuccessStatusCode)
                        {
                            isError = true;
                            // If the retry also fails, its own ErrorMessage replaces the original
                            // one. This parse is inside the same try, so a non-JSON body lands in
                            // the catch.
                            errorMessage = JsonConvert.DeserializeAnonymousType(resultString, new { ErrorMessage = "" }).ErrorMessage;
                        }
                    }
                    else
                    {
                        // Any other error code is fatal and is thrown with the server's message
                        // after the try block.
                        isError = true;
                    }
                }
                catch
                {
                    isError = true;
                    // Used when the body cannot be parsed. For example, a 500 with an HTML body
                    // yields "Internal Server Error (InternalServerError): <html>...".
                    errorMessage = string.Format("{0} ({1}): {2}", response.ReasonPhrase, response.StatusCode, resultString);
                }

                if (isError)
                {
                    // The thrown message is either the server's ErrorMessage or the status-based
                    // text from the catch.
                    throw new Exception(errorMessage);
                }
                else
                {
                    // Reached only when the empty-GUID retry succeeded. The new application id is
                    // written into the services executable's config so later starts use it.
                    var fileMap = new ExeConfigurationFileMap();
                    System.Configuration.Configuration configFile = null;

                    try
                    {
                        // A fixed install path under Program Files (x86) is tried first. If
                        // opening it throws, the same path under Program Files is tried next.
                        fileMap.ExeConfigFilename = @"C:\Program Files (x86)\Beltaro Sistemas\Beltaro OmniPOS Services\Beltaro.OmniPOS.Services.exe.Config";
                        configFile = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
                    }
                    catch (Exception) // Fallback to x64 folder
                    {
                        try
                        {
                            fileMap.ExeConfigFilename = @"C:\Program Files\Beltaro Sistemas\Beltaro OmniPOS Services\Beltaro.OmniPOS.Services.exe.Config";
                            configFile = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
                        }
                        catch { throw; }
                    }

                    // Only the UX_APP_ID appSetting is changed. Saving with Modified writes back
                    // only changed settings.
                    configFile.AppSettings.Settings["UX_APP_ID"].Value = this._AppId;
                    configFile.Save(ConfigurationSaveMode.Modified);
                    // Refreshing appSettings makes this process re-read the section from disk on
                    // its next access instead of using its cached copy.
                    ConfigurationManager.RefreshSection("appSettings");
                }
            }

            // The identity values are located by text markers rather than by deserializing. For
            // each "Key":n,"Value": prefix, Extract is given "}" as the end marker, and the double
            // quotes are then stripped. For example, "Key":2,"Value":"abc"} yields abc for the
            // token.
            _AuthInfo.CurrentUser = resultString.Extract(@"""Key"":3,""Value"":", "}").Replace(@"""", "");
            _AuthInfo.CurrentCompany = resultString.Extract(@"""Key"":1,""Value"":", "}").Replace(@"""", "");
            _AuthInfo.AuthorizationToken = resultString.Extract(@"""Key"":2,""Value"":", "}").Replace(@"""", "");
            _AuthInfo.AccessGroup = resultString.Extract(@"""Key"":4,""Value"":", "}").Replace(@"""", "");
            // Application is not read from the response. It is the id this instance authenticated
            // with, which may now be the empty GUID from the retry above.
            _AuthInfo.Application = this._AppId.ToString();
            _AuthInfo.EconomicGroup = resultString.Extract(@"""Key"":5,""Value"":", "}").Replace(@"""", "");
            _AuthInfo.Environment = resultString.Extract(@"""Key"":6,""Value"":", "}").Replace(@"""", "");
        }

        /// <summary>
        /// Builds a fresh HttpClient for each authentication. UseDefaultCredentials sends the
        /// process's Windows credentials if the server challenges, and the service-bus client's
        /// headers are not involved.
        /// </summary>
        private HttpResponseMessage ExecuteAuthenticate()
        {
            var httpClient = new HttpClient(new HttpClientHandler() { UseDefaultCredentials = true });
            httpClient.DefaultRequestHeaders.Clear();

            // Credentials travel as query-string parameters of a GET. The password is passed
            // through Uri.EscapeDataString, with null sent as empty. A trailing slash is ensured
            // on whichever address is used, so the service path appends correctly.
            var authenticationUri = new Uri(string.Format(@"{0}Beltaro-Framework-BV-Autorizacao-AutorizacaoDomainService.svc/json/AuthenticateJson?userName={1}&password={2}&applicationId={3}", (this._AuthenticationAddress ?? this._ServiceBusAddress) + ((this._AuthenticationAddress ?? this._ServiceBusAddress).EndsWith("/") ? string.Empty : "/"), this._UserName, Uri.EscapeDataString(this._Password ?? ""), this._AppId), UriKind.RelativeOrAbsolute);                    

            // Blocks on the request with .Result and returns the response whatever its status. The
            // caller inspects StatusCode itself.
            return httpClient.GetAsync(authenticationUri).Result;
        }

        #endregion Authentication

        #region Methods
        /// <summary>
        /// Holds the last exception caught inside SendAsync before it is translated into a
        /// friendlier message. Callers can read the underlying cause after catching the translated
        /// one; it is not reset on success.
        /// </summary>
        public Exception OriginalException { get; set; }

        /// <summary>
        /// Realiza o envio paramétrico a um determinado endereço - desnecessário usar servicebus address
        /// </summary>
        /// <returns></returns>
        private T SendAsync<T>(HttpMethod method, string url, object parm = null, TimeSpan? timeout = null) where T : new()
        {
            // T must have a parameterless constructor because a fresh instance is needed as the
            // receiver of the FromJson extension when deserializing.
            T resultValue = new T();
            var resultString = "";
            // Non-null only for Download urls sent through HttpClient. The success path then
            // deserializes from this buffer instead of resultString.
            StringBuilder resultByteString = new StringBuilder();
            HttpResponseMessage response = null;
            HttpWebResponse getResponse = null;

            // With a null timeout, the default is two minutes, matching the constructor.
            TimeSpan requestTimeout = timeout ?? new TimeSpan(0, 2, 0);
            // HttpClient refuses Timeout changes once it has sent a request and throws
            // InvalidOperationException. That is swallowed, and the CancellationTokenSource
            // created per attempt then enforces the requested timeout instead.
            try { _HttpClient.Timeout = requestTimeout; }
            catch (InvalidOperationException) { }

            // Up to five attempts. Only a rejected-token response or exception (ERRAUT002, 003,
            // 004 or 016) leads to another pass; every other outcome breaks or throws on the first
            // attempt.
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    // Called on every attempt, so a token refreshed by another thread or by the
                    // previous attempt is picked up before sending.
                    LoadAuthenticationHeaders();
                    var cancellationTokenSource = new CancellationTokenSource(requestTimeout);

                    if (method == HttpMethod.Put)
                    {
                        // PUT and POST serialize parm to JSON as UTF-8. A null parm here is passed
                        // to AsJson as it is.
                        response = this._HttpClient.PutAsync(url, new StringContent(parm.AsJson(), Encoding.UTF8, "application/json"), cancellationTokenSource.Token).Result;
                    }

                    else if (method == HttpMethod.Post)
                    {
                        response = this._HttpClient.PostAsync(url, new StringContent(parm.AsJson(), Encoding.UTF8, "application/json"), cancellationTokenSource.Token).Result;
                    }
                    else
                    {
                        //GET com parametros
                        if (parm != null)
                        {
                            // HttpClient cannot send a body with GET, so a separate instance wraps
                            // a raw HttpWebRequest for the full URL. Since _AuthInfo is static,
                            // the same token headers apply to it.
                            var client = new ClientApiController(this._ServiceBusAddress + url, this._ServiceBusAddress, this._Password, this._AppId, this._ServiceBusAddress, true);
                            client.LoadAuthenticationHeaders(true);
                            var request = client._HttpWebRequest;
                            request.ContentType = "application/json";

                            request.Method = "GET";

                            //Habilita o envio de um corpo no metodo
                            var currentMethod = request.GetType().GetProperty("CurrentMethod", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(request);
                            // Through reflection, this clears the request's internal
                            // ContentBodyNotAllowed flag for the current method. Without it,
                            // GetRequestStream would throw for a GET.
                            currentMethod.GetType().GetField("ContentBodyNotAllowed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(currentMethod, false);
                            // Writing the body before GetResponse is required. Disposing the
                            // writer closes the request stream so the request can be sent.
                            using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                            {
                                writer.Write(parm.AsJson());
                            }

                            getResponse = (HttpWebResponse)request.GetResponse();
                        }

                        //GET
                        else
                        {
                            // A plain GET with no parameters uses the shared client and the
                            // per-attempt cancellation token.
                            response = this._HttpClient.GetAsync(url, cancellationTokenSource.Token).Result;
                        }
                    }

                    // Download urls buffer their text in resultByteString. The exclusion keeps a
                    // parameterized GET, which has no HttpResponseMessage, out of this branch even
                    // if its url contains "Download".
                    if (url.Contains("Download") && !(method == HttpMethod.Get && parm != null))
                    {
                        resultByteString.Append(response.Content.ReadAsStringAsync().Result);
                    }
                    else if (method == HttpMethod.Get && parm != null)
                    {
                        // Nulling the buffer tells the deserialization step below to use
                        // resultString.
                        resultByteString = null;

                        using (var reader = new StreamReader(getResponse.GetResponseStream(), Encoding.UTF8))
                        {
                            resultString = reader.ReadToEnd();
                        }
                    }
                    else
                    {
                        resultByteString = null;

                        resultString = response.Content.ReadAsStringAsync().Result;
                    }

                    //TRATAMENTO PARA "ERRAUT002: O token informado não é válido."
                    if (resultString.Contains("ERRAUT002")
                       || resultString.Contains("ERRAUT003")
                       || resultString.Contains("ERRAUT004")
                       || resultString.Contains("ERRAUT016")
                       || (resultByteString != null && (resultByteString.ToString().Contains("ERRAUT002")
                                                     || resultByteString.ToString().Contains("ERRAUT003")
                                                     || resultByteString.ToString().Contains("ERRAUT004")
                                                     || resultByteString.ToString().Contains("ERRAUT016"))))
                    {
                        // When the body carries a token-rejection code, the shared token is
                        // cleared and reloaded under the lock, and the loop repeats the request.
                        // Leaving the block via continue releases the lock.
                        lock (_Lock)
                        {
                            ClearAuthenticationHeaders();
                            LoadAuthenticationHeaders();
                            continue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    //*********************************
                    //* SALVA A EXCESSÃO ORIGINAL
                    //*********************************
                    this.OriginalException = ex;

                    //*********************************
                    //**** TRATA TIMEOUTS
                    //*********************************

                    // SE O BOOL ESTÁ VALENDO SIGINIFICA QUE VAI TRATAR O TIMEOUT
                    if (this._ThrowTimeout)
                    {
                        // AQUI JOGA A EX ADIANTE
                        if (ex is TaskCanceledException || (ex.InnerException != null && ex.InnerException is TaskCanceledException))
                        {
                            // With ThrowTimeout set, a cancellation, whether top-level or wrapped
                            // once by .Result, is rethrown unchanged and unlogged. It still leaves
                            // OriginalException set.
                            throw;
                        }
                    }

                    //*********************************
                    //* TRATA OS ERROS PADRÕES DO MÉTODO
                    //*********************************
                    string errorMessage = ExceptionExtension.GetCompleteExceptionMessage(ex).ToUpper();

                    // The full message chain was upper-cased, so every test uses uppercase text.
                    // Token-rejection codes arriving as exceptions get the same clear,
                    // reauthenticate and retry treatment as those found in a body.
                    if (errorMessage.Contains("ERRAUT002")
                        || errorMessage.Contains("ERRAUT003")
                        || errorMessage.Contains("ERRAUT004")
                        || errorMessage.Contains("ERRAUT016"))
                    {
                        lock (_Lock)
                        {
                            ClearAuthenticationHeaders();
                            LoadAuthenticationHeaders();
                            continue;
                        }
                    }
                    // The remaining checks run in order and the first match wins. Each branch logs
                    // the original exception with method, url and parm, then throws a message
                    // whose number, (1) to (12), identifies which branch matched.
                    if (errorMessage.Contains("THE HOST WAS NOT FOUND") || errorMessage.Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));

                        throw new Exception(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (1).
Servidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (errorMessage.Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));

                        throw new Exception(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (2).

Servidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (errorMessage.Contains("CONNECTION REFUSED"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));

                        throw new Exception(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (3).

Servidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (errorMessage.Contains("THE UNDERLYING CONNECTION WAS CLOSED"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));

                        throw new Exception(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (4).

Servidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (errorMessage.Contains("INTERNAL SERVER ERROR"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));

                        throw new Exception(string.Format(@"O servidor retornou erro durante a solicitação. Entre em contato com o suporte técnico (5).

Servidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (errorMessage.Contains("ERRBPTERMINATED"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));

                        throw new Exception(string.Format(@"O serviço está indisponível (6).

Servidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (errorMessage.ToUpper().Contains("ERROR 404"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));

                        // Both placeholders receive the HttpClient base address, so the message
                        // shows the base address twice.
                        throw new Exception(string.Format(@"O barramento: ""{0}"" não foi encontrado (7).

Servidor: {1}", this._HttpClient.BaseAddress, this._HttpClient.BaseAddress));
                    }
                    else if (errorMessage.ToUpper().Contains("THE DOMAIN NAME DOES NOT EXIST"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));

                        // The "domain name does not exist" and ERRCA/ERRPS cases throw
                        // AggregateException with a message rather than a plain Exception. Callers
                        // catching a specific type see the difference.
                        throw new AggregateException(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (8).

Servidor: {0}", this._HttpClient.BaseAddress));
                    }

                    else if (errorMessage.ToUpper().Contains("ERRCA") || errorMessage.ToUpper().Contains("ERRPS"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));

                        throw new AggregateException(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (9).

Servidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (errorMessage.ToUpper().Contains("ERROR 503"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));

                        throw new Exception(string.Format(@"O serviço está indisponível (10).

Servidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (ex.InnerException != null)
                    {
                        // When no known text matched, the deepest available detail is shown: with
                        // two levels of inner exception, the innermost message is surfaced in
                        // message (11).
                        if (ex.InnerException.InnerException != null)
                        {
                            Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));

                            throw new Exception(string.Format(@"O serviço está indisponível (11).

{0}", ex.InnerException.InnerException.Message));
                        }

                        else if (ex.InnerException.GetType().Name == "TaskCanceledException")
                        {
                            // This is reached for a wrapped cancellation when ThrowTimeout is
                            // false, or when the ThrowTimeout check did not apply. The timeout is
                            // reported as message (12).
                            Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                            throw new Exception(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (12).

Servidor: {0}", this._HttpClient.BaseAddress));
                        }
                        else
                        {
                            Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));

                            // Unrecognized single-level failures are logged and rethrown with
                            // their original stack.
                            throw;
                        }
                    }
                    else
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));

                        throw;
                    }
                }

                // Any attempt that neither continued nor threw ends the loop. If all five attempts
                // continued, the loop ends with the last attempt's response, which is then
                // evaluated below.
                break;
            }

            if (method == HttpMethod.Get && parm != null)
            {
                // Only 200 counts as success for a GET with a body. Other success codes fall into
                // the error branch.
                if (getResponse.StatusCode == HttpStatusCode.OK)
                {
                    // FromJson is called on the fresh instance, and its result is cast to T.
                    resultValue = (T)resultValue.FromJson(resultString);
                }

                else
                {
                    string errorMessage = "";

                    try
                    {
                        // Error bodies are tried first as an object with ErrorMessage. A null
                        // result, meaning the property was absent, leads to a second attempt with
                        // ExceptionMessage.
                        errorMessage = JsonConvert.DeserializeAnonymousType(resultString, new { ErrorMessage = "" }).ErrorMessage;

                        if (errorMessage == null)
                        {
                            errorMessage = JsonConvert.DeserializeAnonymousType(resultString, new { ExceptionMessage = "" }).ExceptionMessage;
                        }
                    }
                    catch
                    {
                        // The raw request exposes no reason phrase here, so the first slot is
                        // empty, as in " (Forbidden): body".
                        errorMessage = string.Format("{0} ({1}): {2}", "", getResponse.StatusCode, resultString);
                    }

                    Exception ex;

                    if (getResponse.StatusCode == HttpStatusCode.NotFound)
                    {
                        ex = new Exception(string.Format("A API '{0}' não foi encontrada.\nServidor: {1}", response.RequestMessage.RequestUri.AbsolutePath, this._HttpClient.BaseAddress));
                    }
                    else if (errorMessage == null)
                    {
                        // The second argument repeats HttpClient's base address, as in the other
                        // error messages.
                        ex = new Exception(string.Format("{0}\nServidor: {1}", getResponse.GetResponseStream(), this._HttpClient.BaseAddress));
                    }

                    // TRATAMENTO DE MENSAGENS
                    else if (errorMessage.ToUpper().Contains("THE HOST WAS NOT FOUND") || errorMessage.ToUpper().Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                    {
                        // The same message texts and numbers as the exception path are applied to
                        // server-reported errors, so users see one vocabulary whether the failure
                        // was a thrown exception or an error body.
                        ex = new Exception(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (1).

Servidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (errorMessage.ToUpper().Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                    {
                        ex = new Exception(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (2).

Servidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (errorMessage.ToUpper().Contains("CONNECTION REFUSED"))
                    {
                        ex = new Exception(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (3).

Servidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (errorMessage.ToUpper().Contains("THE UNDERLYING CONNECTION WAS CLOSED"))
                    {
                        ex = new Exception(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (4).

Servidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (errorMessage.ToUpper().Contains("INTERNAL SERVER ERROR"))
                    {
                        ex = new Exception(string.Format(@"O servidor retornou erro durante a solicitação. Entre em contato com o suporte técnico (5).

Servidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (errorMessage.ToUpper().Contains("ERRBPTERMINATED"))
                    {
                        ex = new Exception(string.Format(@"O serviço está indisponível (6).

Servidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (errorMessage.ToUpper().Contains("ERRCA") || errorMessage.ToUpper().Contains("ERRPS"))
                    {
                        ex = new Exception(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (9).

Servidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else
                    {
                        ex = new Exception(errorMessage);
                    }

                    // Unlike the exception path, this error is built first and then logged and
                    // thrown once at the end.
                    Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                    throw ex;
                }
            }
            else if (response.IsSuccessStatusCode)
            {
                // A parse failure is rethrown with the raw body appended after "|" so the
                // unexpected payload is visible. Download responses leave resultString empty, so
                // only the parser message appears for them.
                try
                {
                    if (resultByteString != null)
                    {
                        resultValue = (T)resultValue.FromJson(resultByteString.ToString());
                    }
                    else
                    {
                        resultValue = (T)resultValue.FromJson(resultString);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message + "|" + resultString);
                }
            }
            else
            {
                // Non-success HttpClient responses are mapped with the same rules as the raw-GET
                // branch above. Here the real reason phrase is available for the non-JSON
                // fallback.
                string errorMessage = "";

                try
                {
                    errorMessage = JsonConvert.DeserializeAnonymousType(resultString, new { ErrorMessage = "" }).ErrorMessage;

                    if (errorMessage == null)
                    {
                        errorMessage = JsonConvert.DeserializeAnonymousType(resultString, new { ExceptionMessage = "" }).ExceptionMessage;
                    }
                }
                catch
                {
                    errorMessage = string.Format("{0} ({1}): {2}", response.ReasonPhrase, response.StatusCode, resultString);
                }

                Exception ex;

                if (response.StatusCode == HttpStatusCode.NotFound)
                {
                    // For 404, the message names the requested path taken from the request that
                    // produced the response, and ignores any body text.
                    ex = new Exception(string.Format("A API '{0}' não foi encontrada.\nServidor: {1}", response.RequestMessage.RequestUri.AbsolutePath, this._HttpClient.BaseAddress));
                }
                else if (errorMessage == null)
                {
                    // With neither ErrorMessage nor ExceptionMessage present, the request
                    // description is reported instead.
                    ex = new Exception(string.Format("{0}\nServidor: {1}", response.RequestMessage, this._HttpClient.BaseAddress));
                }

                // TRATAMENTO DE MENSAGENS
                else if (errorMessage.ToUpper().Contains("THE HOST WAS NOT FOUND") || errorMessage.ToUpper().Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                {
                    ex = new Exception(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (1).

Servidor: {0}", this._HttpClient.BaseAddress));
                }
                else if (errorMessage.ToUpper().Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                {
                    ex = new Exception(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (2).

Servidor: {0}", this._HttpClient.BaseAddress));
                }
                else if (errorMessage.ToUpper().Contains("CONNECTION REFUSED"))
                {
                    ex = new Exception(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (3).

Servidor: {0}", this._HttpClient.BaseAddress));
                }
                else if (errorMessage.ToUpper().Contains("THE UNDERLYING CONNECTION WAS CLOSED"))
                {
                    ex = new Exception(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (4).

Servidor: {0}", this._HttpClient.BaseAddress));
                }
                else if (errorMessage.ToUpper().Contains("INTERNAL SERVER ERROR"))
                {
                    ex = new Exception(string.Format(@"O servidor retornou erro durante a solicitação. Entre em contato com o suporte técnico (5).

Servidor: {0}", this._HttpClient.BaseAddress));
                }
                else if (errorMessage.ToUpper().Contains("ERRBPTERMINATED"))
                {
                    ex = new Exception(string.Format(@"O serviço está indisponível (6).

Servidor: {0}", this._HttpClient.BaseAddress));
                }
                else if (errorMessage.ToUpper().Contains("ERRCA") || errorMessage.ToUpper().Contains("ERRPS"))
                {
                    ex = new Exception(string.Format(@"O serviço está indisponível. Verifique as configurações de rede e firewall (9).

Servidor: {0}", this._HttpClient.BaseAddress));
                }
                else
                {
                    ex = new Exception(errorMessage);
                }

                // Every non-success response ends in an exception. SendAsync returns only
                // deserialized success results.
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                throw ex;
            }

            // Reached only on success, holding the object deserialized from whichever buffer the
            // branch above used.
            return resultValue;
        }

        /// <summary>
        /// Realiza o get do caminho passado, retornando
        /// </summary>
        /// <returns></returns>
        public T GetAsync<T>(string url, TimeSpan? timeout = null, object parm = null) where T : new()
        {
            // The public order (url, timeout, parm) is rearranged to SendAsync's order (parm,
            // timeout). Passing parm switches the call to the raw request that sends a JSON body
            // with GET.
            return this.SendAsync<T>(HttpMethod.Get, url, parm, timeout);
        }

        /// <summary>
        /// Realiza o get do caminho passado, retornando um array de bytes
        /// </summary>        
        /// <returns></returns>
        public byte[] GetAsync(string url)
        {
            // Unlike SendAsync, this overload neither changes the timeout nor scans for
            // token-rejection codes. Each path of the loop body breaks or throws, so exactly one
            // attempt is made.
            byte[] resultValue = null;
            HttpResponseMessage response = null;

            for (int i = 0; i < 5; i++)
            {
                try
                {
                    LoadAuthenticationHeaders();

                    response = this._HttpClient.GetAsync(url).Result;

                    // The body is read as bytes whatever the status. Whether those bytes are
                    // returned is decided after the loop.
                    resultValue = response.Content.ReadAsByteArrayAsync().Result;
                }
                #region Catch
                catch (Exception ex)
                {
                    // SE O BOOL ESTÁ VALENDO SIGINIFICA QUE VAI TRATAR O TIMEOUT
                    if (this._ThrowTimeout)
                    {
                        // AQUI JOGA A EX ADIANTE
                        if (ex is AggregateException || ex is TaskCanceledException || (ex.InnerException != null && ex.InnerException is TaskCanceledException))
                        {
                            // With ThrowTimeout set, AggregateException is also rethrown here
                            // without logging. Since .Result wraps failures in AggregateException,
                            // most request failures skip the log line in that mode.
                            throw;
                        }
                    }

                    Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => url));
                    // Any other failure is logged with the url and rethrown unchanged. No message
                    // translation happens in this overload.
                    throw;
                }
                #endregion
                break;
            }

            // A non-success status returns null rather than throwing, so callers must check for
            // null instead of catching.
            if (response.IsSuccessStatusCode)
            {
                return resultValue;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Realiza o envio paramétrico a um determinado endereço - desnecessário usar servicebus address
        /// </summary>
        /// <returns></returns>
        public T PostAsync<T>(string url, object parm, TimeSpan? timeout = null) where T : new()
        {
            // Serializes parm as the JSON body. The url is relative to the service bus base
            // address set in the constructor.
            return this.SendAsync<T>(HttpMethod.Post, url, parm, timeout);
        }

        /// <summary>
        /// Realiza a atualização paramétrica a um determinado endereço - desnecessário usar servicebus address
        /// </summary>
        /// <returns></returns>
        public T PutAsync<T>(string url, object parm, TimeSpan? timeout = null) where T : new()
        {
            // Same path as PostAsync but with PUT; the same retry, error mapping and
            // deserialization rules apply.
            return this.SendAsync<T>(HttpMethod.Put, url, parm, timeout);
        }


        #region DeBug
        /// <summary>
        /// Appends the body, then each response header name and its values, to a fixed text file
        /// under C:\Temp, each line prefixed with the current time. Each write has its own empty
        /// catch, so a failed write skips only that part and never reaches the caller.
        /// </summary>
        private void WriteDebugInfo(string resultString, HttpResponseMessage response)
        {
            try { FileTools.WriteFile(@"C:\Temp\SvcDebug.txt", DateTime.Now.ToString() + " - Content 3 - " + resultString + "\r\n", true, true); }
            catch { }

            try
            {
                // Headers with several values produce one Header line followed by one Value line
                // per value.
                foreach (var header in response.Headers)
                {
                    FileTools.WriteFile(@"C:\Temp\SvcDebug.txt", DateTime.Now.ToString() + " - Header - " + header.Key + "\r\n", true, true);

                    foreach (var headerVal in header.Value)
                    {
                        FileTools.WriteFile(@"C:\Temp\SvcDebug.txt", DateTime.Now.ToString() + " - Value - " + headerVal + "\r\n", true, true);
                    }
                }
            }
            catch { }

            // A dashed separator ends each dump, so successive calls can be told apart in the
            // appended file.
            try { FileTools.WriteFile(@"C:\Temp\SvcDebug.txt", "----------------------------------------------------\r\n", true, true); }
            catch { }
        }
        #endregion



        #endregion Methods
    }
}

/*
 * Wraps calls to a JSON web service in blocking GET, POST and PUT helpers that sign every request
 * with a shared set of authentication headers. A single static AuthenticationInfo holds the
 * session, so every instance in the process reuses one token, and a static lock guards refreshing
 * it. Each call runs LoadAuthenticationHeaders, then sends the request through HttpClient, or
 * through HttpWebRequest when a GET carries a body. When the response or exception text holds one
 * of the ERRAUT002, ERRAUT003, ERRAUT004 or ERRAUT016 codes, the token is cleared, the session is
 * rebuilt through Authenticate and the request is retried, up to five times. Other failures are
 * logged and turned into numbered, user-facing exceptions.
 */
using Beltaro.OmniPOS.Base.Model;
using Beltaro.OmniPOS.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Beltaro.OmniPOS.ServiceClient
{
    public class ClientApiController
    {
        /// <summary>
        /// Static, so every instance shares it; it serializes Authenticate calls and the
        /// clear-and-reload steps that touch the shared _AuthInfo.
        /// </summary>
        private static object _Lock = new object();

        /// <summary>
        /// Always ends in "/" when set by the first constructor, because ExecuteAuthenticate and
        /// relative request URLs are resolved against it.
        /// </summary>
        protected string _ServiceBusAddress;

        protected string _UserName;

        protected string _Password;

        /// <summary>
        /// Sent as applicationId on login and copied into the Application header; Authenticate may
        /// overwrite it with the empty-Guid string.
        /// </summary>
        protected string _AppId;

        /// <summary>
        /// Falls back to _ServiceBusAddress when blank, both here and again in ExecuteAuthenticate.
        /// </summary>
        protected string _AuthenticationAddress;

        /// <summary>
        /// When true, timeout exceptions reach the caller untouched instead of being logged and
        /// replaced by a generic message.
        /// </summary>
        protected bool _ThrowTimeout;

        /// <summary>
        /// Built only by the first constructor; in HttpWebRequest mode it stays null.
        /// </summary>
        protected HttpClient _HttpClient;

        /// <summary>
        /// Built only by the HttpWebRequest-mode constructor, for one request to a full absolute
        /// address, and given its headers by LoadAuthenticationHeaders(true).
        /// </summary>
        public HttpWebRequest _HttpWebRequest;

        /// <summary>
        /// Static session state shared by all instances: an empty or null AuthorizationToken makes
        /// the next LoadAuthenticationHeaders log in again.
        /// </summary>
        private static AuthenticationInfo _AuthInfo;

        public bool ThrowTimeout
        {
            get
            {
                return this._ThrowTimeout;
            }
            set
            {
                this._ThrowTimeout = value;
            }
        }

        /// <summary>
        /// Sets up HttpClient mode with the base address, the JSON Accept header and a two-minute
        /// default timeout.
        /// </summary>
        public ClientApiController(string serviceBusAddress, string userName, string password, string appId, string authenticationAddress = null)
        {
            // The trailing slash matters for relative URI resolution: a base ending in .../bus
            // resolves a relative Svc/x to .../Svc/x, while .../bus/ gives .../bus/Svc/x.
            this._ServiceBusAddress = string.Concat(serviceBusAddress, (serviceBusAddress.EndsWith("/") ? string.Empty : "/"));
            this._UserName = userName;
            this._Password = password;
            this._AppId = appId;
            this._AuthenticationAddress = (string.IsNullOrWhiteSpace(authenticationAddress) ? this._ServiceBusAddress : authenticationAddress);
            ClientApiController clientApiController = this;
            HttpClient httpClient = new HttpClient(new HttpClientHandler()
            {
                AllowAutoRedirect = true,
                UseProxy = false
            })
            {
                BaseAddress = new Uri(this._ServiceBusAddress)
            };
            clientApiController._HttpClient = httpClient;
            this._HttpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            // Turns off Expect: 100-continue so POST and PUT bodies go out with the headers
            // instead of waiting for an interim reply.
            this._HttpClient.DefaultRequestHeaders.ExpectContinue = new bool?(false);
            // This default is replaced per call in SendAsync, but only until the first request is
            // sent, because HttpClient refuses Timeout changes after that.
            this._HttpClient.Timeout = new TimeSpan(0, 2, 0);
        }

        /// <summary>
        /// HttpWebRequest mode, used by SendAsync for GET requests with a body; the address is used
        /// as given, with no slash added.
        /// </summary>
        public ClientApiController(string serviceBusAddress, string userName, string password, string appId, string authenticationAddress, bool isHttpWebRequest)
        {
            this._ServiceBusAddress = serviceBusAddress;
            this._UserName = userName;
            this._Password = password;
            this._AppId = appId;
            this._AuthenticationAddress = authenticationAddress;
            this._HttpWebRequest = (HttpWebRequest)WebRequest.Create(this._ServiceBusAddress);
        }
        /// <summary>
        /// Makes sure a session exists, then copies its seven values onto either the shared
        /// HttpClient defaults or the single HttpWebRequest, chosen by isHttpWebRequest.
        /// </summary>
        public void LoadAuthenticationHeaders(bool isHttpWebRequest = false)
        {
            // The emptiness test sits outside the lock, so a waiting thread can still run
            // Authenticate after another thread has already refreshed the token.
            if (ClientApiController._AuthInfo.AuthorizationToken == null || ClientApiController._AuthInfo.AuthorizationToken.IsNullOrEmpty())
            {
                lock (ClientApiController._Lock)
                {
                    this.Authenticate();
                }
            }
            if (!isHttpWebRequest)
            {
                // Headers.Add throws on a duplicate name, so the defaults are cleared first to
                // allow repeated calls; Clear also drops the Accept header set in the constructor,
                // so only these seven remain.
                this._HttpClient.DefaultRequestHeaders.Clear();
                this._HttpClient.DefaultRequestHeaders.Add("CurrentUser", ClientApiController._AuthInfo.CurrentUser);
                this._HttpClient.DefaultRequestHeaders.Add("AuthorizationToken", ClientApiController._AuthInfo.AuthorizationToken);
                this._HttpClient.DefaultRequestHeaders.Add("CurrentCompany", ClientApiController._AuthInfo.CurrentCompany);
                this._HttpClient.DefaultRequestHeaders.Add("Application", ClientApiController._AuthInfo.Application);
                this._HttpClient.DefaultRequestHeaders.Add("AccessGroup", ClientApiController._AuthInfo.AccessGroup);
                this._HttpClient.DefaultRequestHeaders.Add("EconomicGroup", ClientApiController._AuthInfo.EconomicGroup);
                this._HttpClient.DefaultRequestHeaders.Add("Environment", ClientApiController._AuthInfo.Environment);
                return;
            }
            // The indexer replaces any existing value, so no clearing is needed on this path.
            this._HttpWebRequest.Headers["CurrentUser"] = ClientApiController._AuthInfo.CurrentUser;
            this._HttpWebRequest.Headers["AuthorizationToken"] = ClientApiController._AuthInfo.AuthorizationToken;
            this._HttpWebRequest.Headers["CurrentCompany"] = ClientApiController._AuthInfo.CurrentCompany;
            this._HttpWebRequest.Headers["Application"] = ClientApiController._AuthInfo.Application;
            this._HttpWebRequest.Headers["AccessGroup"] = ClientApiController._AuthInfo.AccessGroup;
            this._HttpWebRequest.Headers["EconomicGroup"] = ClientApiController._AuthInfo.EconomicGroup;
            this._HttpWebRequest.Headers["Environment"] = ClientApiController._AuthInfo.Environment;
        }
        /// <summary>
        /// Only the token is reset; the other session fields stay until the next Authenticate
        /// overwrites them.
        /// </summary>
        public void ClearAuthenticationHeaders()
        {
            ClientApiController._AuthInfo.AuthorizationToken = null;
        }
        /// <summary>
        /// Logs in and fills the shared _AuthInfo from the response; on 404 or 400 it stores an
        /// empty token and returns without throwing.
        /// </summary>
        public void Authenticate()
        {
            HttpResponseMessage httpResponseMessage = null;
            httpResponseMessage = this.ExecuteAuthenticate();
            // For these two statuses the token becomes "", which keeps LoadAuthenticationHeaders
            // trying to log in again on each call.
            if (((Enum)httpResponseMessage.StatusCode).InList(new Enum[] { HttpStatusCode.NotFound, HttpStatusCode.BadRequest }))
            {
                ClientApiController._AuthInfo.AuthorizationToken = "";
                return;
            }
            // Blocks on the async read; the body is parsed for an error message below, or for the
            // session values when the status is a success.
            string response = httpResponseMessage.Content.ReadAsStringAsync().Result;
            bool failed = false;
            if (!httpResponseMessage.IsSuccessStatusCode)
            {
                string errorMessage = "";
                try
                {
                    // A body without ErrorMessage gives null, and the Contains call then throws
                    // into the catch, which builds a "Reason (Status): body" message instead.
                    errorMessage = JsonConvert.DeserializeAnonymousType(response, new { ErrorMessage = "" }).ErrorMessage;
                    // For this code the login is retried once with the application id set to the
                    // empty Guid; any other error message ends in an exception.
                    if (errorMessage.Contains("ERRAUT001"))
                    {
                        errorMessage = "";
                        this._AppId = Guid.Empty.ToString();
                        httpResponseMessage = this.ExecuteAuthenticate();
                        // Only NotFound is checked on the retry, so a 400 here is treated as a
                        // failure with its ErrorMessage.
                        if (httpResponseMessage.StatusCode == HttpStatusCode.NotFound)
                        {
                            ClientApiController._AuthInfo.AuthorizationToken = "";
                            return;
                        }
                        response = httpResponseMessage.Content.ReadAsStringAsync().Result;
                        if (!httpResponseMessage.IsSuccessStatusCode)
                        {
                            failed = true;
                            errorMessage = JsonConvert.DeserializeAnonymousType(response, new { ErrorMessage = "" }).ErrorMessage;
                        }
                    }
                    else
                    {
                        failed = true;
                    }
                }
                catch
                {
                    failed = true;
                    errorMessage = string.Format("{0} ({1}): {2}", httpResponseMessage.ReasonPhrase, httpResponseMessage.StatusCode, response);
                }
                // An exception is thrown here unless the ERRAUT001 retry succeeded; only that
                // success reaches the configuration update below.
                if (failed)
                {
                    throw new Exception(errorMessage);
                }
                // Persists the replacement application id into the UX_APP_ID app setting of the
                // services executable's config file, tried first under Program Files (x86), then
                // under Program Files.
                ExeConfigurationFileMap exeConfigurationFileMap = new ExeConfigurationFileMap();
                Configuration configuration = null;
                try
                {
                    exeConfigurationFileMap.ExeConfigFilename = "C:\\Program Files (x86)\\Beltaro Sistemas\\Beltaro OmniPOS Services\\Beltaro.OmniPOS.Services.exe.Config";
                    configuration = ConfigurationManager.OpenMappedExeConfiguration(exeConfigurationFileMap, ConfigurationUserLevel.None);
                }
                catch (Exception)
                {
                    try
                    {
                        exeConfigurationFileMap.ExeConfigFilename = "C:\\Program Files\\Beltaro Sistemas\\Beltaro OmniPOS Services\\Beltaro.OmniPOS.Services.exe.Config";
                        configuration = ConfigurationManager.OpenMappedExeConfiguration(exeConfigurationFileMap, ConfigurationUserLevel.None);
                    }
                    catch
                    {
                        throw;
                    }
                }
                // Throws if the file has no UX_APP_ID key, since the indexer then returns null.
                configuration.AppSettings.Settings["UX_APP_ID"].Value = this._AppId;
                configuration.Save(ConfigurationSaveMode.Modified);
                // Without the refresh, ConfigurationManager keeps serving its cached appSettings
                // to this process.
                ConfigurationManager.RefreshSection("appSettings");
            }
            // Each value is taken from the text after its numbered Key marker up to the next
            // closing brace, with quotes stripped: ..."Key":2,"Value":"abc"} yields abc for the
            // token. The Key numbers map as the code shows: 1 company, 2 token, 3 user, 4 access
            // group, 5 economic group, 6 environment.
            ClientApiController._AuthInfo.CurrentUser = response.Extract("\"Key\":3,\"Value\":", "}").Replace("\"", "");
            ClientApiController._AuthInfo.CurrentCompany = response.Extract("\"Key\":1,\"Value\":", "}").Replace("\"", "");
            ClientApiController._AuthInfo.AuthorizationToken = response.Extract("\"Key\":2,\"Value\":", "}").Replace("\"", "");
            ClientApiController._AuthInfo.AccessGroup = response.Extract("\"Key\":4,\"Value\":", "}").Replace("\"", "");
            // Application comes from the local id rather than the response, so it reflects the
            // empty-Guid swap when that retry ran.
            ClientApiController._AuthInfo.Application = this._AppId.ToString();
            ClientApiController._AuthInfo.EconomicGroup = response.Extract("\"Key\":5,\"Value\":", "}").Replace("\"", "");
            ClientApiController._AuthInfo.Environment = response.Extract("\"Key\":6,\"Value\":", "}").Replace("\"", "");
        }
        /// <summary>
        /// Sends the login as a GET with user name, password and application id escaped into the
        /// query string; null values become empty strings.
        /// </summary>
        private HttpResponseMessage ExecuteAuthenticate()
        {
            // A separate client that sends the process's Windows credentials and carries none of
            // the shared session headers.
            HttpClient httpClient = new HttpClient(new HttpClientHandler()
            {
                UseDefaultCredentials = true
            });
            httpClient.DefaultRequestHeaders.Clear();
            Uri uri = new Uri(string.Format("{0}Beltaro-Framework-BV-Autorizacao-AutorizacaoDomainService.svc/json/AuthenticateJson?userName={1}&password={2}&applicationId={3}", new object[] { string.Concat(this._AuthenticationAddress ?? this._ServiceBusAddress, (this._AuthenticationAddress ?? this._ServiceBusAddress).EndsWith("/") ? string.Empty : "/"), Uri.EscapeDataString(this._UserName ?? ""), Uri.EscapeDataString(this._Password ?? ""), Uri.EscapeDataString(this._AppId ?? "") }), UriKind.RelativeOrAbsolute);
            return httpClient.GetAsync(uri).Result;
        }

        /// <summary>
        /// Holds the last exception caught in SendAsync before it is mapped to a friendlier
        /// message, so callers can inspect the real cause.
        /// </summary>
        public Exception OriginalException { get; set; }

        /// <summary>
        /// Core of the GET, POST and PUT helpers: it sends once, retries only after an
        /// authentication code triggers a session refresh, and then parses the body into T or
        /// throws a mapped exception.
        /// </summary>
        private T SendAsync<T>(HttpMethod method, string url, object parm = null, TimeSpan? timeout = null) where T : new()
        {
            // A fresh instance is needed because FromJson is called on an instance; its result
            // replaces t.
            T t = (T)((object)Activator.CreateInstance<T>());
            string readToEnd = "";
            StringBuilder stringBuilder = new StringBuilder();
            HttpResponseMessage result = null;
            HttpWebResponse result2 = null;
            // Two minutes when no timeout is given.
            TimeSpan requestTimeout = ((timeout != null) ? timeout.GetValueOrDefault() : new TimeSpan(0, 2, 0));
            // Setting the timeout throws InvalidOperationException once the shared client has sent
            // a request, so later calls keep the client's first timeout, and the cancellation
            // token below enforces requestTimeout, whichever fires first.
            try { this._HttpClient.Timeout = requestTimeout; }
            catch (InvalidOperationException) { }
            // Only the authentication-code paths reach continue; every other outcome breaks after
            // one pass or throws. If all five passes hit a code, the loop ends and the last
            // response is parsed as usual.
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    // Runs on every pass, so a session refreshed after an authentication code is
                    // used by the retry.
                    this.LoadAuthenticationHeaders(false);
                    CancellationTokenSource cancellationTokenSource = new CancellationTokenSource(requestTimeout);
                    if (method == HttpMethod.Put)
                    {
                        result = this._HttpClient.PutAsync(url, new StringContent(parm.AsJson(), Encoding.UTF8, "application/json"), cancellationTokenSource.Token).Result;
                    }
                    else if (method == HttpMethod.Post)
                    {
                        result = this._HttpClient.PostAsync(url, new StringContent(parm.AsJson(), Encoding.UTF8, "application/json"), cancellationTokenSource.Token).Result;
                    }
                    else if (parm != null)
                    {
                        // GET with a body goes through a separate controller in HttpWebRequest
                        // mode, aimed at the full address of this call.
                        ClientApiController clientApiController = new ClientApiController(this._ServiceBusAddress + url, this._ServiceBusAddress, this._Password, this._AppId, this._ServiceBusAddress, true);
                        clientApiController.LoadAuthenticationHeaders(true);
                        HttpWebRequest httpWebRequest = clientApiController._HttpWebRequest;
                        httpWebRequest.ContentType = "application/json";
                        httpWebRequest.Method = "GET";
                        // HttpWebRequest normally refuses a request body on GET; clearing the
                        // internal ContentBodyNotAllowed flag of its current method lets the body
                        // be written.
                        object value = httpWebRequest.GetType().GetProperty("CurrentMethod", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(httpWebRequest);
                        value.GetType().GetField("ContentBodyNotAllowed", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(value, false);
                        using (StreamWriter streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                        {
                            streamWriter.Write(parm.AsJson());
                        }
                        // GetResponse throws WebException for error statuses, so those reach the
                        // catch block rather than the status checks after the loop.
                        result2 = (HttpWebResponse)httpWebRequest.GetResponse();
                    }
                    else
                    {
                        result = this._HttpClient.GetAsync(url, cancellationTokenSource.Token).Result;
                    }
                    // Download responses are collected in stringBuilder; every other path nulls
                    // it, and the parse step below uses stringBuilder when it is not null and
                    // readToEnd otherwise.
                    if (url.Contains("Download") && !(method == HttpMethod.Get && parm != null))
                    {
                        stringBuilder.Append(result.Content.ReadAsStringAsync().Result);
                    }
                    else if (method == HttpMethod.Get && parm != null)
                    {
                        stringBuilder = null;
                        using (StreamReader streamReader = new StreamReader(result2.GetResponseStream(), Encoding.UTF8))
                        {
                            readToEnd = streamReader.ReadToEnd();
                        }
                    }
                    else
                    {
                        stringBuilder = null;
                        readToEnd = result.Content.ReadAsStringAsync().Result;
                    }
                    // Checks both body holders for the session-refresh codes; on a hit the token
                    // is cleared and the session rebuilt under the lock, then the request is sent
                    // again.
                    if (readToEnd.Contains("ERRAUT002") || readToEnd.Contains("ERRAUT003") || readToEnd.Contains("ERRAUT004") || readToEnd.Contains("ERRAUT016") || (stringBuilder != null && (stringBuilder.ToString().Contains("ERRAUT002") || stringBuilder.ToString().Contains("ERRAUT003") || stringBuilder.ToString().Contains("ERRAUT004") || stringBuilder.ToString().Contains("ERRAUT016"))))
                    {
                        lock (ClientApiController._Lock)
                        {
                            this.ClearAuthenticationHeaders();
                            this.LoadAuthenticationHeaders(false);
                        }
                        continue;
                    }
                }
                catch (Exception ex)
                {
                    // Saved before any mapping so the raw failure stays reachable after a
                    // friendlier exception replaces it.
                    this.OriginalException = ex;
                    // With .Result the cancellation usually arrives wrapped in an
                    // AggregateException, hence the check of the inner exception as well.
                    if (this._ThrowTimeout && (ex is TaskCanceledException || (ex.InnerException != null && ex.InnerException is TaskCanceledException)))
                    {
                        throw;
                    }
                    // Upper-casing makes every substring test below case-insensitive; the tests
                    // run in order and the first match decides the message, so text with both
                    // CONNECTION REFUSED and ERROR 404 gets message (3).
                    string text = ex.GetCompleteExceptionMessage().ToUpper();
                    if (text.Contains("ERRAUT002") || text.Contains("ERRAUT003") || text.Contains("ERRAUT004") || text.Contains("ERRAUT016"))
                    {
                        lock (ClientApiController._Lock)
                        {
                            this.ClearAuthenticationHeaders();
                            this.LoadAuthenticationHeaders(false);
                        }
                        continue;
                    }
                    // Each branch below logs method, url and parm, then throws a message ending in
                    // its own number in brackets, so reports show which branch produced them.
                    if (text.Contains("THE HOST WAS NOT FOUND") || text.Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                    {
                        Logging.Write(Logging.Event.ConnectionIndisponibility, ex, new ParameterHashLog(null, new Expression<Func<object>>[]
                        {
                        () => method,
                        () => url,
                        () => parm
                        }), 0);
                        throw new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (1).\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    if (text.Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                    {
                        Logging.Write(Logging.Event.ConnectionIndisponibility, ex, new ParameterHashLog(null, new Expression<Func<object>>[]
                        {
                        () => method,
                        () => url,
                        () => parm
                        }), 0);
                        throw new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (2).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    if (text.Contains("CONNECTION REFUSED"))
                    {
                        Logging.Write(Logging.Event.ConnectionIndisponibility, ex, new ParameterHashLog(null, new Expression<Func<object>>[]
                        {
                        () => method,
                        () => url,
                        () => parm
                        }), 0);
                        throw new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (3).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    if (text.Contains("THE UNDERLYING CONNECTION WAS CLOSED"))
                    {
                        Logging.Write(Logging.Event.ConnectionIndisponibility, ex, new ParameterHashLog(null, new Expression<Func<object>>[]
                        {
                        () => method,
                        () => url,
                        () => parm
                        }), 0);
                        throw new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (4).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    if (text.Contains("INTERNAL SERVER ERROR"))
                    {
                        Logging.Write(Logging.Event.ConnectionIndisponibility, ex, new ParameterHashLog(null, new Expression<Func<object>>[]
                        {
                        () => method,
                        () => url,
                        () => parm
                        }), 0);
                        throw new Exception(string.Format("O servidor retornou erro durante a solicitação. Entre em contato com o suporte técnico (5).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    if (text.Contains("ERRBPTERMINATED"))
                    {
                        Logging.Write(Logging.Event.ConnectionIndisponibility, ex, new ParameterHashLog(null, new Expression<Func<object>>[]
                        {
                        () => method,
                        () => url,
                        () => parm
                        }), 0);
                        throw new Exception(string.Format("O serviço está indisponível (6).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    if (text.ToUpper().Contains("ERROR 404"))
                    {
                        Logging.Write(Logging.Event.ConnectionIndisponibility, ex, new ParameterHashLog(null, new Expression<Func<object>>[]
                        {
                        () => method,
                        () => url,
                        () => parm
                        }), 0);
                        throw new Exception(string.Format("O barramento: \"{0}\" não foi encontrado (7).\r\n\r\nServidor: {1}", this._HttpClient.BaseAddress, this._HttpClient.BaseAddress));
                    }
                    if (text.ToUpper().Contains("THE DOMAIN NAME DOES NOT EXIST"))
                    {
                        Logging.Write(Logging.Event.ConnectionIndisponibility, ex, new ParameterHashLog(null, new Expression<Func<object>>[]
                        {
                        () => method,
                        () => url,
                        () => parm
                        }), 0);
                        // This branch and the next throw AggregateException rather than Exception,
                        // which matters to callers that catch by type.
                        throw new AggregateException(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (8).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    if (text.ToUpper().Contains("ERRCA") || text.ToUpper().Contains("ERRPS"))
                    {
                        Logging.Write(Logging.Event.ConnectionIndisponibility, ex, new ParameterHashLog(null, new Expression<Func<object>>[]
                        {
                        () => method,
                        () => url,
                        () => parm
                        }), 0);
                        throw new AggregateException(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (9).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    if (text.ToUpper().Contains("ERROR 503"))
                    {
                        Logging.Write(Logging.Event.ConnectionIndisponibility, ex, new ParameterHashLog(null, new Expression<Func<object>>[]
                        {
                        () => method,
                        () => url,
                        () => parm
                        }), 0);
                        throw new Exception(string.Format("O serviço está indisponível (10).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    // HttpClient failures under .Result typically nest the socket-level error two
                    // levels deep; that innermost message is shown when no earlier text matched.
                    if (ex.InnerException != null && ex.InnerException.InnerException != null)
                    {
                        Logging.Write(Logging.Event.ConnectionIndisponibility, ex, new ParameterHashLog(null, new Expression<Func<object>>[]
                        {
                        () => method,
                        () => url,
                        () => parm
                        }), 0);
                        throw new Exception(string.Format("O serviço está indisponível (11).\r\n\r\n{0}", ex.InnerException.InnerException.Message));
                    }
                    // Reached only when ThrowTimeout is false, since the check at the top of the
                    // catch rethrows timeouts otherwise, and only without a second inner level,
                    // which the branch above takes first.
                    if (ex.InnerException != null && ex.InnerException.GetType().Name == "TaskCanceledException")
                    {
                        Logging.Write(Logging.Event.ConnectionIndisponibility, ex, new ParameterHashLog(null, new Expression<Func<object>>[]
                        {
                        () => method,
                        () => url,
                        () => parm
                        }), 0);
                        throw new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (12).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    Logging.Write(Logging.Event.ConnectionIndisponibility, ex, new ParameterHashLog(null, new Expression<Func<object>>[]
                    {
                    () => method,
                    () => url,
                    () => parm
                    }), 0);
                    // Anything unmatched is logged and rethrown unchanged.
                    throw;
                }
                break;
            }
            // Response handling for the HttpWebRequest path; only status 200 is parsed here.
            if (method == HttpMethod.Get && parm != null)
            {
                // Any other status reaching this point came back without an exception from
                // GetResponse.
                if (result2.StatusCode == HttpStatusCode.OK)
                {
                    t = (T)((object)t.FromJson(readToEnd));
                }
                else
                {
                    string exceptionMessageFromContent = "";
                    try
                    {
                        // Looks first for an ErrorMessage property, then for ExceptionMessage;
                        // unparsable text falls to the catch.
                        exceptionMessageFromContent = JsonConvert.DeserializeAnonymousType(readToEnd, new
                        {
                            ErrorMessage = ""
                        }).ErrorMessage;
                        if (exceptionMessageFromContent == null)
                        {
                            var anonymousTypeObject = new
                            {
                               ExceptionMessage = ""
                            };
                            exceptionMessageFromContent = JsonConvert.DeserializeAnonymousType(readToEnd, anonymousTypeObject).ExceptionMessage;
                        }
                    }
                    catch
                    {
                        // The last part of this message is the empty default instance, not the
                        // response body.
                        exceptionMessageFromContent = string.Format("{0} ({1}): {2}", "", result2.StatusCode, t);
                    }
                    Exception ex2;
                    // Same order as the catch mapping: not found first, then a missing message,
                    // then substring matches, and otherwise the service's own message.
                    if (result2.StatusCode == HttpStatusCode.NotFound)
                    {
                        ex2 = new Exception(string.Format("A API '{0}' não foi encontrada.\nServidor: {1}", result.RequestMessage.RequestUri.AbsolutePath, this._HttpClient.BaseAddress));
                    }
                    else if (exceptionMessageFromContent == null)
                    {
                        ex2 = new Exception(string.Format("{0}\nServidor: {1}", result2.GetResponseStream(), this._HttpClient.BaseAddress));
                    }
                    else if (exceptionMessageFromContent.ToUpper().Contains("THE HOST WAS NOT FOUND") || exceptionMessageFromContent.ToUpper().Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                    {
                        ex2 = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (1).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (exceptionMessageFromContent.ToUpper().Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                    {
                        ex2 = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (2).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (exceptionMessageFromContent.ToUpper().Contains("CONNECTION REFUSED"))
                    {
                        ex2 = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (3).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (exceptionMessageFromContent.ToUpper().Contains("THE UNDERLYING CONNECTION WAS CLOSED"))
                    {
                        ex2 = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (4).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (exceptionMessageFromContent.ToUpper().Contains("INTERNAL SERVER ERROR"))
                    {
                        ex2 = new Exception(string.Format("O servidor retornou erro durante a solicitação. Entre em contato com o suporte técnico (5).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (exceptionMessageFromContent.ToUpper().Contains("ERRBPTERMINATED"))
                    {
                        ex2 = new Exception(string.Format("O serviço está indisponível (6).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else if (exceptionMessageFromContent.ToUpper().Contains("ERRCA") || exceptionMessageFromContent.ToUpper().Contains("ERRPS"))
                    {
                        ex2 = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (9).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                    }
                    else
                    {
                        ex2 = new Exception(exceptionMessageFromContent);
                    }
                    // The mapped exception is logged with the request details before being thrown.
                    Logging.Write(Logging.Event.ConnectionIndisponibility, ex2, new ParameterHashLog(null, new Expression<Func<object>>[]
                    {
                            () => method,
                            () => url,
                            () => parm
                    }), 0);
                    throw ex2;
                }
            }
            else if (result.IsSuccessStatusCode)
            {
                // A parse failure is rethrown with the raw body appended after "|"; on the
                // Download path readToEnd stays empty, so only the parser message appears.
                try
                {
                    if (stringBuilder != null)
                    {
                        t = (T)((object)t.FromJson(stringBuilder.ToString()));
                    }
                    else
                    {
                        t = (T)((object)t.FromJson(readToEnd));
                    }
                }
                catch (Exception ex3)
                {
                    throw new Exception(ex3.Message + "|" + readToEnd);
                }
            }
            else
            {
                // Non-success HttpClient response: the service's error text is pulled from the
                // body and mapped just like the HttpWebRequest branch above.
                string exceptionMessageFromContent = "";
                try
                {
                    exceptionMessageFromContent = JsonConvert.DeserializeAnonymousType(readToEnd, new
                    {
                        ErrorMessage = ""
                    }).ErrorMessage;
                    if (exceptionMessageFromContent == null)
                    {
                        var anonymousTypeObject = new
                        {
                            ExceptionMessage = ""
                        };
                        exceptionMessageFromContent = JsonConvert.DeserializeAnonymousType(readToEnd, anonymousTypeObject).ExceptionMessage;
                    }
                }
                catch
                {
                    // Fallback message when the body is not JSON: reason phrase and status code.
                    exceptionMessageFromContent = string.Format("{0} ({1}): {2}", result.ReasonPhrase, result.StatusCode, t);
                }
                Exception ex4;
                // NotFound is reported as a missing API, using the path of the request that was
                // sent.
                if (result.StatusCode == HttpStatusCode.NotFound)
                {
                    ex4 = new Exception(string.Format("A API '{0}' não foi encontrada.\nServidor: {1}", result.RequestMessage.RequestUri.AbsolutePath, this._HttpClient.BaseAddress));
                }
                else if (exceptionMessageFromContent == null)
                {
                    ex4 = new Exception(string.Format("{0}\nServidor: {1}", result.RequestMessage, this._HttpClient.BaseAddress));
                }
                else if (exceptionMessageFromContent.ToUpper().Contains("THE HOST WAS NOT FOUND") || exceptionMessageFromContent.ToUpper().Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                {
                    ex4 = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (1).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                }
                else if (exceptionMessageFromContent.ToUpper().Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                {
                    ex4 = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (2).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                }
                else if (exceptionMessageFromContent.ToUpper().Contains("CONNECTION REFUSED"))
                {
                    ex4 = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (3).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                }
                else if (exceptionMessageFromContent.ToUpper().Contains("THE UNDERLYING CONNECTION WAS CLOSED"))
                {
                    ex4 = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (4).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                }
                else if (exceptionMessageFromContent.ToUpper().Contains("INTERNAL SERVER ERROR"))
                {
                    ex4 = new Exception(string.Format("O servidor retornou erro durante a solicitação. Entre em contato com o suporte técnico (5).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                }
                else if (exceptionMessageFromContent.ToUpper().Contains("ERRBPTERMINATED"))
                {
                    ex4 = new Exception(string.Format("O serviço está indisponível (6).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                }
                else if (exceptionMessageFromContent.ToUpper().Contains("ERRCA") || exceptionMessageFromContent.ToUpper().Contains("ERRPS"))
                {
                    ex4 = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (9).\r\n\r\nServidor: {0}", this._HttpClient.BaseAddress));
                }
                else
                {
                    ex4 = new Exception(exceptionMessageFromContent);
                }
                Logging.Write(Logging.Event.ConnectionIndisponibility, ex4, new ParameterHashLog(null, new Expression<Func<object>>[]
                {
                    () => method,
                    () => url,
                    () => parm
                }), 0);
                throw ex4;
            }
            // Holds the parsed body on success; if every retry hit an authentication code, it is
            // the parse of the last response.
            return t;
        }
        /// <summary>
        /// Typed GET; passing parm sends it as a JSON body through the HttpWebRequest path.
        /// </summary>
        public T GetAsync<T>(string url, TimeSpan? timeout = null, object parm = null) where T : new()
        {
            return this.SendAsync<T>(HttpMethod.Get, url, parm, timeout);
        }

        /// <summary>
        /// Returns the raw response bytes for a success status and null for any other status;
        /// transport failures are thrown, not returned.
        /// </summary>
        public byte[] GetAsync(string url)
        {
            byte[] result = null;
            HttpResponseMessage httpResponseMessage = null;

            // Effectively a single attempt: success breaks, and every exception is rethrown.
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    LoadAuthenticationHeaders();
                    httpResponseMessage = _HttpClient.GetAsync(url).Result;
                    result = httpResponseMessage.Content.ReadAsByteArrayAsync().Result;
                }
                catch (Exception ex)
                {
                    // With ThrowTimeout set, any AggregateException is rethrown here without being
                    // logged.
                    if (_ThrowTimeout)
                    {
                        if (ex is AggregateException || ex is TaskCanceledException || (ex.InnerException != null && ex.InnerException is TaskCanceledException))
                        {
                            throw;
                        }
                    }

                    string message = ex.GetCompleteExceptionMessage().ToUpper();

                    // Only the url is logged before the original exception is rethrown.
                    Logging.Write(Logging.Event.ConnectionIndisponibility, ex, new ParameterHashLog(null, new Expression<Func<object>>[]
                    {
                        () => url
                    }), 0);

                    throw;
                }

                break;
            }

            if (httpResponseMessage.IsSuccessStatusCode)
            {
                return result;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Serializes parm as the JSON body of a POST and parses the reply into T.
        /// </summary>
        public T PostAsync<T>(string url, object parm, TimeSpan? timeout = null)  where T : new()
        {
            return SendAsync<T>(HttpMethod.Post, url, parm, timeout);
        }

        /// <summary>
        /// Serializes parm as the JSON body of a PUT and parses the reply into T.
        /// </summary>
        public T PutAsync<T>(string url, object parm, TimeSpan? timeout = null) where T : new()
        {
            return SendAsync<T>(HttpMethod.Put, url, parm, timeout);
        }

        /// <summary>
        /// Appends the body text, then each response header with its values, then a separator line
        /// to a fixed debug text file, stamping each entry with the current local time.
        /// </summary>
        private void WriteDebugInfo(string resultString, HttpResponseMessage response)
        {
            // Each write stands in its own try so that one failed write does not stop the ones
            // after it.
            try
            { FileTools.WriteFile(@"C:\Temp\SvcDebug.txt", DateTime.Now.ToString() + " - Content 3 - " + resultString + "\r\n", true, true, false); }
            catch { }

            try
            {
                foreach (var h in response.Headers)
                {
                    FileTools.WriteFile(@"C:\Temp\SvcDebug.txt", DateTime.Now.ToString() + " - Header - " + h.Key + "\r\n", true, true, false);
                    foreach (var ha in h.Value)
                    {
                        FileTools.WriteFile(@"C:\Temp\SvcDebug.txt", DateTime.Now.ToString() + " - Value - " + ha + "\r\n", true, true, false);
                    }
                }
            }
            catch { }

            try
            { FileTools.WriteFile(@"C:\Temp\SvcDebug.txt", "----------------------------------------------------\r\n", true, true, false); }
            catch { }
        }
    }
}

/*
 * Sends JSON requests to a consent endpoint whose base URL comes from a configuration parameter,
 * and turns transport failures and error responses into Portuguese exceptions. The constructor
 * builds one HttpClient per instance, with no redirects, no proxy, a JSON Accept header and a
 * two-minute timeout. OnTrustAtualizaConsentimentos calls PostAsync, which hands off to SendAsync.
 * SendAsync blocks on each task, deserializes a success body into T, and otherwise matches the
 * message text to choose an exception. Every mapped failure is logged with method, url and
 * parameter before it is thrown.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.OnTrustResponse;
using Beltaro.OmniPOS.ServiceClient.OneTrustLGPD.OntrustRequest;
using Newtonsoft.Json;

namespace Beltaro.OmniPOS.ServiceClient
{
    public class OneTrustWebApi
    {
        /// <summary>
        /// After construction this always ends with "/" and starts with "http", so relative request
        /// paths resolve under it.
        /// </summary>
        protected string _ServerAddress;
        /// <summary>
        /// When true, timeouts are rethrown as they are instead of being mapped to a
        /// service-unavailable message.
        /// </summary>
        protected bool _ThrowTimeout;
        /// <summary>
        /// Created once in the constructor and reused for every call made through this instance.
        /// </summary>
        protected HttpClient _HttpClient;

        public bool ThrowTimeout
        {
            get { return _ThrowTimeout; }
            set { _ThrowTimeout = value; }
        }

        public OneTrustWebApi()
        {
            // The parameter is read twice, and a slash is added only if one is missing, so
            // host/api becomes host/api/. Without that slash a relative url would replace the last
            // path segment instead of being appended.
            _ServerAddress = Parameter.GetParameter<string>("ONETRUST_URL_CONSENTIMENTOS") + (Parameter.GetParameter<string>("ONETRUST_URL_CONSENTIMENTOS").EndsWith("/") ? string.Empty : "/");

            if (!_ServerAddress.ToLower().StartsWith("http"))
            {
                _ServerAddress = "http://" + _ServerAddress;
            }

            // With redirects off, a 3xx response comes back as a non-success status and goes
            // through the error path below.
            _HttpClient = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseProxy = false })
            {
                BaseAddress = new Uri(_ServerAddress)
            };

            _HttpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // Disabling Expect: 100-continue sends the JSON body at once instead of waiting for
            // the server's interim reply.
            _HttpClient.DefaultRequestHeaders.ExpectContinue = false;
            // If the two-minute limit passes, the request is cancelled with TaskCanceledException,
            // which is what ThrowTimeout controls.
            _HttpClient.Timeout = new TimeSpan(0, 2, 0);
        }

        /// <summary>
        /// Despite its name, this blocks until the response is handled. T needs a parameterless
        /// constructor because SendAsync creates one to deserialize into.
        /// </summary>
        public T PostAsync<T>(string url, object parm) where T : new()
        {
            return SendAsync<T>(HttpMethod.Post, url, parm);
        }

        private T SendAsync<T>(HttpMethod method, string url, object parm = null) where T : new()
        {
            // A fresh T is needed so the FromJson extension has an instance to run on; on the
            // error path it only feeds the formatted message.
            var result = new T();
            var content = "";
            HttpResponseMessage response = null;

            // The loop body runs once: a completed try reaches break, and every catch branch
            // throws.
            var retry = 0;
            while (retry < 5)
            {
                try
                {
                    // This sets the process-wide ServicePointManager protocol flags on each call,
                    // which affects other connections in the process too.
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                    if (method == HttpMethod.Post)
                    {
                        // Calling .Result blocks the thread and wraps failures in
                        // AggregateException, so the catch below also inspects inner exceptions.
                        response = _HttpClient.PostAsync(url, new StringContent(parm.AsJson(), Encoding.UTF8, "application/json")).Result;
                    }
                    else
                    {
                        response = _HttpClient.GetAsync(url).Result;
                    }

                    // The body is read for every status code; a non-success status does not throw
                    // here and is handled after the loop.
                    content = response.Content.ReadAsStringAsync().Result;
                }
                catch (Exception ex)
                {
                    // A timeout arrives either as TaskCanceledException or wrapped as the inner
                    // exception. When ThrowTimeout is false it falls through to the text matching
                    // below.
                    if (_ThrowTimeout)
                        if (ex is TaskCanceledException || (ex.InnerException != null && ex.InnerException is TaskCanceledException))
                        {
                            throw;
                        }

                    // The branches are tested in order and the first match wins. Each logs and
                    // throws a new exception with a numbered message and the base address, without
                    // attaching the original exception. Code (5) covers two spellings of the same
                    // error.
                    var newExceptionText = ex.GetCompleteExceptionMessage().ToUpper();
                    if (newExceptionText.Contains("THE HOST WAS NOT FOUND") || newExceptionText.Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                    {
                        Logging.Write(Logging.Event.BeltaroCommunication, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => method, () => url, () => parm }));
                        throw new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (1).\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }
                    else if (newExceptionText.Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                    {
                        Logging.Write(Logging.Event.BeltaroCommunication, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => method, () => url, () => parm }));
                        throw new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (2).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }
                    else if (newExceptionText.Contains("CONNECTION REFUSED"))
                    {
                        Logging.Write(Logging.Event.BeltaroCommunication, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => method, () => url, () => parm }));
                        throw new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (3).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }
                    else if (newExceptionText.Contains("THE UNDERLYING CONNECTION WAS CLOSED"))
                    {
                        Logging.Write(Logging.Event.BeltaroCommunication, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => method, () => url, () => parm }));
                        throw new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (4).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }
                    else if (newExceptionText.Contains("INTERNAL SERVER ERROR"))
                    {
                        Logging.Write(Logging.Event.BeltaroCommunication, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => method, () => url, () => parm }));
                        throw new Exception(string.Format("O servidor retornou erro durante a solicitação. Entre em contato com o suporte técnico (5).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }
                    else if (newExceptionText.Contains("INTERNAL_SERVER_ERROR"))
                    {
                        Logging.Write(Logging.Event.BeltaroCommunication, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => method, () => url, () => parm }));
                        throw new Exception(string.Format("O servidor retornou erro durante a solicitação. Entre em contato com o suporte técnico (5).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }
                    else if (newExceptionText.Contains("ERRBPTERMINATED"))
                    {
                        Logging.Write(Logging.Event.BeltaroCommunication, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => method, () => url, () => parm }));
                        throw new Exception(string.Format("O serviço está indisponível (6).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }
                    else if (newExceptionText.ToUpper().Contains("ERROR 404"))
                    {
                        Logging.Write(Logging.Event.BeltaroCommunication, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => method, () => url, () => parm }));
                        // Both placeholders receive the base address.
                        throw new Exception(string.Format("O barramento: \"{0}\" não foi encontrado (7).\r\n\r\nServidor: {1}", _HttpClient.BaseAddress, _HttpClient.BaseAddress));
                    }
                    else if (newExceptionText.ToUpper().Contains("THE DOMAIN NAME DOES NOT EXIST"))
                    {
                        Logging.Write(Logging.Event.BeltaroCommunication, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => method, () => url, () => parm }));
                        // This branch and branch (9) throw AggregateException instead of
                        // Exception, so callers that catch by type see a difference.
                        throw new AggregateException(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (8).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }
                    else if (newExceptionText.ToUpper().Contains("ERRCA") || newExceptionText.ToUpper().Contains("ERRPS"))
                    {
                        Logging.Write(Logging.Event.BeltaroCommunication, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => method, () => url, () => parm }));
                        throw new AggregateException(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (9).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }
                    else if (newExceptionText.ToUpper().Contains("ERROR 503"))
                    {
                        Logging.Write(Logging.Event.BeltaroCommunication, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => method, () => url, () => parm }));
                        throw new Exception(string.Format("O serviço está indisponível (10).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }
                    else if (ex.InnerException != null && ex.InnerException.InnerException != null)
                    {
                        Logging.Write(Logging.Event.BeltaroCommunication, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => method, () => url, () => parm }));
                        throw new Exception(string.Format("O serviço está indisponível (11).\r\n\r\n{0}", ex.InnerException.InnerException.Message));
                    }
                    else if (ex.InnerException != null && ex.InnerException.GetType().Name == "TaskCanceledException")
                    {
                        Logging.Write(Logging.Event.BeltaroCommunication, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => method, () => url, () => parm }));
                        throw new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (12).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }
                    else
                    {
                        Logging.Write(Logging.Event.BeltaroCommunication, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => method, () => url, () => parm }));
                        // Anything unmatched is logged and rethrown with its original stack trace.
                        throw;
                    }
                }

                break;
            }

            // response is never null here, because break is reached only after the try block
            // completes.
            if (response.IsSuccessStatusCode)
            {
                result = (T) result.FromJson(content);
            }
            else
            {
                // The server message is looked for first in ErrorMessage, then in
                // ExceptionMessage. If the body is not JSON, deserialization throws and the catch
                // formats ReasonPhrase, StatusCode and result; a 400 gives "Bad Request
                // (BadRequest): " followed by the empty T's ToString.
                var msg = "";
                try
                {
                    var c = JsonConvert.DeserializeAnonymousType(content, new
                    {
                        ErrorMessage = ""
                    });
                    msg = c.ErrorMessage;
                    if (msg == null)
                    {
                        // If the body has neither property, msg stays null.
                        msg = JsonConvert.DeserializeAnonymousType(content, new
                        {
                            ExceptionMessage = ""
                        }).ExceptionMessage;
                    }
                }
                catch
                {
                    msg = String.Format("{0} ({1}): {2}", response.ReasonPhrase, response.StatusCode, result);
                }

                // For a 500 with no server message, the same reason-and-status format is used.
                if (msg == null && response.StatusCode == HttpStatusCode.InternalServerError)
                {
                    msg = String.Format("{0} ({1}): {2}", response.ReasonPhrase, response.StatusCode, result);
                }

                Exception ex;
                // A 404 takes priority over any server message and reports the requested path.
                if (response.StatusCode == HttpStatusCode.NotFound)
                {
                    ex = new Exception(string.Format("A API '{0}' não foi encontrada.\nServidor: {1}", response.RequestMessage.RequestUri.AbsolutePath, _HttpClient.BaseAddress));
                }
                else if (msg == null)
                {
                    // With no message at all, the text describes the request message, followed by
                    // the base address.
                    ex = new Exception(string.Format("{0}\nServidor: {1}", response.RequestMessage, _HttpClient.BaseAddress));
                }
                else if (msg.ToUpper().Contains("THE HOST WAS NOT FOUND") || msg.ToUpper().Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                {
                    ex = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (1).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                }
                else if (msg.ToUpper().Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                {
                    ex = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (2).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                }
                else if (msg.ToUpper().Contains("CONNECTION REFUSED"))
                {
                    ex = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (3).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                }
                else if (msg.ToUpper().Contains("THE UNDERLYING CONNECTION WAS CLOSED"))
                {
                    ex = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (4).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                }
                else if (msg.ToUpper().Contains("INTERNAL SERVER ERROR"))
                {
                    ex = new Exception(string.Format("O servidor retornou erro durante a solicitação. Entre em contato com o suporte técnico (5).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                }
                else if (msg.ToUpper().Contains("INTERNAL_SERVER_ERROR"))
                {
                    ex = new Exception(string.Format("O servidor retornou erro durante a solicitação. Entre em contato com o suporte técnico (5).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                }
                else if (msg.ToUpper().Contains("ERRBPTERMINATED"))
                {
                    ex = new Exception(string.Format("O serviço está indisponível (6).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                }
                else if (msg.ToUpper().Contains("ERRCA") || msg.ToUpper().Contains("ERRPS"))
                {
                    ex = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (9).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                }
                else
                {
                    // Otherwise the server's message is shown to the caller verbatim.
                    ex = new Exception(msg);
                }

                // The error is logged once here, whichever branch built it, and then thrown.
                Logging.Write(Logging.Event.BeltaroCommunication, ex, new ParameterHashLog(null, new Expression<Func<object>>[] { () => method, () => url, () => parm }));
                throw ex;
            }

            return result;
        }
        /// <summary>
        /// The empty relative url means the POST goes to the configured base address itself,
        /// including its trailing slash. Errors surface as the exceptions built in SendAsync.
        /// </summary>
        public OneTrustConsentimentosResult OnTrustAtualizaConsentimentos(OnTrustRequestConsentimento onTrustRequest)
        {
            return PostAsync<OneTrustConsentimentosResult>("", onTrustRequest);
        }
    }
}

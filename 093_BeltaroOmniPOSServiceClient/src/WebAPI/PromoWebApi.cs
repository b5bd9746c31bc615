/*
 * Synchronous JSON client for a promotions service whose base URL comes from the URL_PROMO
 * parameter. The constructor normalises that URL and builds one HttpClient that every call on the
 * instance reuses. Each public operation posts a request object to a fixed relative path through
 * PostAsync and SendAsync. SendAsync blocks on the task and turns transport exceptions into
 * numbered Portuguese messages. It deserialises 2xx bodies into T and turns other statuses into
 * exceptions, except for EnvioVoucher. Errors reach the caller as thrown exceptions, not as result
 * flags.
 */
using System;
using System.Dynamic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.ServiceClient.Promo;
using Newtonsoft.Json;

namespace Beltaro.OmniPOS.ServiceClient.WebAPI
{
    public class PromoWebApi
    {
        protected string _ServerAddress;
        /// <summary>
        /// When true, timeout cancellations are rethrown unchanged instead of being mapped to the
        /// numbered messages in SendAsync.
        /// </summary>
        protected bool _ThrowTimeout;
        protected HttpClient _HttpClient;
        public bool ThrowTimeout { get { return _ThrowTimeout; } set { _ThrowTimeout = value; } }

        public PromoWebApi()
        {
            // The trailing slash makes relative paths such as "Envio" append to the base path
            // instead of replacing its last segment. For example, "host:8080/api" becomes
            // "host:8080/api/".
            _ServerAddress = Parameter.GetParameter<string>("URL_PROMO") + (Parameter.GetParameter<string>("URL_PROMO").EndsWith("/") ? string.Empty : "/");

            if (!_ServerAddress.ToLower().StartsWith("http"))
            {
                _ServerAddress = "http://" + _ServerAddress;
            }

            // Redirects are not followed, so a 3xx reply reaches the non-success branch of
            // SendAsync. The proxy is bypassed.
            _HttpClient = new HttpClient(new HttpClientHandler() { AllowAutoRedirect = false, UseProxy = false })
            {
                BaseAddress = new Uri(_ServerAddress)
            };

            _HttpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // The body is sent straight away without waiting for a 100-Continue reply.
            _HttpClient.DefaultRequestHeaders.ExpectContinue = false;
            // Two minutes. When this limit is hit, the call throws a TaskCanceledException, which
            // is what _ThrowTimeout checks for.
            _HttpClient.Timeout = new TimeSpan(0, 2, 0);
        }

        /// <summary>
        /// Blocks the calling thread despite its name. Exceptions from SendAsync reach the caller
        /// unchanged.
        /// </summary>
        public T PostAsync<T>(string url, object parm) where T : new()
        {
            return SendAsync<T>(HttpMethod.Post, url, parm);
        }

        private T SendAsync<T>(HttpMethod method, string url, object parm = null) where T : new()
        {
            // Starts as a fresh T so that FromJson can be called on an instance later. T must
            // therefore have a parameterless constructor.
            var result = new T();
            var message = "";
            HttpResponseMessage response = null;

            // Every pass either reaches the break after a completed request or throws from the
            // catch, so the request body runs once per call.
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    // This setting is process-wide and is assigned on every call. ServiceHubWebAPI
                    // sets only Tls12, so whichever class ran last decides the protocols for all
                    // HTTP traffic in the process.
                    System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls
                                | System.Net.SecurityProtocolType.Tls11
                                | System.Net.SecurityProtocolType.Tls12;

                    if (method == HttpMethod.Post)
                    {
                        // .Result wraps failures in an AggregateException, which is why the checks
                        // below look at InnerException and at the full message chain.
                        response = _HttpClient.PostAsync(url, new StringContent(parm.AsJson(), System.Text.Encoding.UTF8, "application/json")).Result;
                    }
                    else
                    {
                        response = _HttpClient.GetAsync(url).Result;
                    }

                    // The body is read whatever the status, because both the success and error
                    // branches below parse it.
                    message = response.Content.ReadAsStringAsync().Result;
                }
                catch (Exception ex)
                {
                    if (_ThrowTimeout)
                    {
                        // A timeout can surface as a bare TaskCanceledException or as one wrapped
                        // by the AggregateException from .Result, so both shapes are tested.
                        if (ex is System.Threading.Tasks.TaskCanceledException || (ex.InnerException != null && ex.InnerException is System.Threading.Tasks.TaskCanceledException))
                        {
                            throw;
                        }
                    }

                    // Upper-casing the combined message makes every substring test below
                    // case-insensitive. The tests run in order, and the first match logs the
                    // method, url and parm, then throws a new exception with a numbered code and
                    // the server address. The original exception is not attached as
                    // InnerException.
                    var tratedMessage = ex.GetCompleteExceptionMessage().ToUpper();

                    if (tratedMessage.Contains("THE HOST WAS NOT FOUND") || tratedMessage.Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                        throw new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (1).\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }

                    if (tratedMessage.Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                        throw new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (2).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }

                    if (tratedMessage.Contains("CONNECTION REFUSED"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                        throw new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (3).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }

                    if (tratedMessage.Contains("THE UNDERLYING CONNECTION WAS CLOSED"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                        throw new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (4).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }

                    // This check and the next give the same code 5 for the spaced and underscored
                    // spellings of the server error text.
                    if (tratedMessage.Contains("INTERNAL SERVER ERROR"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                        throw new Exception(string.Format("O servidor retornou erro durante a solicitação. Entre em contato com o suporte técnico (5).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }

                    if (tratedMessage.Contains("INTERNAL_SERVER_ERROR"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                        throw new Exception(string.Format("O servidor retornou erro durante a solicitação. Entre em contato com o suporte técnico (5).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }

                    if (tratedMessage.Contains("ERRBPTERMINATED"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                        throw new Exception(string.Format("O serviço está indisponível (6).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }

                    if (tratedMessage.ToUpper().Contains("ERROR 404"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                        throw new Exception(string.Format("O barramento: \"{0}\" não foi encontrado (7).\r\n\r\nServidor: {1}", _HttpClient.BaseAddress, _HttpClient.BaseAddress));
                    }

                    // Codes 8 and 9 are thrown as AggregateException rather than Exception, so
                    // callers that filter by type see them differently.
                    if (tratedMessage.ToUpper().Contains("THE DOMAIN NAME DOES NOT EXIST"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                        throw new AggregateException(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (8).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress)); ;
                    }

                    if (tratedMessage.ToUpper().Contains("ERRCA") || tratedMessage.ToUpper().Contains("ERRPS"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                        throw new AggregateException(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (9).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress)); ;
                    }

                    if (tratedMessage.ToUpper().Contains("ERROR 503"))
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                        throw new Exception(string.Format("O serviço está indisponível (10).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }

                    // Any unmatched error nested two levels deep ends here with the second-level
                    // message. This means the TaskCanceledException check below is only reached
                    // when the inner exception has no inner exception of its own.
                    if (ex.InnerException != null && ex.InnerException.InnerException != null)
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                        throw new Exception(string.Format("O serviço está indisponível (11).\r\n\r\n{0}", ex.InnerException.InnerException.Message));
                    }

                    if (ex.InnerException != null && ex.InnerException.GetType().Name == "TaskCanceledException")
                    {
                        Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                        throw new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (12).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                    }

                    // An unrecognised error is logged, then rethrown with its original stack.
                    Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                    throw;
                }

                break;
            }

            // Only 2xx statuses count as success. Because redirects are disabled, 3xx statuses go
            // to the else branch.
            if (response.IsSuccessStatusCode)
            {
                result = (T)result.FromJson(message);
            }
            else
            {
                // Caso a URL tenha uma chamada especial, outra API pode tratar o retorno de outra forma
                try
                {
                    // For the EnvioVoucher path, a non-success body is parsed as a normal result
                    // and returned. If parsing fails, the exception is swallowed and the generic
                    // error handling below runs.
                    if (url == "EnvioVoucher")
                    {
                        result = (T)result.FromJson(message); 
                        return result;
                    }
                }
                catch(Exception) { }

                string mensagem = "";
                try
                {
                    // Reads ErrorMessage first, then ExceptionMessage. For example,
                    // {"ExceptionMessage":"x"} gives null and then "x". An empty body deserialises
                    // to null, so reading .ErrorMessage throws and the catch builds the fallback
                    // text.
                    mensagem = JsonConvert.DeserializeAnonymousType(message, new { ErrorMessage = "" }).ErrorMessage;
                    if (mensagem == null)
                        mensagem = JsonConvert.DeserializeAnonymousType(message, new { ExceptionMessage = "" }).ExceptionMessage;
                }
                catch
                {
                    // result is still the freshly created T here, so its ToString() text ends up
                    // in the message.
                    mensagem = $"{response.ReasonPhrase} ({response.StatusCode}): {result}";
                }
                // mensagem is null only when the JSON had neither field. For a 500 that gap is
                // filled with the reason phrase and status code.
                if (mensagem == null && response.StatusCode == HttpStatusCode.InternalServerError)
                {
                    mensagem = $"{response.ReasonPhrase} ({response.StatusCode}): {result}";
                }

                Exception ex;
                // A 404 overrides any server message and names the request path that was not
                // found.
                if (response.StatusCode == HttpStatusCode.NotFound)
                {
                    ex = new Exception(string.Format("A API '{0}' não foi encontrada.\nServidor: {1}", response.RequestMessage.RequestUri.AbsolutePath, _HttpClient.BaseAddress));
                }
                else if (mensagem == null)
                {
                    // Reached for a non-500, non-404 status whose JSON had neither field. The
                    // message then shows the request line and headers.
                    ex = new Exception($"{response.RequestMessage}\nServidor: {_HttpClient.BaseAddress}");
                }
                else if (mensagem.ToUpper().Contains("THE HOST WAS NOT FOUND") || mensagem.ToUpper().Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                {
                    ex = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (1).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                }
                else if (mensagem.ToUpper().Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                {
                    ex = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (2).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                }
                else if (mensagem.ToUpper().Contains("CONNECTION REFUSED"))
                {
                    ex = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (3).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                }
                else if (mensagem.ToUpper().Contains("THE UNDERLYING CONNECTION WAS CLOSED"))
                {
                    ex = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (4).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                }
                else if (mensagem.ToUpper().Contains("INTERNAL SERVER ERROR"))
                {
                    ex = new Exception(string.Format("O servidor retornou erro durante a solicitação. Entre em contato com o suporte técnico (5).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                }
                else if (mensagem.ToUpper().Contains("INTERNAL_SERVER_ERROR"))
                {
                    ex = new Exception(string.Format("O servidor retornou erro durante a solicitação. Entre em contato com o suporte técnico (5).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                }
                else if (mensagem.ToUpper().Contains("ERRBPTERMINATED"))
                {
                    ex = new Exception(string.Format("O serviço está indisponível (6).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                }
                else if (mensagem.ToUpper().Contains("ERRCA") || mensagem.ToUpper().Contains("ERRPS"))
                {
                    ex = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (9).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                }
                else
                {
                    // Server text that matches no known pattern is passed to the caller verbatim.
                    ex = new Exception(mensagem);
                }
                
                // Every non-success reply is logged once here before being thrown.
                Logging.Write(Logging.Event.Error, ex, new ParameterHashLog(null, () => method, () => url, () => parm));
                throw ex;
            }

            return result;
        }

        public PromoResponse GetPromoRequest(PromoRequest promoRequest)
        {
            return PostAsync<PromoResponse>("Envio", promoRequest);
        }
        public PromoResponse GetPromoRequestSimulate(PromoSimulate promoRequest)
        {
            return PostAsync<PromoResponse>("Simulate", promoRequest);
        }

        public PromoResponse EnvioVoucher(PromoRequest promoRequest)
        {
                // SendAsync compares against the literal "EnvioVoucher", so changing this path
                // also changes how its error replies are handled.
                return PostAsync<PromoResponse>("EnvioVoucher", promoRequest);
        }

        public PromoResponse FinishPromo(Finish promoFinish)
        {
            return PostAsync<PromoResponse>("Finish", promoFinish);
        }

        public PromoResponse PromoCancel(CancelReceipt promoCancel)
        {
            return PostAsync<PromoResponse>("CancelReceipt", promoCancel);
        }
    }
}

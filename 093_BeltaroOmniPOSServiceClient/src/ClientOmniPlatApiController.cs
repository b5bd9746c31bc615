/*
 * Sends JSON requests over one HttpClient set up with a base address, Basic credentials and a JSON
 * Accept header, and maps the replies to typed results. GetAsync<T> and PostAsync<T> both go
 * through SendAsync, which bounds each call with its own cancellation timeout and deserializes a
 * successful body into T. On failure SendAsync builds a readable exception from the response, logs
 * it and throws it. The byte[] GetAsync fetches raw content and returns null on a non-success
 * status instead of throwing. WriteDebugInfo appends a response's body and headers to a local text
 * file and swallows any write failure.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Beltaro.OmniPOS.ServiceClient
{

    public class ClientOmniPlatApiController
    {
        #region Attributes

        /// <summary>
        /// Shared by every call on this instance, so its default headers and base address apply to
        /// all requests; per-call limits come from cancellation tokens, not from this client.
        /// </summary>
        protected HttpClient _HttpClient;
        public HttpWebRequest _HttpWebRequest;
        protected string _ServiceBusAddress;
        protected string _UserName;
        protected string _Password;
        private static object _Lock = new object();

        #endregion

        #region Constructor

        public ClientOmniPlatApiController(string serviceBusAddress, string userName, string password)
        {
            _ServiceBusAddress = serviceBusAddress + (serviceBusAddress.EndsWith("/") ? string.Empty : "/");
            _UserName = userName;
            _Password = password;

            // Criar o HTTP Client sem defaults para usar a cada request
            _HttpClient = new HttpClient(new HttpClientHandler()
            {
                AllowAutoRedirect = false,
                UseProxy = false
            });

            // Because the handler does not follow redirects, a 3xx reply reaches SendAsync as a
            // non-success status and takes its failure path; requests also bypass any proxy.
            _HttpClient.BaseAddress = new Uri(_ServiceBusAddress);
            // Basic credentials are "user:password" encoded as ASCII and then Base64; characters
            // outside ASCII become '?' before encoding, so such names or passwords are sent
            // altered.
            byte[] authTest = ASCIIEncoding.ASCII.GetBytes(String.Format("{0}:{1}", userName, password));
            _HttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(authTest));
            _HttpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            _HttpClient.DefaultRequestHeaders.ExpectContinue = false; // fix error "417 EXPECTATION FAILED"
            // Each request is bounded by its own cancellation token, so the client itself has no timeout.
            _HttpClient.Timeout = Timeout.InfiniteTimeSpan;
        }

        #endregion

        #region SendAsync

        /// <summary>
        /// Send HTTPClient
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="method"></param>
        /// <param name="url"></param>
        /// <param name="parm">       </param>
        /// <returns></returns>
        private async Task<T> SendAsync<T>(HttpMethod method, string url, object parm = null, TimeSpan? timeout = null) where T : new()
        {
            // Returned unchanged when a successful response has an empty body, so callers get a
            // new T rather than null.
            T ret = new T();
            var resultString = string.Empty;
            HttpResponseMessage response = null;
            // The client is shared, so each call gets its own limit; a call without a timeout
            // uses 120 seconds instead of the previous caller's value.
            using (var cts = new CancellationTokenSource(timeout ?? TimeSpan.FromSeconds(120)))
            {
                // Any method other than POST is sent as GET; POST serializes parm with AsJson as a
                // UTF-8 JSON body. The call blocks on .Result until the response arrives or the
                // token cancels.
                if (method == HttpMethod.Post)
                    response = _HttpClient.PostAsync(url, new StringContent(parm.AsJson(), Encoding.UTF8, "application/json"), cts.Token).Result;
                else // HttpMethod.Get
                    response = _HttpClient.GetAsync(url, cts.Token).Result;
            }

            //
            // SUCCESS
            //
            if (response.IsSuccessStatusCode)
            {
                // The default completion option buffers the whole body before the send completes,
                // so this read, outside the timeout scope, does not wait on the network.
                resultString = await response.Content.ReadAsStringAsync();

                if (resultString != string.Empty)
                    ret = (T)ret.FromJson(resultString);
            }
            //
            // FAILURE
            //
            else
            {
                var errorMessage = "";
                try
                {
                    resultString = await response.Content.ReadAsStringAsync();
                    // Looks for an ErrorMessage property first and falls back to ExceptionMessage;
                    // if neither is present the message stays null. A body that is empty or not
                    // JSON lands in the catch, which builds the message from the reason phrase and
                    // status code instead.
                    errorMessage = JsonConvert.DeserializeAnonymousType(resultString, new { ErrorMessage = "" }).ErrorMessage;
                    if (errorMessage == null)
                        errorMessage = JsonConvert.DeserializeAnonymousType(resultString, new { ExceptionMessage = "" }).ExceptionMessage;
                }
                catch
                {
                    errorMessage = string.Format("{0} ({1}): {2}", response.ReasonPhrase, response.StatusCode, ret);
                }

                Exception exception = null;
                // Order matters: a 404 wins over any body text, and a null message is checked
                // before the substring tests that would dereference it. Matching is
                // case-insensitive through ToUpper, and each known text maps to a fixed message
                // tagged with its own number plus the base address; unmatched text becomes the
                // exception message as is.
                if (response.StatusCode == HttpStatusCode.NotFound)
                    exception = new Exception(string.Format("A API '{0}' não foi encontrada.\nServidor: {1}", response.RequestMessage.RequestUri.AbsolutePath, _HttpClient.BaseAddress));
                else if (errorMessage == null)
                    exception = new Exception(string.Format("{0}\nServidor: {1}", response.RequestMessage, _HttpClient.BaseAddress));
                else if (errorMessage.ToUpper().Contains("THE HOST WAS NOT FOUND") || errorMessage.ToUpper().Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                    exception = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (1).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                else if (errorMessage.ToUpper().Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                    exception = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (2).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                else if (errorMessage.ToUpper().Contains("CONNECTION REFUSED"))
                    exception = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (3).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                else if (errorMessage.ToUpper().Contains("THE UNDERLYING CONNECTION WAS CLOSED"))
                    exception = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (4).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                else if (errorMessage.ToUpper().Contains("INTERNAL SERVER ERROR"))
                    exception = new Exception(string.Format("O servidor retornou erro durante a solicitação. Entre em contato com o suporte técnico (5).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                else if (errorMessage.ToUpper().Contains("ERRBPTERMINATED"))
                    exception = new Exception(string.Format("O serviço está indisponível (6).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                else if (errorMessage.ToUpper().Contains("ERRCA") || errorMessage.ToUpper().Contains("ERRPS"))
                    exception = new Exception(string.Format("O serviço está indisponível. Verifique as configurações de rede e firewall (9).\r\n\r\nServidor: {0}", _HttpClient.BaseAddress));
                else
                    exception = new Exception(errorMessage);

                // The exception is logged with method, url and parm captured as expressions before
                // it is thrown to the caller.
                Logging.Write(Logging.Event.Exception,
                              exception,
                              new ParameterHashLog(parameters: new System.Linq.Expressions.Expression<Func<object>>[] { () => method, () => url, () => parm }));
                throw exception;
            }

            return ret;
        }

        #endregion

        #region GetAsync

        /// <summary>
        /// Simple GetAsync
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <returns></returns>
        public Task<T> GetAsync<T>(string url, TimeSpan? timeout = null) where T : new()
        {
            // Passes no body; a null timeout means SendAsync's 120-second default.
            return SendAsync<T>(HttpMethod.Get, url, null, timeout);
        }

        /// <summary>
        /// Simple GetAsync
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public byte[] GetAsync(string url)
        {
            byte[] ret = null;
            try
            {
                HttpResponseMessage response;
                // Fixed 120-second limit; unlike the generic overload, the caller cannot change
                // it.
                using (var cts = new CancellationTokenSource(TimeSpan.FromSeconds(120)))
                    response = _HttpClient.GetAsync(url, cts.Token).Result;
                // The body is read before the status check, so a failed request still downloads
                // its content before null is returned.
                ret = response.Content.ReadAsByteArrayAsync().Result;
                if (response.IsSuccessStatusCode)
                    return ret;
                else
                    return null;
            }
            catch (Exception exception)
            {
                // Cancellations, and the AggregateException that .Result uses to wrap task
                // failures, are rethrown without logging; any other exception is first logged with
                // the url. Both paths rethrow and keep the original stack trace.
                if (exception is AggregateException || exception is TaskCanceledException || (exception.InnerException != null && exception.InnerException is TaskCanceledException))
                    throw;

                Logging.Write(Logging.Event.Exception,
                                exception,
                                new ParameterHashLog(parameters: new System.Linq.Expressions.Expression<Func<object>>[] { () => url }));
                throw;
            }
        }

        #endregion

        #region PostAsync

        /// <summary>
        /// Simple PostAsync
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="parm"></param>
        /// <returns></returns>
        public Task<T> PostAsync<T>(string url, object parm, TimeSpan? timeout = null) where T : new()
        {
            // The reply is parsed as in the GET path; only the body from parm differs.
            return SendAsync<T>(HttpMethod.Post, url, parm, timeout);
        }

        #endregion

        #region Support Methods

        /// <summary>
        /// Each stage sits in its own empty catch, so a failed write neither stops the later stages
        /// nor reaches the caller; entries carry a local-time timestamp.
        /// </summary>
        private void WriteDebugInfo(string resultString, HttpResponseMessage response)
        {
            try
            {
                FileTools.WriteFile(@"C:\Temp\SvcDebug.txt", DateTime.Now.ToString() + " - Content 3 - " + resultString + "\r\n", true, true);
            }
            catch
            {
            }

            try
            {
                // Writes each header name on its own line, then one line per value, since a header
                // may carry several values.
                foreach (var item in response.Headers)
                {
                    FileTools.WriteFile(@"C:\Temp\SvcDebug.txt", DateTime.Now.ToString() + " - Header - " + item.Key + "\r\n", true, true);

                    foreach (var value in item.Value)
                    {
                        FileTools.WriteFile(@"C:\Temp\SvcDebug.txt", DateTime.Now.ToString() + " - Value - " + value + "\r\n", true, true);
                    }
                }
            }
            catch
            {
            }

            try
            {
                // Separator between dumps, as every call appends to the same file.
                FileTools.WriteFile(@"C:\Temp\SvcDebug.txt", "----------------------------------------------------\r\n", true, true);
            }
            catch
            {
            }
        }

        #endregion
    }
}

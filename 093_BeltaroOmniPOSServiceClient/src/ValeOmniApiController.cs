/*
 * Holds one HttpClient bound to a service base address and sends every call through SendSync or
 * SendAsync. These serialize the body with AsJson, read the reply as text, pass it through
 * FromJson on a fresh T and cast the outcome back to T. Each call is limited by its own
 * CancellationTokenSource, two minutes unless a timeout is given, because the client itself never
 * times out. Neither send method throws: exceptions are logged as CommunicationError and the
 * caller gets whatever T holds at that point, often just new T(). The public Post/Get/Patch
 * wrappers only choose the HTTP method.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.OmniPOS.Services.Base;

namespace Beltaro.OmniPOS.ServiceClient
{
    public class ValeOmniApiController : IDisposable
    {
        /// <summary>
        /// Always ends with '/', so relative URLs resolve under the base path instead of replacing
        /// its last segment.
        /// </summary>
        protected string _ServiceBusAddress;
        protected HttpClient _HttpClient;
        public HttpWebRequest _HttpWebRequest;

        public ValeOmniApiController(string serviceBusAddress)
        {
            // This is a process-wide setting, so it affects every connection made through
            // ServicePointManager in the application, not just this client.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            this._ServiceBusAddress = serviceBusAddress + (serviceBusAddress.EndsWith("/") ? string.Empty : "/");
            // Redirect responses are returned as they are rather than followed, and no proxy is
            // used.
            this._HttpClient = new HttpClient(new HttpClientHandler() { AllowAutoRedirect = false, UseProxy = false })
            {
                BaseAddress = new Uri(this._ServiceBusAddress)
            };
            this._HttpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            this._HttpClient.DefaultRequestHeaders.ExpectContinue = false;
            // Infinite here so that the per-request CancellationTokenSource in the send methods is
            // the only limit.
            this._HttpClient.Timeout = Timeout.InfiniteTimeSpan;
        }

        public T PostSync<T>(string url, object parm, TimeSpan? timeout = null) where T : new()
        {
            return this.SendSync<T>(HttpMethod.Post, url, parm, timeout);
        }

        public async Task<T> PostAsync<T>(string url, PayHubProductEnum payHubProduct, object parm, TimeSpan? timeout = null) where T : new()
        {
            return await this.SendAsync<T>(HttpMethod.Post, url, payHubProduct, parm, timeout);
        }

        public async Task<T> GetAsync<T>(string url, PayHubProductEnum payHubProduct,  object parm = null, TimeSpan? timeout = null) where T : new()
        {
            return await this.SendAsync<T>(HttpMethod.Get, url, payHubProduct, parm, timeout);
        }

        public async Task<T> PatchAsync<T>(string url, PayHubProductEnum payHubProduct, object parm, TimeSpan? timeout = null) where T : new()
        {
            return await this.SendAsync<T>(new HttpMethod("PATCH"), url, payHubProduct, parm, timeout);
        }

        private T SendSync<T>(HttpMethod method, string url, object parm = null, TimeSpan? timeout = null) where T : new()
        {
            var result = new T();
            var responseContent = "";
            var stringBuilder = new StringBuilder();
            HttpResponseMessage response = null;

            // Defaults to two minutes; cancellation surfaces as an exception that the catch below
            // logs.
            var timeoutSource = new CancellationTokenSource(timeout ?? new TimeSpan(0, 2, 0));

            try
            {
                // Only POST sends a body; every other method, PATCH included, is sent as a GET
                // without parm.
                if (method == HttpMethod.Post)
                {                    
                    response = this._HttpClient.PostAsync(url, new StringContent(parm.AsJson(), Encoding.UTF8, "application/json"), timeoutSource.Token).Result;
                }
                else
                {                    
                    response = this._HttpClient.GetAsync(url, timeoutSource.Token).Result;
                }

                // Blocks on .Result; the status code is not checked, so an error body is parsed
                // into T just like a success body.
                responseContent = response.Content.ReadAsStringAsync().Result;
                result = (T)result.FromJson(responseContent);    
            }
            catch (Exception e)
            {                
                // Because .Result wraps failures, e.Message here is usually the
                // AggregateException's message rather than the inner error's.
                Logging.Write(Logging.Event.CommunicationError, e.Message, new ParameterHashLog(null, () => method, () => url, () => parm));
            }

            return result;
        }

        private async Task<T> SendAsync<T>(HttpMethod method, string url, PayHubProductEnum payHubProduct, object parm = null, TimeSpan? timeout = null) where T : new()
        {            
            // Created first so that a failure anywhere below still returns an instance of T.
            var result = new T();

            try
            {                                                 
                var responseContent = "";
                var timeoutSource = new CancellationTokenSource(timeout ?? new TimeSpan(0, 2, 0));

                switch (method.Method)
                {                    
                    // PATCH sends parm with the application/json-patch+json media type to an
                    // absolute URI formed by concatenating the base address and url.
                    case "PATCH":
                        var patchContent = new StringContent(parm.AsJson(), Encoding.UTF8, "application/json-patch+json");
                        
                        var patchRequestMessage = new HttpRequestMessage
                        {
                            Method = method,
                            RequestUri = new Uri(_ServiceBusAddress + url),
                            Content = patchContent,
                        };
                        using (var response = await _HttpClient.SendAsync(patchRequestMessage, timeoutSource.Token))
                        {
                            responseContent = await response.Content.ReadAsStringAsync();
                            result = (T)result.FromJson(responseContent);

                            // A non-success status still returns the parsed body; it is only
                            // logged as a Warning together with the raw reply.
                            if (!response.IsSuccessStatusCode)
                            {
                                Logging.Write(Logging.Event.Warning, responseContent, new ParameterHashLog(null, () => method, () => url, () => parm));
                            }
                        }
                        break;
                    case "POST":
                        using (var response = await _HttpClient.PostAsync(url, new StringContent(parm.AsJson(), Encoding.UTF8, "application/json"), timeoutSource.Token))
                        {
                            responseContent = await response.Content.ReadAsStringAsync();
                            result = (T)result.FromJson(responseContent);

                            if (!response.IsSuccessStatusCode)
                            {
                                Logging.Write(Logging.Event.Warning, responseContent, new ParameterHashLog(null, () => method, () => url, () => parm));
                            }
                        }
                        break;

                    case "GET":
                        {
                            // GET sends no body; parm appears only in log entries.
                            var response = await _HttpClient.GetAsync(url, timeoutSource.Token);
                            responseContent = await response.Content.ReadAsStringAsync();
                            result = (T)result.FromJson(responseContent);

                            if (!response.IsSuccessStatusCode)
                            {
                                Logging.Write(Logging.Event.Warning, responseContent, new ParameterHashLog(null, () => method, () => url, () => parm));
                            }
                        }
                        break;
                }

                // Methods other than PATCH, POST and GET match no case and return the untouched
                // new T() without sending anything.
                return result;
            }
            catch (Exception e)
            {
                // Covers timeouts, connection failures and FromJson errors; the returned result is
                // whatever was assigned before the throw.
                Logging.Write(Logging.Event.CommunicationError, e.Message, new ParameterHashLog(null, () => method, () => url, () => parm));

                return result;
            }
        }

        private T CastTo<T>(object value, T targetType)
        {
            return (T)value;
        }

        /// <summary>
        /// Nulls the stored address and request reference and suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            this._ServiceBusAddress = null;            
            this._HttpWebRequest = null;

            GC.SuppressFinalize(this);
        }
    }

    public class ValeOmniBaseResult
    {
        public string message { get; set; }
        public string MessageDetail { get; set; }
    }
}

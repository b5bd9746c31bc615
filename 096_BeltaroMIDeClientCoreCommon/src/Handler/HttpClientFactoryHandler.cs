using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.Common.Interfaces;

namespace Beltaro.MIDe.Client.Core.Common.Handler
{
    /// <summary>
    /// Sends the requests of HttpClientEvo through one HttpClient of the host's IHttpClientFactory.
    /// </summary>
    public class HttpClientFactoryHandler : IHttpClientFactoryHandler
    {
        private readonly HttpClient _httpClient;

        public HttpClientFactoryHandler(IHttpClientFactory httpClientFactory)
        {
            _httpClient = httpClientFactory.CreateClient();
        }

        public void CleanDefaultRequestHeaders(string jsonMediaType)
        {
            _httpClient.DefaultRequestHeaders.Clear();
            _httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(jsonMediaType));
        }

        public Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken token)
        {
            return _httpClient.SendAsync(request, token);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.Common.Exceptions;
using Beltaro.MIDe.Client.Core.Common.Extensions;
using Beltaro.MIDe.Client.Core.Common.Helpers;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;

namespace Beltaro.MIDe.Client.Core.Common.Infrastructure
{
    /// <summary>
    /// The client's calls to the central API. A call with UseAuthentication carries the signed-in
    /// headers cached under "AuthenticateToken", signing in first (auth/authentication with the
    /// cached "AuthenticatePayload") when there are none.
    /// </summary>
    public class HttpClientEvo : IHttpClientEvo
    {
        public const string AuthenticateTokenKey = "AuthenticateToken";
        public const string AuthenticatePayloadKey = "AuthenticatePayload";

        /// <summary>
        /// Timeout of the sign-in, as the BLL's Comunicacao.Authenticate uses.
        /// </summary>
        private const int AuthenticationTimeOutSeconds = 10;

        /// <summary>
        /// Codes of the central's sign-in reply for a wrong user or password (as Comunicacao reads them).
        /// </summary>
        private static readonly string[] UsuarioSenhaInvalidos = { "ERRAUT005", "ERRAUT006", "ERRAUT007", "ERRAUT008", "ERRAUT011" };

        private static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };

        private readonly IHttpClientFactoryHandler _httpClientFactoryHandler;
        private readonly IHttpConfigEvo _httpConfigEvo;
        private readonly ICacheInMemory _cacheInMemory;

        public HttpClientEvo(IHttpClientFactoryHandler httpClientFactoryHandler, IHttpConfigEvo httpConfigEvo, ICacheInMemory cacheInMemory)
        {
            _httpClientFactoryHandler = httpClientFactoryHandler;
            _httpConfigEvo = httpConfigEvo;
            _cacheInMemory = cacheInMemory;
        }

        /// <summary>
        /// Signs in at fullUrl with the cached payload and caches the headers of the reply. A reply with
        /// one of the wrong user/password codes throws InvalidUsernamePasswordException; any other refusal
        /// InvalidPublicKeyException (the payload was encrypted with a key the central no longer takes).
        /// </summary>
        public async Task<Dictionary<string, string>> ExecuteAuthenticationAsync(string fullUrl)
        {
            var payload = _cacheInMemory.GetCache<string>(AuthenticatePayloadKey) ?? string.Empty;

            using var request = new HttpRequestMessage(HttpMethod.Post, Url(fullUrl, ConstsApi.ApiAuthentication))
            {
                Content = new StringContent(payload, Encoding.UTF8, "application/json")
            };
            using var timeOut = new CancellationTokenSource(TimeSpan.FromSeconds(AuthenticationTimeOutSeconds));
            using var response = await _httpClientFactoryHandler.SendAsync(request, timeOut.Token);
            var content = await response.Content.ReadAsStringAsync();

            foreach (var codigo in UsuarioSenhaInvalidos)
            {
                if (content.Contains(codigo))
                    throw new InvalidUsernamePasswordException(content);
            }

            if (!response.IsSuccessStatusCode)
                throw new InvalidPublicKeyException(content);

            var headers = content.GetHeaders(_httpConfigEvo.MideApplicationId);
            _cacheInMemory.SetAuthenticateToken<IDictionary<string, string>>(headers, AuthenticateTokenKey);
            return headers;
        }

        public Task<string> GetAsync(HttpClientData httpClientData)
        {
            return SendAsync(HttpMethod.Get, httpClientData, null);
        }

        public ICacheInMemory GetCacheInMemory()
        {
            return _cacheInMemory;
        }

        public IHttpConfigEvo GetHttpConfigEvo()
        {
            return _httpConfigEvo;
        }

        /// <summary>
        /// Posts value as JSON; compacted, the zipped JSON goes as the form's unnamed value ("=..."),
        /// the form in which the central's ...JsonCompactado actions bind their string.
        /// </summary>
        public Task<string> PostAsync<T>(HttpClientData httpClientData, T value)
        {
            var json = JsonSerializer.Serialize(value, JsonOptions);
            var body = httpClientData.Compact ? "=" + WebUtility.UrlEncode(EncodeDecodeHelper.EncodeToZIP(json)) : json;
            var content = new StringContent(body, Encoding.UTF8);
            content.Headers.ContentType = new MediaTypeHeaderValue(httpClientData.JsonMediaType ?? "application/json");
            return SendAsync(HttpMethod.Post, httpClientData, content);
        }

        /// <summary>
        /// The reply's text; a reply that is not a success throws HttpRequestException with its status
        /// and text (the retry policy handles it), and so does a timeout (TaskCanceledException).
        /// </summary>
        private async Task<string> SendAsync(HttpMethod method, HttpClientData httpClientData, HttpContent content)
        {
            IDictionary<string, string> headers = null;
            if (httpClientData.UseAuthentication)
                headers = _cacheInMemory.GetCache<IDictionary<string, string>>(AuthenticateTokenKey) ?? await ExecuteAuthenticationAsync(httpClientData.FullUrl);

            using var request = new HttpRequestMessage(method, Url(httpClientData.FullUrl, httpClientData.Api)) { Content = content };
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            if (headers != null)
            {
                foreach (var header in headers)
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }

            using var timeOut = httpClientData.TimeOutSeconds > 0 ? new CancellationTokenSource(TimeSpan.FromSeconds(httpClientData.TimeOutSeconds)) : new CancellationTokenSource();
            using var response = await _httpClientFactoryHandler.SendAsync(request, timeOut.Token);
            var resposta = await response.Content.ReadAsStringAsync();

            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException($"{(int)response.StatusCode} {response.ReasonPhrase}: {resposta}", null, response.StatusCode);

            return resposta;
        }

        private static string Url(string baseAddress, string api)
        {
            return (baseAddress ?? string.Empty).TrimEnd('/') + "/" + (api ?? string.Empty).TrimStart('/');
        }
    }
}

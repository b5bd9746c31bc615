using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Beltaro.OMS.Request
{
    /// <summary>
    /// Calls to the order-management service, authenticated with the client id and its password.
    /// </summary>
    public static class RequestData
    {
        private static HttpClient CreateClient(string baseUrl, string clientId, string senha)
        {
            var client = new HttpClient { BaseAddress = new Uri(baseUrl) };
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(clientId + ":" + senha)));
            return client;
        }

        /// <summary>
        /// GET of requestUri under omsUrl; the body of the answer. A failed status throws.
        /// </summary>
        public static string GetOrdeDeliveryRequest(string omsUrl, string clientId, string senha, string requestUri)
        {
            using (var client = CreateClient(omsUrl, clientId, senha))
            using (var response = client.GetAsync(requestUri).Result)
            {
                response.EnsureSuccessStatusCode();
                return response.Content.ReadAsStringAsync().Result;
            }
        }

        /// <summary>
        /// POST of the JSON postData; true when the service accepts it. StatusDAO passes the
        /// status path first and the service address fourth.
        /// </summary>
        public static async Task<bool> PostStatusOMS(string requestUri, string clientId, string senha, string omsUrl, string postData)
        {
            using (var client = CreateClient(omsUrl, clientId, senha))
            using (var response = await client.PostAsync(requestUri, new StringContent(postData, Encoding.UTF8, "application/json")))
                return response.IsSuccessStatusCode;
        }
    }
}

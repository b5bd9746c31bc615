using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Script.Serialization;

namespace Beltaro.Tools
{
    /// <summary>
    /// Base of the clients of the Web API controllers of a service bus: _client sends to
    /// serviceBusAddress and asks for JSON.
    /// </summary>
    public abstract class BeltaroClientApiController
    {
        protected HttpClient _client;

        protected BeltaroClientApiController(string serviceBusAddress)
        {
            this._client = new HttpClient();
            if (!string.IsNullOrEmpty(serviceBusAddress))
                this._client.BaseAddress = new Uri(serviceBusAddress.EndsWith("/") ? serviceBusAddress : serviceBusAddress + "/");
            this._client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        /// <summary>
        /// Signs the user in at the service bus's authorization service; its answer (keys 1 to 6:
        /// CurrentCompany, AuthorizationToken, CurrentUser, AccessGroup, EconomicGroup,
        /// Environment) and the Application go as headers with every later call of _client.
        /// </summary>
        public void AuthenticateUser(string userName, string password, string applicationId)
        {
            var response = _client.GetAsync(string.Format("Beltaro-Framework-BV-Autorizacao-AutorizacaoDomainService.svc/json/AuthenticateJson?userName={0}&password={1}&applicationId={2}",
                Uri.EscapeDataString(userName ?? ""), Uri.EscapeDataString(password ?? ""), Uri.EscapeDataString(applicationId ?? ""))).Result;
            string content = response.Content.ReadAsStringAsync().Result;
            if (!response.IsSuccessStatusCode)
                throw new Exception(WebClientHelper.GetResponseErrorMessage(content));
            string[] headers = { null, "CurrentCompany", "AuthorizationToken", "CurrentUser", "AccessGroup", "EconomicGroup", "Environment" };
            var result = new JavaScriptSerializer().Deserialize<Dictionary<string, List<Dictionary<string, object>>>>(content);
            List<Dictionary<string, object>> pairs;
            result.TryGetValue("AuthenticateJsonResult", out pairs);
            foreach (var pair in pairs ?? new List<Dictionary<string, object>>())
            {
                int key;
                if (int.TryParse(Convert.ToString(pair["Key"]), out key) && key > 0 && key < headers.Length)
                {
                    _client.DefaultRequestHeaders.Remove(headers[key]);
                    _client.DefaultRequestHeaders.Add(headers[key], Convert.ToString(pair["Value"]));
                }
            }
            _client.DefaultRequestHeaders.Remove("Application");
            _client.DefaultRequestHeaders.Add("Application", applicationId ?? "");
        }
    }
}

using System;
using System.Net.Http;
using System.Net.Http.Headers;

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
    }
}

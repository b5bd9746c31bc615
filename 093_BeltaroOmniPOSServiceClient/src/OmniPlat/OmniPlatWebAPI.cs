/*
 * Wraps three OmniPlat lookups for a client. Each method builds a relative path from its
 * arguments, awaits the inherited GetAsync with it and returns the reply as the requested type.
 * Only the channel list sets its own timeout.
 */
using Beltaro.OmniPOS.ServiceClient.Model.OmniPlat;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Beltaro.OmniPOS.ServiceClient.OmniPlat
{
    public class OmniPlatWebAPI : ClientOmniPlatApiController
    {
        public OmniPlatWebAPI(string serviceBusAddress, string userName, string password) : base(serviceBusAddress, userName, password)
        {
        }

        public async Task<ResponseWAITING> RequestWAITING(string clientId, string locationId)
        {
            return await this.GetAsync<ResponseWAITING>($"v1/clients/{clientId}/fulfillments/locations/{locationId}/status/WAITING");
        }

        public async Task<List<ResponseChannel>> RequestChannels(string clientId)
        {
            // Two seconds, passed as GetAsync's second argument; the WAITING and carrier calls
            // pass no timeout.
            var _Timeout = new TimeSpan(0, 0, 2);

            return await this.GetAsync<List<ResponseChannel>>("v1/clients/" + clientId + "/channels", _Timeout);
        }

        public async Task<ResponseCarrier> RequestCarrier(string client, string id)
        {
            return await this.GetAsync<ResponseCarrier>($"v1/clients/{client}/carriers/{id}");
        }
    }
}

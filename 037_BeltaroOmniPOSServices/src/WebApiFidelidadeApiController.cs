/*
 * Exposes the inherited LoyaltyWebApi behavior under a Controller-suffixed class name, adding no
 * members.
 */
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.Services.LocalBus;
using System.Net.Http;
using System.Web.Http.Tracing;

namespace Beltaro.OmniPOS.Services {
    public class WebApiFidelidadeApiController : LoyaltyWebApi {
    }
}

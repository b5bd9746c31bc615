/*
 * Exposes the inherited SaleRemoteControlWebApi behavior under a Controller-suffixed name, adding
 * no members.
 */
using Beltaro.OmniPOS.Services.LocalBus;

namespace Beltaro.OmniPOS.Services {
    public class SaleRemoteControlWebApiController : SaleRemoteControlWebApi {
    }
}

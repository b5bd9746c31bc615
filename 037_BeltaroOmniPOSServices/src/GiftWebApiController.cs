/*
 * Exposes the inherited GiftWebApi behavior under a Controller-suffixed name, adding no members.
 */
using Beltaro.OmniPOS.Services.LocalBus;

namespace Beltaro.OmniPOS.Services {
    public class GiftWebApiController : GiftWebApi {
    }
}

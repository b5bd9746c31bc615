/*
 * Exposes the inherited SetupWebApi behavior under a Controller-suffixed name, adding no members.
 */
using Beltaro.OmniPOS.Services.Base;

namespace Beltaro.OmniPOS.Services {
    public class SetupWebApiController : SetupWebApi {
    }
}

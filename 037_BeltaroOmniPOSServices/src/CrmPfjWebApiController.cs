/*
 * Exposes the inherited CustomerWebApi behavior under a Controller-suffixed name, adding no
 * members.
 */
using System.Net.Http;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.Services.LocalBus;

namespace Beltaro.OmniPOS.Services {
    public class CrmPfjWebApiController : CustomerWebApi {
    }
}

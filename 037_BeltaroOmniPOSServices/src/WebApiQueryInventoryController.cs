/*
 * Exposes the inherited InventoryWebApi behavior under a Controller-suffixed name, adding no
 * members.
 */
using Beltaro.OmniPOS.Services.LocalBus;
using System.Net.Http;
using System.Web.Http.Tracing;

namespace Beltaro.OmniPOS.Services {
    public class WebApiQueryInventoryController : InventoryWebApi {
    }
}

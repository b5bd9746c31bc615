using Beltaro.OmniPOS.Services.LocalBus;

namespace Beltaro.OmniPOS.Services {
    /// <summary>
    /// Exposes the inherited cash remote-control actions; the class name fixes the route.
    /// </summary>
    public class CashCtrlRemoteControlWebApiController : CashCtrlRemoteControlWebApi {
    }
}

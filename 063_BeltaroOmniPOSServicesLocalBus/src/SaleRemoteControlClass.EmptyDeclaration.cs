using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.Invoice;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.Services.LocalBus
{
  public partial class SaleRemoteControlClass : RemoteControlClass
  {
  }
}

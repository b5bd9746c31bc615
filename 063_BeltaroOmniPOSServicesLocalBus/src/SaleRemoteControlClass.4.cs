using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.Invoice;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Services.Extension;

namespace Beltaro.OmniPOS.Services.LocalBus
{
  public partial class SaleRemoteControlClass : RemoteControlClass
  {
  }
}

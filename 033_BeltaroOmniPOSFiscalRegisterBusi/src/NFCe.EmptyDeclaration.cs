using Beltaro.OmniPOS.Sale.Business;
using System.Runtime.CompilerServices;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.Base.Business;
using Newtonsoft.Json;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    public partial class NFCe : BindableBase
    {
    }
}

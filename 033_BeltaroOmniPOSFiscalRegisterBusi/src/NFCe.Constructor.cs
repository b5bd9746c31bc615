using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.Sale.Business;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    /// <summary>
    /// Classe com os métodos utilizados para integração entre banco local e dados sefaz
    /// </summary>
    public partial class NFCe : BindableBase
    {
        /// <summary>
        /// Empty body adds no setup beyond the implicit BindableBase base constructor.
        /// </summary>
        public NFCe()
        {

        }
    }
}

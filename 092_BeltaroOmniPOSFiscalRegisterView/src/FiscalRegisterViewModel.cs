using System.Collections.Generic;

namespace Beltaro.OmniPOS.FiscalRegister.ViewModel
{
    /// <summary>
    /// Backs the PAF-ECF register file's dialog (menu option 09): the dates, checked as the sales
    /// file's dialog checks them, and the products (SKU codes) the file is to hold.
    /// </summary>
    public class FiscalRegisterViewModel : FiscalSaleViewModel
    {
        private List<string> _SkuList = new List<string>();

        public List<string> SkuList { get { return _SkuList; } set { SetProperty(ref _SkuList, value, "SkuList"); } }
    }
}

using Beltaro.OmniPOS.VisualTools;
using Beltaro.OmniPOS.FiscalRegister.ViewModel;

namespace Beltaro.OmniPOS.FiscalRegister.View
{
    /// <summary>The sales file's dates dialog (menu option 06) in its plainest form, with its own view model.</summary>
    public class FiscalSaleView : DialogControl
    {
        public FiscalSaleView()
        {
            DataContext = new FiscalSaleViewModel();
        }
    }
}

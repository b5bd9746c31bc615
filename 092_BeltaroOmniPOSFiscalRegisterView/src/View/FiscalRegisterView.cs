using Beltaro.OmniPOS.VisualTools;
using Beltaro.OmniPOS.FiscalRegister.ViewModel;

namespace Beltaro.OmniPOS.FiscalRegister.View
{
    /// <summary>The register file's dates and products dialog (menu option 09) in its plainest form, with its own view model.</summary>
    public class FiscalRegisterView : DialogControl
    {
        public FiscalRegisterView()
        {
            DataContext = new FiscalRegisterViewModel();
        }
    }
}

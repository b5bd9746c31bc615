using Beltaro.OmniPOS.VisualTools;
using Beltaro.OmniPOS.FiscalRegister.ViewModel;

namespace Beltaro.OmniPOS.FiscalRegister.View
{
    /// <summary>The fiscal memory reading's parameters dialog (menu options 02 and 04) in its plainest form, with its own view model.</summary>
    public class FiscalMemoryParameterView : DialogControl
    {
        public FiscalMemoryParameterView()
        {
            DataContext = new FiscalMemoryParameterViewModel();
        }
    }
}

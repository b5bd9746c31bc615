using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>The operator's sign-in dialog in its plainest form, with its own view model.</summary>
    public class CashOperatorView : DialogControl
    {
        public CashOperatorView()
        {
            DataContext = new CashOperatorViewModel();
        }
    }
}

using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>The dialog of the TEF's menu, in its plainest form, with its own view model.</summary>
    public class OnlinePaymentMenuView : DialogControl
    {
        public OnlinePaymentMenuView()
        {
            DataContext = new OnlinePaymentMenuViewModel();
        }
    }
}

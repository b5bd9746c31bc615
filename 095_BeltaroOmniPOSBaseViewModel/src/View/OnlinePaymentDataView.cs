using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>The dialog of the value the TEF asks for, in its plainest form, with its own view model.</summary>
    public class OnlinePaymentDataView : DialogControl
    {
        public OnlinePaymentDataView()
        {
            DataContext = new OnlinePaymentDataViewModel();
        }
    }
}

using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.CashManagement.View
{
    /// <summary>The balance transfer between self-checkout operators (CurrentOperatorToTransfer, OperatorsOpened, ValueTransfer) in its plainest form, on the view model that opens it.</summary>
    public class CashRegisterSelfCheckoutView : DialogControl
    {
        public CashRegisterSelfCheckoutView()
        {
        }
    }
}

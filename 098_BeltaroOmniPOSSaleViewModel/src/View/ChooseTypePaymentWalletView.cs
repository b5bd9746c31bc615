using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>The sale screen's ChooseTypePaymentWalletView, in its plainest form (its view model, ChooseTypePaymentWalletModel, is the one DisplayWalletSelectionCommand opens it with and holds its data).</summary>
    public class ChooseTypePaymentWalletView : DialogControl
    {
    }
}

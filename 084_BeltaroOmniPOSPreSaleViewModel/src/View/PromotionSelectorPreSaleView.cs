using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.PreSale.View
{
    /// <summary>The pre-sale's active promotions, in its plainest form (its view model is the one that opens it).</summary>
    public class PromotionSelectorPreSaleView : DialogControl
    {
    }
}

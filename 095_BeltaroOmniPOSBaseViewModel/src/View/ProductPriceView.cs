using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>The dialog of a product's price and discounts, in its plainest form (its view model is the one that opens it).</summary>
    public class ProductPriceView : DialogControl
    {
    }
}

using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>The sale screen's SaleListView, in its plainest form (its view model is the one that opens it and holds its data).</summary>
    public class SaleListView : DialogControl
    {
    }
}

using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>The sale screen's ContractSelectorView, in its plainest form (its view model is the one that opens it and holds its data).</summary>
    public class ContractSelectorView : DialogControl
    {
    }
}

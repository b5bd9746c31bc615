using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>The list of customers a search found, in its plainest form (its view model is the one that opens it).</summary>
    public class CustomerSelectView : DialogControl
    {
    }
}

using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>The salesman choice of an item, in its plainest form (its view model is the one that opens it and holds the choice).</summary>
    public class SalesmanView : DialogControl
    {
    }
}

using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>The pre-sale's save question with its identifier, in its plainest form (its view model is the one that opens it).</summary>
    public class PreSaleGetIdentifierView : DialogControl
    {
    }
}

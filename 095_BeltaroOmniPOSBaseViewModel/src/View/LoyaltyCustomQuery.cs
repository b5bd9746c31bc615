using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>The customer's loyalty points, in its plainest form (the opener sets the loyalty entry as its data).</summary>
    public class LoyaltyCustomQuery : DialogControl
    {
    }
}

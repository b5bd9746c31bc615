using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>The image of an invoice (its ImageFile), in its plainest form (its view model is the one that opens it).</summary>
    public class ShowNFImageView : DialogControl
    {
    }
}

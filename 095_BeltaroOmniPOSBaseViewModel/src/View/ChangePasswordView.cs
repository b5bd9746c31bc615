using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>The dialog of the operator's password change, in its plainest form (its view model is the one that opens it).</summary>
    public class ChangePasswordView : DialogControl
    {
    }
}

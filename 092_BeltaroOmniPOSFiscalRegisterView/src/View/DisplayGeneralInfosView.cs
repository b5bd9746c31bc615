using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.FiscalRegister.View
{
    /// <summary>The PAF identification's text (GeneralInfos of the menu's view model that opens it) in its plainest form.</summary>
    public class DisplayGeneralInfosView : DialogControl
    {
        public DisplayGeneralInfosView()
        {
        }
    }
}

using System.Windows.Controls;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.FiscalRegister.View
{
    /// <summary>The PAF identification's text (GeneralInfos of the menu's view model that opens it), read only.</summary>
    public class DisplayGeneralInfosView : DialogControl
    {
        public DisplayGeneralInfosView()
        {
            Title = "Identificação do PAF";
            var text = new TextBox { IsReadOnly = true, AcceptsReturn = true, MinWidth = 400, MinHeight = 300, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
            text.SetBinding(TextBox.TextProperty, "GeneralInfos");
            SetFields(text);
        }
    }
}

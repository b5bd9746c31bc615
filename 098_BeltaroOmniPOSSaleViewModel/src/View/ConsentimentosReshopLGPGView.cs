using System.Windows.Controls;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's ConsentimentosReshopLGPGView on the sale's view model (the one that opens
    /// it, on the sale's customer): Reshop's consent purposes registered (FinalidadesLGPD); OK
    /// records the customer's consents (FinalidadesLGPDConsentidas, FinalidadesReshopLGPD's
    /// DialogClosing).
    /// </summary>
    public class ConsentimentosReshopLGPGView : DialogControl
    {
        public ConsentimentosReshopLGPGView()
        {
            Title = "Consentimentos LGPD";
            var finalidades = new ListBox { MinHeight = 150 };
            finalidades.SetBinding(ItemsControl.ItemsSourceProperty, "FinalidadesLGPD");
            SetFields(finalidades);
        }
    }
}

using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's PinCRMBonusView on the sale's view model (the one that opens it and holds
    /// its data): the customer's mobile number the CRM bonus works on (CrmBonusCelular) and the PIN
    /// the customer received (CrmBonusPin); OK validates the PIN with the bonus service and, closed
    /// valid, the bonus is redeemed (DisplayPINCRMBonusInfo's DialogClosing and DialogClosed).
    /// </summary>
    public class PinCRMBonusView : DialogControl
    {
        public PinCRMBonusView()
        {
            Title = "PIN CRM Bonus";
            var celular = new TextBlock();
            celular.SetBinding(TextBlock.TextProperty, new Binding("CrmBonusCelular") { StringFormat = "Celular: {0}" });
            var pin = new TextBox();
            pin.SetBinding(TextBox.TextProperty, new Binding("CrmBonusPin") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            SetFields(celular, new TextBlock { Text = "PIN" }, pin);
        }
    }
}

using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's CRMBonusView on the sale's view model (the one that opens it and holds
    /// its data): the customer's mobile number (CrmBonusCelular); OK starts the CRM bonus on it and
    /// asks for the bonus it has (DisplayCRMBonusInfo's DialogClosing).
    /// </summary>
    public class CRMBonusView : DialogControl
    {
        public CRMBonusView()
        {
            Title = "CRM Bonus";
            var celular = new TextBox { MinWidth = 200 };
            celular.SetBinding(TextBox.TextProperty, new Binding("CrmBonusCelular") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            SetFields(new TextBlock { Text = "Celular" }, celular);
        }
    }
}

using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's CampaignCRMBonusSelectorView on the sale's view model (the one that opens
    /// it and holds its data): the customer's mobile number (CrmBonusCelular) whose CRM bonus
    /// campaigns DisplayCRMBonusSelector's DialogCreated asked for; OK needs the number typed.
    /// </summary>
    public class CampaignCRMBonusSelectorView : DialogControl
    {
        public CampaignCRMBonusSelectorView()
        {
            Title = "Campanhas CRM Bonus";
            var celular = new TextBox { MinWidth = 200 };
            celular.SetBinding(TextBox.TextProperty, new Binding("CrmBonusCelular") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            SetFields(new TextBlock { Text = "Celular" }, celular);
        }
    }
}

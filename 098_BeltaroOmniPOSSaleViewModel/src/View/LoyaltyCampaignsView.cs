using System.Windows.Controls;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's LoyaltyCampaignsView (Reshop loyalty) on the sale's view model (the one
    /// that opens it, on the sale's customer): the customer's active campaigns
    /// (CurrentSale.CurrentCustomer.CampanhasAtivas) and optional ones (CampanhasOpcionais), which
    /// the promotions apply. OK closes it.
    /// </summary>
    public class LoyaltyCampaignsView : DialogControl
    {
        public LoyaltyCampaignsView()
        {
            Title = "Campanhas";
            var ativas = new ListBox { DisplayMemberPath = "Name", MinHeight = 100 };
            ativas.SetBinding(ItemsControl.ItemsSourceProperty, "CurrentSale.CurrentCustomer.CampanhasAtivas");
            var opcionais = new ListBox { DisplayMemberPath = "Nome", MinHeight = 100 };
            opcionais.SetBinding(ItemsControl.ItemsSourceProperty, "CurrentSale.CurrentCustomer.CampanhasOpcionais");
            SetFields(new TextBlock { Text = "Campanhas ativas" }, ativas, new TextBlock { Text = "Campanhas opcionais" }, opcionais);
        }
    }
}

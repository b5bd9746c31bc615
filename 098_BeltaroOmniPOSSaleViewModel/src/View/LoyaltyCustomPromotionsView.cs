using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's LoyaltyCustomPromotionsView on the sale's view model (the one that opens
    /// it, on the sale's customer): the campaigns of the customer's loyalty entry
    /// (CurrentSale.CurrentCustomer.CurrentLoyaltyCustomQuery): its channel, informative and other
    /// campaigns, each with the one chosen. OK closes it (DisplayLoyaltyCampaign) or lets the
    /// sale's loyalty query go on, which Cancel stops (CurrentSale_QueryLoyaltyCustom).
    /// </summary>
    public class LoyaltyCustomPromotionsView : DialogControl
    {
        public LoyaltyCustomPromotionsView()
        {
            Title = "Campanhas de fidelidade";
            var canal = new ListBox { DisplayMemberPath = "DescricaoElemento", MinHeight = 80 };
            canal.SetBinding(ItemsControl.ItemsSourceProperty, "CurrentSale.CurrentCustomer.CurrentLoyaltyCustomQuery.ListaCampanhaCanal");
            canal.SetBinding(Selector.SelectedItemProperty, "CurrentSale.CurrentCustomer.CurrentLoyaltyCustomQuery.CampanhaCanalSelected");
            var informativas = new ListBox { DisplayMemberPath = "DescricaoElemento", MinHeight = 80 };
            informativas.SetBinding(ItemsControl.ItemsSourceProperty, "CurrentSale.CurrentCustomer.CurrentLoyaltyCustomQuery.ListaCampanhaInformativa");
            informativas.SetBinding(Selector.SelectedItemProperty, "CurrentSale.CurrentCustomer.CurrentLoyaltyCustomQuery.CampanhaInformativaSelected");
            var outras = new ListBox { DisplayMemberPath = "DescricaoElemento", MinHeight = 80 };
            outras.SetBinding(ItemsControl.ItemsSourceProperty, "CurrentSale.CurrentCustomer.CurrentLoyaltyCustomQuery.ListaOutrasCampanhas");
            outras.SetBinding(Selector.SelectedItemProperty, "CurrentSale.CurrentCustomer.CurrentLoyaltyCustomQuery.CampanhaOutrasSelected");
            SetFields(new TextBlock { Text = "Campanhas do canal" }, canal,
                new TextBlock { Text = "Campanhas informativas" }, informativas,
                new TextBlock { Text = "Outras campanhas" }, outras);
        }
    }
}

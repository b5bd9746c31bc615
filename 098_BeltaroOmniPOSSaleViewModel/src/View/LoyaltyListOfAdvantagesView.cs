using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's LoyaltyListOfAdvantagesView on the sale's view model (the one that opens
    /// it, on the sale's customer): the customer's advantages and why each is given
    /// (CurrentSale.CurrentCustomer.Vantagens). OK closes it.
    /// </summary>
    public class LoyaltyListOfAdvantagesView : DialogControl
    {
        public LoyaltyListOfAdvantagesView()
        {
            Title = "Vantagens";
            var columns = new GridView();
            columns.Columns.Add(new GridViewColumn { Header = "Benefício", DisplayMemberBinding = new Binding("beneficio") });
            columns.Columns.Add(new GridViewColumn { Header = "Motivo", DisplayMemberBinding = new Binding("motivo") });
            var vantagens = new ListView { View = columns, MinHeight = 150 };
            vantagens.SetBinding(ItemsControl.ItemsSourceProperty, "CurrentSale.CurrentCustomer.Vantagens");
            SetFields(vantagens);
        }
    }
}

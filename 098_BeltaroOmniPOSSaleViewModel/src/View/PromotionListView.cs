using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's PromotionListView on the sale, which DisplayPromotions' DialogCreated sets
    /// as its data (the sale's CurrentSale): the promotions found for the sale (PromotionList) and
    /// whether each is chosen (IndicaSelecionada).
    /// </summary>
    public class PromotionListView : DialogControl
    {
        public PromotionListView()
        {
            Title = "Promoções";
            var columns = new GridView();
            columns.Columns.Add(new GridViewColumn { Header = "Promoção", DisplayMemberBinding = new Binding("DescPromocao") });
            columns.Columns.Add(new GridViewColumn { Header = "Selecionada", DisplayMemberBinding = new Binding("IndicaSelecionada") });
            var promotions = new ListView { View = columns, MinHeight = 150 };
            promotions.SetBinding(ItemsControl.ItemsSourceProperty, "PromotionList");
            SetFields(promotions);
        }
    }
}

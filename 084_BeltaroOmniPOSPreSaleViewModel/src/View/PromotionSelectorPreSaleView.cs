using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.PreSale.View
{
    /// <summary>
    /// The pre-sale's active promotions, on the view model that opens it (the pre-sale's): the
    /// promotions found for the pre-sale (CurrentRequest.PromotionList), each enabled or not
    /// (IndicaHabilitada), the one chosen is SelectedPromotion.
    /// </summary>
    public class PromotionSelectorPreSaleView : DialogControl
    {
        public PromotionSelectorPreSaleView()
        {
            Title = "Promoções";
            var item = new FrameworkElementFactory(typeof(CheckBox));
            item.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IndicaHabilitada"));
            item.SetBinding(ContentControl.ContentProperty, new Binding("DescPromocao"));
            var promotions = new ListBox { MinHeight = 150, ItemTemplate = new DataTemplate { VisualTree = item } };
            promotions.SetBinding(ItemsControl.ItemsSourceProperty, "CurrentRequest.PromotionList");
            promotions.SetBinding(Selector.SelectedItemProperty, "CurrentRequest.SelectedPromotion");
            SetFields(promotions);
        }
    }
}

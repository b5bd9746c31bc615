using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's SaleItemCancelView on the sale's view model (the one that opens it and
    /// holds its data): the sale's items, the one chosen is CurrentItem; OK cancels it
    /// (DisplaySaleItemCancel's DialogClosing).
    /// </summary>
    public class SaleItemCancelView : DialogControl
    {
        public SaleItemCancelView()
        {
            Title = "Cancelar item";
            var columns = new GridView();
            columns.Columns.Add(new GridViewColumn { Header = "Código", DisplayMemberBinding = new Binding("CodSku") });
            columns.Columns.Add(new GridViewColumn { Header = "Descrição", DisplayMemberBinding = new Binding("DescSku") });
            columns.Columns.Add(new GridViewColumn { Header = "Qtde", DisplayMemberBinding = new Binding("QtdeItem") });
            columns.Columns.Add(new GridViewColumn { Header = "Cancelado", DisplayMemberBinding = new Binding("ItemCancelado") });
            var items = new ListView { View = columns, MinHeight = 150 };
            items.SetBinding(ItemsControl.ItemsSourceProperty, "CurrentSale.LjvAtendimentoItemList");
            items.SetBinding(Selector.SelectedItemProperty, "CurrentItem");
            SetFields(items);
        }
    }
}

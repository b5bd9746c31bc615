using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>
    /// The salesman choice of a sale or an item, on the view model that opens it and holds the
    /// choice: the store's salesmen (AvailableSalesmen), the one chosen is SelectedSalesman.
    /// </summary>
    public class SalesmanView : DialogControl
    {
        public SalesmanView()
        {
            Title = "Vendedor";
            var salesmen = new ListBox { DisplayMemberPath = "NomeVendedor", MinHeight = 150 };
            salesmen.SetBinding(ItemsControl.ItemsSourceProperty, "AvailableSalesmen");
            salesmen.SetBinding(Selector.SelectedItemProperty, "SelectedSalesman");
            SetFields(salesmen);
        }
    }
}

using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's SaleOperationView on the sale's view model (the one that opens it and
    /// holds its data): the store's sale operations (AvailableSaleOperations), the one chosen is
    /// the sale's IdOperacaoVenda; OK saves the sale with it and its price table
    /// (DisplaySaleOperation's DialogClosing).
    /// </summary>
    public class SaleOperationView : DialogControl
    {
        public SaleOperationView()
        {
            Title = "Operação de venda";
            var operations = new ListBox { DisplayMemberPath = "DescOperacaoVenda", SelectedValuePath = "IdOperacaoVenda", MinHeight = 150 };
            operations.SetBinding(ItemsControl.ItemsSourceProperty, "AvailableSaleOperations");
            operations.SetBinding(Selector.SelectedValueProperty, "CurrentSale.IdOperacaoVenda");
            SetFields(operations);
        }
    }
}

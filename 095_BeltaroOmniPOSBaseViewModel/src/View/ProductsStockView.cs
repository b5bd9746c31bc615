using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>
    /// The stock grid of a product, with its own view model: its rows (the article's attribute
    /// labels) and, for the row chosen, the sizes that have a SKU (the captions Tam01..Tam50 of
    /// the cells GetStock enabled); the size chosen picks its SKU (SelectSize, SkuResearched),
    /// which OK adds to the sale.
    /// </summary>
    public class ProductsStockView : DialogControl
    {
        public ProductsStockView()
        {
            var viewModel = new ProductStockViewModel();
            DataContext = viewModel;
            Title = "Estoque";
            var columns = new GridView();
            foreach (var field in new[] { "DescArtigo", "Label1", "Label2", "Label3", "Label4" })
                columns.Columns.Add(new GridViewColumn { Header = field, DisplayMemberBinding = new Binding(field) });
            var rows = new ListView { View = columns, MinHeight = 100 };
            rows.SetBinding(ItemsControl.ItemsSourceProperty, "ProductStock");
            var sizes = new ListBox { MinHeight = 60 };
            rows.SelectionChanged += (sender, e) => sizes.ItemsSource = rows.SelectedItem == null ? null :
                Enumerable.Range(1, 50).Where(k => (bool)rows.SelectedItem.GetPropertyValue("Enabled" + k.ToString("00")))
                    .Select(k => rows.SelectedItem.GetPropertyValueAsString("Tam" + k.ToString("00"))).Where(size => size != "").ToList();
            sizes.SelectionChanged += (sender, e) =>
            {
                if (rows.SelectedItem != null && sizes.SelectedItem != null)
                    viewModel.SelectSize((CatVwProductStock)rows.SelectedItem, (string)sizes.SelectedItem);
            };
            SetFields(rows, sizes);
        }
    }
}

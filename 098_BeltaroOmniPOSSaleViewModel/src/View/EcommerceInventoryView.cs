using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The online store's stock, on the EcommerceInventoryViewModel that DisplayEcommerceInventory
    /// opens it with: the SKU or article searched (Pesquisar, SearchItemFromEcommerce), the stock
    /// found with the quantity to order (Adicionar adds them, AddItemFromEcommerce), the items
    /// added (Excluir drops the one chosen, ExcludeItemFromEcommerce), the delivery address
    /// (Endereço, DisplayEccomerceAddress) and the freight chosen (Frete, DisplayEcommerceSimulate);
    /// OK adds the items to the sale (DisplayEcommerceInventoryCommand's DialogClosing).
    /// </summary>
    public class EcommerceInventoryView : DialogControl
    {
        public EcommerceInventoryView()
        {
            Title = "Estoque E-commerce";
            var sku = new TextBox { MinWidth = 200 };
            sku.SetBinding(TextBox.TextProperty, new Binding("DeskSkuEcommerce") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            var pesquisar = new System.Windows.Controls.Button { Content = "Pesquisar" };
            pesquisar.SetBinding(System.Windows.Controls.Button.CommandProperty, "SearchItemFromEcommerce");
            pesquisar.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, "DeskSkuEcommerce");
            var estoque = new DataGrid { AutoGenerateColumns = false, CanUserAddRows = false, MinHeight = 100 };
            estoque.Columns.Add(new DataGridTextColumn { Header = "SKU", Binding = new Binding("Sku"), IsReadOnly = true });
            estoque.Columns.Add(new DataGridTextColumn { Header = "Estoque", Binding = new Binding("Inventory"), IsReadOnly = true });
            estoque.Columns.Add(new DataGridTextColumn { Header = "Preço", Binding = new Binding("Price") { StringFormat = "N2" }, IsReadOnly = true });
            estoque.Columns.Add(new DataGridTextColumn { Header = "Qtde", Binding = new Binding("Qtde") });
            estoque.SetBinding(ItemsControl.ItemsSourceProperty, "EcommerceInventoryList");
            var adicionar = new System.Windows.Controls.Button { Content = "Adicionar" };
            adicionar.SetBinding(System.Windows.Controls.Button.CommandProperty, "AddItemFromEcommerce");
            adicionar.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, "EcommerceInventoryList");
            var adicionadosColumns = new GridView();
            adicionadosColumns.Columns.Add(new GridViewColumn { Header = "SKU", DisplayMemberBinding = new Binding("SkuAdded") });
            adicionadosColumns.Columns.Add(new GridViewColumn { Header = "Qtde", DisplayMemberBinding = new Binding("QtdeAdded") });
            adicionadosColumns.Columns.Add(new GridViewColumn { Header = "Preço", DisplayMemberBinding = new Binding("PriceAdded") { StringFormat = "N2" } });
            var adicionados = new ListView { View = adicionadosColumns, MinHeight = 100 };
            adicionados.SetBinding(ItemsControl.ItemsSourceProperty, "EcommerceInventoryAddedList");
            var excluir = new System.Windows.Controls.Button { Content = "Excluir" };
            excluir.SetBinding(System.Windows.Controls.Button.CommandProperty, "ExcludeItemFromEcommerce");
            excluir.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, new Binding("SelectedItem") { Source = adicionados });
            var endereco = new TextBlock();
            endereco.SetBinding(TextBlock.TextProperty, new Binding("SelectedAddress.Street") { StringFormat = "Endereço: {0}" });
            var enderecos = new System.Windows.Controls.Button { Content = "Endereço" };
            enderecos.SetBinding(System.Windows.Controls.Button.CommandProperty, "DisplayEccomerceAddress");
            var frete = new TextBlock();
            frete.SetBinding(TextBlock.TextProperty, new Binding("SelectedLogisticInfo") { StringFormat = "Frete: {0}" });
            var simular = new System.Windows.Controls.Button { Content = "Frete" };
            simular.SetBinding(System.Windows.Controls.Button.CommandProperty, "DisplayEcommerceSimulate");
            SetFields(sku, pesquisar, estoque, adicionar, adicionados, excluir, endereco, enderecos, frete, simular);
        }
    }
}

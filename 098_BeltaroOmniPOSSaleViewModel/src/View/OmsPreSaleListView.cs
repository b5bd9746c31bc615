using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's OmsPreSaleListView, with its own view model (the OMS order lookup fills
    /// it): the heading (the customer's document the orders are for, or the multiple order's
    /// identifier, each where its visibility shows it, and the count), the OMS orders
    /// (OmsPreSaleList, its list view ObjOmsPreSaleListView as Loaded finds it), the one chosen is
    /// SelectedOmsPreSale, which OK picks.
    /// </summary>
    public class OmsPreSaleListView : DialogControl
    {
        public OmsPreSaleListView()
        {
            var viewModel = new OmsPreSaleListViewModel();
            DataContext = viewModel;
            Title = "Pedidos OMS";
            var cpfCnpj = new TextBlock();
            cpfCnpj.SetBinding(TextBlock.TextProperty, new MultiBinding { StringFormat = "{0}{1}", Bindings = { new Binding("CpfCnpjMessage"), new Binding("CpfCnpj") } });
            cpfCnpj.SetBinding(VisibilityProperty, "StackPanelVisibilityCpfCnpj");
            var multiplos = new TextBlock();
            multiplos.SetBinding(TextBlock.TextProperty, new MultiBinding { StringFormat = "{0}{1}", Bindings = { new Binding("MultiplosFulFillmentsMessage"), new Binding("PedidoMultiplosFulFillments") } });
            multiplos.SetBinding(VisibilityProperty, "StackPanelVisibilityMultiplosFulFillments");
            var quantidade = new TextBlock();
            quantidade.SetBinding(TextBlock.TextProperty, new MultiBinding { StringFormat = "{0}{1}", Bindings = { new Binding("QtdMessage"), new Binding("Qtd") } });
            var columns = new GridView();
            columns.Columns.Add(new GridViewColumn { Header = "Pedido", DisplayMemberBinding = new Binding("NumeroPedido") });
            columns.Columns.Add(new GridViewColumn { Header = "Data", DisplayMemberBinding = new Binding("DataPedido") { StringFormat = "d" } });
            columns.Columns.Add(new GridViewColumn { Header = "Cliente", DisplayMemberBinding = new Binding("NomeClienteVarejo") });
            columns.Columns.Add(new GridViewColumn { Header = "Valor", DisplayMemberBinding = new Binding("ValorTotalLiquido") { StringFormat = "N2" } });
            var orders = new ListView { View = columns, MinHeight = 150 };
            orders.SetBinding(ItemsControl.ItemsSourceProperty, "OmsPreSaleList");
            orders.SetBinding(Selector.SelectedItemProperty, "SelectedOmsPreSale");
            NameScope.SetNameScope(this, new NameScope());
            RegisterName("ObjOmsPreSaleListView", orders);
            Loaded += (sender, e) => viewModel.Loaded.Execute(this);
            SetFields(cpfCnpj, multiplos, quantidade, orders);
        }
    }
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>
    /// The list of pre-sales to pick from, with its own view model (PreSaleListNew fills it): the
    /// counts of pre-sales, OMS orders and DAVs, the terminals whose orders are listed
    /// (PreSaleListCount; those unchecked are left out when Refresh loads the list again through the
    /// RefreshPreSale of the shopping cart that filled it, which it names without notice, so the
    /// button reads it when pressed), the pre-sales (PreSaleList, its list view
    /// ObjPreSaleListView as Loaded finds it), the one chosen is SelectedPreSale, or the one whose
    /// identifier is typed (RequestIdentifier); OK loads it into the operation.
    /// </summary>
    public class PreSaleListView : DialogControl
    {
        public PreSaleListView()
        {
            var viewModel = new PreSaleListViewModel();
            DataContext = viewModel;
            Title = "Pré-atendimentos";
            var totals = new TextBlock();
            totals.SetBinding(TextBlock.TextProperty, new MultiBinding { StringFormat = "Pré-atendimentos: {0}  OMS: {1}  DAV: {2}", Bindings = { new Binding("TotalPreSale"), new Binding("TotalOms"), new Binding("TotalDav") } });
            var terminal = new FrameworkElementFactory(typeof(CheckBox));
            terminal.SetBinding(ContentControl.ContentProperty, new Binding("DescTerminal"));
            terminal.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IndicaSelecionada"));
            terminal.SetBinding(IsEnabledProperty, new Binding("FiltroHabilitado"));
            var terminals = new ItemsControl { ItemTemplate = new DataTemplate { VisualTree = terminal } };
            terminals.SetBinding(ItemsControl.ItemsSourceProperty, "PreSaleListCount");
            var refresh = new System.Windows.Controls.Button { Content = "Atualizar" };
            refresh.Click += (sender, e) => viewModel.ViewModel?.RefreshPreSale?.Execute(null);
            var columns = new GridView();
            columns.Columns.Add(new GridViewColumn { Header = "Número", DisplayMemberBinding = new Binding("NumeroPedido") });
            columns.Columns.Add(new GridViewColumn { Header = "Data", DisplayMemberBinding = new Binding("DataPedido") { StringFormat = "d" } });
            columns.Columns.Add(new GridViewColumn { Header = "Cliente", DisplayMemberBinding = new Binding("NomeClienteVarejo") });
            columns.Columns.Add(new GridViewColumn { Header = "Valor", DisplayMemberBinding = new Binding("ValorTotalLiquido") { StringFormat = "N2" } });
            columns.Columns.Add(new GridViewColumn { Header = "Terminal", DisplayMemberBinding = new Binding("DescTerminal") });
            var preSales = new ListView { View = columns, MinHeight = 150 };
            preSales.SetBinding(ItemsControl.ItemsSourceProperty, "PreSaleList");
            preSales.SetBinding(Selector.SelectedItemProperty, "SelectedPreSale");
            var identifier = new TextBox();
            identifier.SetBinding(TextBox.TextProperty, new Binding("RequestIdentifier") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            NameScope.SetNameScope(this, new NameScope());
            RegisterName("ObjPreSaleListView", preSales);
            Loaded += (sender, e) => viewModel.Loaded.Execute(this);
            SetFields(totals, terminals, refresh, preSales, new TextBlock { Text = "Identificação" }, identifier);
        }
    }
}

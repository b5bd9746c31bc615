using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's SaleExchangeStoresUXView on the sale's view model (the one that opens it
    /// and holds its data), for the exchange between stores: the stores searched, by state (LxUF
    /// among LxUfList) and, where set, the same city (IndicaMesmaCidadeOrigemLoja) through the store
    /// button (its LabelTextBuscaLojas; ProdutoDevolucaoBuscaPesquisaCmd with "buscarlojas", which
    /// opens this dialog as DisplayLojasUX to choose among them), the stores found (LojasTroca),
    /// Select makes the one chosen the store of the exchange (SelecionaLoja, its
    /// LojasTrocaSelecionada, which OK requires where DisplayLojasUX opens it); and the returned
    /// item's sale of origin as SaleItemSourceView searches it, the item returned chosen among the
    /// items found (ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX).
    /// </summary>
    public class SaleExchangeStoresUXView : DialogControl
    {
        public SaleExchangeStoresUXView()
        {
            Title = "Troca entre lojas";
            var uf = new ComboBox { DisplayMemberPath = "Value", SelectedValuePath = "Key" };
            uf.SetBinding(ItemsControl.ItemsSourceProperty, "LxUfList");
            uf.SetBinding(Selector.SelectedValueProperty, "LxUF");
            var mesmaCidade = new CheckBox { Content = "Mesma cidade da loja" };
            mesmaCidade.SetBinding(ToggleButton.IsCheckedProperty, "IndicaMesmaCidadeOrigemLoja");
            var buscarLojas = new System.Windows.Controls.Button { CommandParameter = "buscarlojas" };
            buscarLojas.SetBinding(ContentControl.ContentProperty, "LabelTextBuscaLojas");
            buscarLojas.SetBinding(System.Windows.Controls.Button.CommandProperty, "ProdutoDevolucaoBuscaPesquisaCmd");
            var columns = new GridView();
            columns.Columns.Add(new GridViewColumn { Header = "Loja", DisplayMemberBinding = new Binding("codLoja") });
            columns.Columns.Add(new GridViewColumn { Header = "Descrição", DisplayMemberBinding = new Binding("descLoja") });
            columns.Columns.Add(new GridViewColumn { Header = "Cidade", DisplayMemberBinding = new Binding("municipio") });
            columns.Columns.Add(new GridViewColumn { Header = "UF", DisplayMemberBinding = new Binding("UF") });
            var lojas = new ListView { View = columns, MinHeight = 100 };
            lojas.SetBinding(ItemsControl.ItemsSourceProperty, "LojasTroca");
            var selecionar = new System.Windows.Controls.Button { Content = "Selecionar loja" };
            selecionar.SetBinding(System.Windows.Controls.Button.CommandProperty, "SelecionaLoja");
            selecionar.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, new Binding("SelectedItem") { Source = lojas });
            var fields = SaleItemSourceView.SourceFields(this, "ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX");
            fields.InsertRange(0, new UIElement[] { new TextBlock { Text = "UF" }, uf, mesmaCidade, buscarLojas, lojas, selecionar });
            SetFields(fields.ToArray());
        }
    }
}

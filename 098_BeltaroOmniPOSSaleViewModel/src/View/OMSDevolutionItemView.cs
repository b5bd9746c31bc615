using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The items of an OMS return, on the sale's view model (the one that opens it and holds its
    /// data): the order's lines that can be returned (OmsOrderToReturnList), the product's code and
    /// quantity (OMSBarCode, OMSQuantity), which Incluir adds (ConfirmOMSDevolution), and the items
    /// added (OmsOrderToReturnAddedList), of which Excluir drops the one chosen
    /// (ExcludeFromOmsOrderToReturnAdded). OK adds the code still typed (OMSDevolutionItem's
    /// DialogClosing).
    /// </summary>
    public class OMSDevolutionItemView : DialogControl
    {
        public OMSDevolutionItemView()
        {
            Title = "Itens da devolução OMS";
            var linhasColumns = new GridView();
            linhasColumns.Columns.Add(new GridViewColumn { Header = "SKU", DisplayMemberBinding = new Binding("SKU") });
            linhasColumns.Columns.Add(new GridViewColumn { Header = "GTIN", DisplayMemberBinding = new Binding("GtinDevolucaoOMS") });
            linhasColumns.Columns.Add(new GridViewColumn { Header = "Qtde", DisplayMemberBinding = new Binding("QtdeParaDevolucao") });
            linhasColumns.Columns.Add(new GridViewColumn { Header = "Preço", DisplayMemberBinding = new Binding("PrecoLiquido") { StringFormat = "N2" } });
            var linhas = new ListView { View = linhasColumns, MinHeight = 100 };
            linhas.SetBinding(ItemsControl.ItemsSourceProperty, "OmsOrderToReturnList");
            var codigo = new TextBox { MinWidth = 200 };
            codigo.SetBinding(TextBox.TextProperty, new Binding("OMSBarCode") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            var quantidade = new TextBox();
            quantidade.SetBinding(TextBox.TextProperty, "OMSQuantity");
            var incluir = new System.Windows.Controls.Button { Content = "Incluir" };
            incluir.SetBinding(System.Windows.Controls.Button.CommandProperty, "ConfirmOMSDevolution");
            var adicionadosColumns = new GridView();
            adicionadosColumns.Columns.Add(new GridViewColumn { Header = "SKU", DisplayMemberBinding = new Binding("CodSku") });
            adicionadosColumns.Columns.Add(new GridViewColumn { Header = "Descrição", DisplayMemberBinding = new Binding("SkuAdded") });
            adicionadosColumns.Columns.Add(new GridViewColumn { Header = "Qtde", DisplayMemberBinding = new Binding("QtdeAdded") });
            adicionadosColumns.Columns.Add(new GridViewColumn { Header = "Total", DisplayMemberBinding = new Binding("TotalPriceAdded") { StringFormat = "N2" } });
            var adicionados = new ListView { View = adicionadosColumns, MinHeight = 100 };
            adicionados.SetBinding(ItemsControl.ItemsSourceProperty, "OmsOrderToReturnAddedList");
            var excluir = new System.Windows.Controls.Button { Content = "Excluir" };
            excluir.SetBinding(System.Windows.Controls.Button.CommandProperty, "ExcludeFromOmsOrderToReturnAdded");
            excluir.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, new Binding("SelectedItem") { Source = adicionados });
            SetFields(linhas, new TextBlock { Text = "Código do produto" }, codigo,
                new TextBlock { Text = "Quantidade" }, quantidade, incluir, adicionados, excluir);
        }
    }
}

using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The freight options of the online order, on the EcommerceSimulateViewModel that the stock's
    /// DisplayEcommerceSimulate opens it with: the items added (EcommerceSimulateAddedList) and the
    /// options answered (LogisticsInfo); Selecionar takes the one chosen (SelectLogisticInfo) and
    /// Desmarcar drops it (UnSelectLogisticInfo). The option taken goes to the order as the dialog
    /// closes, by OK or Cancel (DisplayEcommerceSimulateCommand's DialogClosing).
    /// </summary>
    public class EcommerceSimulateView : DialogControl
    {
        public EcommerceSimulateView()
        {
            Title = "Frete";
            var itensColumns = new GridView();
            itensColumns.Columns.Add(new GridViewColumn { Header = "SKU", DisplayMemberBinding = new Binding("SkuAdded") });
            itensColumns.Columns.Add(new GridViewColumn { Header = "Qtde", DisplayMemberBinding = new Binding("QtdeAdded") });
            itensColumns.Columns.Add(new GridViewColumn { Header = "Preço", DisplayMemberBinding = new Binding("PriceAdded") { StringFormat = "N2" } });
            var itens = new ListView { View = itensColumns, MinHeight = 100 };
            itens.SetBinding(ItemsControl.ItemsSourceProperty, "EcommerceSimulateAddedList");
            var opcoes = new ListBox { MinHeight = 100 };
            opcoes.SetBinding(ItemsControl.ItemsSourceProperty, "LogisticsInfo");
            var selecionar = new System.Windows.Controls.Button { Content = "Selecionar" };
            selecionar.SetBinding(System.Windows.Controls.Button.CommandProperty, "SelectLogisticInfo");
            selecionar.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, new Binding("SelectedItem") { Source = opcoes });
            var desmarcar = new System.Windows.Controls.Button { Content = "Desmarcar" };
            desmarcar.SetBinding(System.Windows.Controls.Button.CommandProperty, "UnSelectLogisticInfo");
            var escolhido = new TextBlock();
            escolhido.SetBinding(TextBlock.TextProperty, new Binding("SelectedLogisticInfo") { StringFormat = "Frete: {0}" });
            SetFields(itens, opcoes, selecionar, desmarcar, escolhido);
        }
    }
}

using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's list of finished, suspended or cancelled sales, with its own view model
    /// (the sale list's DialogCreated fills it): its title, the sales (SaleList), the one chosen is
    /// SelectedSale; Load makes it the screen's sale and closes the dialog (LoadSale, with the
    /// dialog as its parameter). Only Cancel leaves it.
    /// </summary>
    public class SaleListView : DialogControl
    {
        public SaleListView()
        {
            DataContext = new Beltaro.OmniPOS.Sale.ViewModel.SaleListViewModel();
            SetBinding(TitleProperty, "Title");
            OnlyCancelButton = true;
            var columns = new GridView();
            columns.Columns.Add(new GridViewColumn { Header = "Número", DisplayMemberBinding = new Binding("NumeroAtendimento") });
            columns.Columns.Add(new GridViewColumn { Header = "Data", DisplayMemberBinding = new Binding("DataAtendimento") });
            columns.Columns.Add(new GridViewColumn { Header = "Cliente", DisplayMemberBinding = new Binding("NomeClienteVarejo") });
            columns.Columns.Add(new GridViewColumn { Header = "Total", DisplayMemberBinding = new Binding("ValorTotal") { StringFormat = "N2" } });
            var sales = new ListView { View = columns, MinHeight = 150 };
            sales.SetBinding(ItemsControl.ItemsSourceProperty, "SaleList");
            sales.SetBinding(Selector.SelectedItemProperty, "SelectedSale");
            var load = new System.Windows.Controls.Button { Content = "Carregar", CommandParameter = this };
            load.SetBinding(System.Windows.Controls.Button.CommandProperty, "LoadSale");
            SetFields(sales, load);
        }
    }
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.CashManagement.View
{
    /// <summary>
    /// The documents' reprinting dialog, on the view model that opens it
    /// (ReprintingDocumentViewModel): the day and the customer (searched), the sales' documents of
    /// that day found, each opened (OpenPopupDocumentCmd with its row: a file is opened, a text
    /// shown in the ContentPopup the command looks for, where Imprimir prints it); the filters
    /// cleared.
    /// </summary>
    public class ReprintingDocumentView : DialogControl
    {
        public ReprintingDocumentView()
        {
            Title = "Reimpressão de documentos";
            NameScope.SetNameScope(this, new NameScope());
            var filters = new WrapPanel();
            var date = new DatePicker();
            date.SetBinding(DatePicker.SelectedDateProperty, "DateFilter");
            filters.Children.Add(date);
            foreach (var field in new[] { new[] { "CPF/CNPJ", "CustomerDocument" }, new[] { "Cliente", "CustomerName" } })
            {
                filters.Children.Add(new TextBlock { Text = field[0] });
                var text = new TextBox { MinWidth = 120 };
                text.SetBinding(TextBox.TextProperty, field[1]);
                filters.Children.Add(text);
            }
            foreach (var button in new[] { new[] { "Buscar cliente", "SearchFilterCustomerCmd" }, new[] { "Pesquisar", "FindSaleCmd" }, new[] { "Limpar", "ClearFiltersSalesCmd" } })
            {
                var control = new System.Windows.Controls.Button { Content = button[0] };
                control.SetBinding(ButtonBase.CommandProperty, button[1]);
                filters.Children.Add(control);
            }

            var open = new FrameworkElementFactory(typeof(System.Windows.Controls.Button));
            open.SetValue(ContentControl.ContentProperty, "Abrir");
            open.SetBinding(ButtonBase.CommandProperty, new Binding("DataContext.OpenPopupDocumentCmd") { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ListView), 1) });
            open.SetBinding(ButtonBase.CommandParameterProperty, new Binding { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ListViewItem), 1) });
            var columns = new GridView();
            columns.Columns.Add(new GridViewColumn { CellTemplate = new DataTemplate { VisualTree = open } });
            columns.Columns.Add(new GridViewColumn { Header = "Data", DisplayMemberBinding = new Binding("DataAtendimento") });
            columns.Columns.Add(new GridViewColumn { Header = "Documento", DisplayMemberBinding = new Binding("DescTipoDocumento") });
            var documents = new ListView { View = columns, MinHeight = 200 };
            documents.SetBinding(ItemsControl.ItemsSourceProperty, "Documents");
            documents.SetBinding(Selector.SelectedItemProperty, "SelectedDocument");

            var content = new TextBox { IsReadOnly = true, AcceptsReturn = true, MinWidth = 400, MinHeight = 300, VerticalScrollBarVisibility = ScrollBarVisibility.Auto, FontFamily = new System.Windows.Media.FontFamily("Courier New") };
            content.SetBinding(TextBox.TextProperty, "SelectedDocument.ConteudoDocumento");
            var print = new System.Windows.Controls.Button { Content = "Imprimir" };
            print.SetBinding(ButtonBase.CommandProperty, "PrintDocumentCmd");
            var popupContent = new StackPanel { Background = System.Windows.SystemColors.WindowBrush };
            popupContent.Children.Add(content);
            popupContent.Children.Add(print);
            var popup = new Popup { Child = popupContent, StaysOpen = false, PlacementTarget = documents };
            RegisterName("ContentPopup", popup);

            var panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(filters);
            panel.Children.Add(documents);
            panel.Children.Add(popup);
            Content = panel;
        }
    }
}

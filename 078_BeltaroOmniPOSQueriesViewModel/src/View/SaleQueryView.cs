using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.Queries.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Queries.View
{
    /// <summary>
    /// The sales query's dialog, with its own view model: the period and the filters (number,
    /// counter, customer, by terminal and operator), the customer's search, the search of the sales
    /// (FindSale) and of the period's summaries (SearchSale), the filters cleared; its tabs
    /// (TabCommand, SelectedTabIndex) show the sales and the summaries by salesman, payment type,
    /// card administrator and day, each column header sorting its list; closing it empties the lists
    /// (DialogClosing).
    /// </summary>
    public class SaleQueryView : DialogControl
    {
        public SaleQueryView()
        {
            var viewModel = new SaleQueryViewModel();
            DataContext = viewModel;
            Title = "Consulta de vendas";
            OnlyCancelButton = true;
            Closing += (sender, e) => viewModel.DialogClosing.Execute(null);

            var filters = new WrapPanel { MaxWidth = 900 };
            foreach (var date in new[] { "StartDate", "EndDate" })
            {
                var picker = new DatePicker();
                picker.SetBinding(DatePicker.SelectedDateProperty, date);
                filters.Children.Add(picker);
            }
            foreach (var field in new[] { new[] { "Atendimento", "SaleNumber" }, new[] { "COO", "OperationCounter" }, new[] { "CPF/CNPJ", "CustomerDocument" }, new[] { "Cliente", "CustomerName" } })
            {
                filters.Children.Add(new TextBlock { Text = field[0] });
                var text = new TextBox { Name = field[1], MinWidth = 100 };
                text.SetBinding(TextBox.TextProperty, field[1]);
                filters.Children.Add(text);
            }
            foreach (var check in new[] { new[] { "Por terminal", "GroupByTerminal" }, new[] { "Por operador", "GroupByOperator" } })
            {
                var box = new CheckBox { Content = check[0] };
                box.SetBinding(ToggleButton.IsCheckedProperty, check[1]);
                filters.Children.Add(box);
            }
            foreach (var button in new[] { new[] { "Buscar cliente", "SearchCustomer" }, new[] { "Pesquisar", "FindSale" }, new[] { "Resumos do período", "SearchSale" }, new[] { "Limpar", "ClearFilters" } })
            {
                var control = new System.Windows.Controls.Button { Content = button[0], Name = button[1] };
                control.SetBinding(System.Windows.Controls.Button.CommandProperty, button[1]);
                filters.Children.Add(control);
            }

            var tabs = new TabControl { MinHeight = 250, MaxWidth = 900 };
            tabs.Items.Add(Tab("Vendas", List("SearchSales", "SelectedSale", "SortSales", "Terminal|CodTerminal", "Operador|NomeOperadorCaixa", "Data|DataAtendimentoConsulta", "Atendimento|NumeroAtendimento", "COO|CooString", "Cliente|NomeClienteVarejo", "CPF/CNPJ|CpfCnpj", "Qtde|QtdeTotal", "Desconto|Desconto", "Acréscimo|Acrescimo", "Total|ValorTotal", "Operação|OperacaoVenda")));
            tabs.Items.Add(Tab("Vendedores", List("Salesmen", null, "SortSalesmen", "Vendedor|NomeVendedor", "Atendimentos|QtdeAtendimentos", "Qtde|QtdeTotal", "Total|ValorTotal")));
            tabs.Items.Add(Tab("Pagamentos", List("PaymentTypes", null, "SortPaymentTypes", "Tipo|DescTipoPgto", "Pagamentos|QtdePagamentos", "Valor|Valor")));
            tabs.Items.Add(Tab("Administradoras", List("Cardholders", null, "SortCardholders", "Administradora|DescAdmCartao", "Pagamentos|QtdePagamentos", "Valor|Valor")));
            tabs.Items.Add(Tab("Resumo", List("SalesSummary", null, "SortSalesSummary", "Data|DataAtendimentoConsulta", "Terminal|CodTerminal", "Atendimentos|QtdeAtendimentos", "Qtde|QtdeTotal", "Desconto|Desconto", "Acréscimo|Acrescimo", "Total|ValorTotal")));
            tabs.SetBinding(Selector.SelectedIndexProperty, new Binding("SelectedTabIndex") { Mode = BindingMode.OneWay });
            tabs.SelectionChanged += (sender, e) =>
            {
                if (e.OriginalSource == tabs && tabs.SelectedIndex != viewModel.SelectedTabIndex)
                    viewModel.TabCommand.Execute(tabs.SelectedIndex);
            };

            SetFields(filters, tabs);
        }

        private static TabItem Tab(string header, UIElement content)
        {
            return new TabItem { Header = header, Content = content };
        }

        /// <summary>A list of the view model's items; each column's header sorts it by its field (the sort command's parameter).</summary>
        private static ListView List(string items, string selected, string sort, params string[] columns)
        {
            var view = new GridView();
            foreach (var column in columns)
            {
                var parts = column.Split('|');
                var header = new GridViewColumnHeader { Content = parts[0], CommandParameter = parts[1] };
                header.SetBinding(ButtonBase.CommandProperty, sort);
                view.Columns.Add(new GridViewColumn { Header = header, DisplayMemberBinding = new Binding(parts[1]) });
            }
            var list = new ListView { View = view };
            list.SetBinding(ItemsControl.ItemsSourceProperty, items);
            if (selected != null)
                list.SetBinding(Selector.SelectedItemProperty, selected);
            return list;
        }
    }
}

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's BillView on the sale's view model (the one that opens it and holds its
    /// data): the total and what is left to pay, the amount to pay (none: what is left), and the
    /// store's payment types; Pay takes the chosen one (PaymentButtonPressed), the digital wallet
    /// pays it through a wallet (DisplayWalletSelection), and the sale paid in full is finished and
    /// the dialog closed by the view model. The payments taken: the one chosen removed
    /// (RemovePaymentItem), the last undone (UndoLastPayment), or all cancelled with the discounts
    /// their payment methods granted (CancelPayment). The chosen condition's instalments: the
    /// first taken and its due date field (OnEnterPaymentDetail, OnEnterPaymentDetailValue), and
    /// the date's calendar (OnEnterShowPopupStartDatePicker). The sale's promotions: the payment
    /// types one takes (OpenPopupPaymentInformation, in PaymentInformationPopup). Only Cancel
    /// leaves it.
    /// </summary>
    public class BillView : DialogControl
    {
        public BillView()
        {
            Title = "Pagamento";
            OnlyCancelButton = true;
            NameScope.SetNameScope(this, new NameScope());
            var total = new TextBlock();
            total.SetBinding(TextBlock.TextProperty, new Binding("ValorAPagar") { StringFormat = "Total: {0:N2}" });
            var saldo = new TextBlock();
            saldo.SetBinding(TextBlock.TextProperty, new Binding("SaldoAPagar") { StringFormat = "A pagar: {0:N2}" });
            var valor = new TextBox();
            valor.SetBinding(TextBox.TextProperty, "CurrentSale.ValorPagamento");
            var tipos = new ListBox { DisplayMemberPath = "DescTipoPgto", MinHeight = 100 };
            tipos.SetBinding(ItemsControl.ItemsSourceProperty, "AvailablePaymentTypes");
            var pagar = new System.Windows.Controls.Button { Content = "Pagar" };
            pagar.SetBinding(System.Windows.Controls.Button.CommandProperty, "PaymentButtonPressed");
            pagar.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, new Binding("SelectedItem") { Source = tipos });
            var carteira = new System.Windows.Controls.Button { Content = "Carteira digital" };
            carteira.SetBinding(System.Windows.Controls.Button.CommandProperty, "DisplayWalletSelection");
            carteira.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, new Binding("SelectedItem") { Source = tipos });

            var pagamentoColumns = new GridView();
            pagamentoColumns.Columns.Add(new GridViewColumn { Header = "Pagamento", DisplayMemberBinding = new Binding("DescTipoPgto") });
            pagamentoColumns.Columns.Add(new GridViewColumn { Header = "Parcela", DisplayMemberBinding = new Binding("Parcela") });
            pagamentoColumns.Columns.Add(new GridViewColumn { Header = "Valor", DisplayMemberBinding = new Binding("Valor") { StringFormat = "N2" } });
            var pagamentos = new ListView { View = pagamentoColumns, MinHeight = 80 };
            pagamentos.SetBinding(ItemsControl.ItemsSourceProperty, "CurrentSale.LjvAtendimentoPgtoList");
            var remover = new System.Windows.Controls.Button { Content = "Remover pagamento" };
            remover.SetBinding(System.Windows.Controls.Button.CommandProperty, "RemovePaymentItem");
            remover.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, new Binding("SelectedItem") { Source = pagamentos });
            var desfazer = new System.Windows.Controls.Button { Content = "Desfazer último pagamento" };
            desfazer.SetBinding(System.Windows.Controls.Button.CommandProperty, "UndoLastPayment");
            var cancelar = new System.Windows.Controls.Button { Content = "Cancelar pagamentos", CommandParameter = true };
            cancelar.SetBinding(System.Windows.Controls.Button.CommandProperty, "CancelPayment");

            var parcelas = new ListView { ItemTemplate = InstallmentTemplate(), MinHeight = 60 };
            parcelas.SetBinding(ItemsControl.ItemsSourceProperty, "SelectedCondition.LjvCondicaoPagamentoParcelaList");
            parcelas.SetBinding(Selector.SelectedItemProperty, "SelectedInstallment");

            var promocoes = new ListView { ItemTemplate = PromotionTemplate(), MinHeight = 40 };
            promocoes.SetBinding(ItemsControl.ItemsSourceProperty, "CurrentSale.PromotionList");
            var formasDaPromocao = new ListBox { DisplayMemberPath = "LjvTipoPgtoRef.DescTipoPgto", MinWidth = 150 };
            formasDaPromocao.SetBinding(ItemsControl.ItemsSourceProperty, "CurrentSale.SelectedPromotion.PrmPromocaoFiltroTipoPgtoList");
            var informacaoPagamento = new Popup { Child = new Border { Child = formasDaPromocao, Background = SystemColors.WindowBrush, BorderThickness = new Thickness(1), BorderBrush = SystemColors.WindowFrameBrush }, PlacementTarget = promocoes, StaysOpen = false };
            RegisterName("PaymentInformationPopup", informacaoPagamento);

            SetFields(total, saldo, valor, tipos, pagar, carteira, pagamentos, remover, desfazer, cancelar, parcelas, promocoes, informacaoPagamento);
        }

        /// <summary>
        /// An instalment of the chosen condition: its number, its due date (DataVencimento), the
        /// buttons that take the condition's first instalment and go to its due date (the list
        /// is their parameter), and the one that opens the date's calendar.
        /// </summary>
        private static DataTemplate InstallmentTemplate()
        {
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            var parcela = new FrameworkElementFactory(typeof(TextBlock));
            parcela.SetBinding(TextBlock.TextProperty, new Binding("Parcela") { StringFormat = "{0}ª " });
            panel.AppendChild(parcela);
            var data = new FrameworkElementFactory(typeof(DatePicker), "DataVencimento");
            data.SetBinding(DatePicker.SelectedDateProperty, new Binding("Vencimento"));
            panel.AppendChild(data);
            foreach (var detalhe in new[] { new[] { "Vencimento", "OnEnterPaymentDetail" }, new[] { "Valor", "OnEnterPaymentDetailValue" } })
            {
                var botao = new FrameworkElementFactory(typeof(System.Windows.Controls.Button));
                botao.SetValue(ContentControl.ContentProperty, detalhe[0]);
                botao.SetBinding(System.Windows.Controls.Button.CommandProperty, new Binding("DataContext." + detalhe[1]) { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ListView), 1) });
                botao.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, new Binding { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ListView), 1) });
                panel.AppendChild(botao);
            }
            var calendario = new FrameworkElementFactory(typeof(System.Windows.Controls.Button));
            calendario.SetValue(ContentControl.ContentProperty, "Calendário");
            calendario.SetBinding(System.Windows.Controls.Button.CommandProperty, new Binding("DataContext.OnEnterShowPopupStartDatePicker") { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ListView), 1) });
            calendario.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, new Binding { ElementName = "DataVencimento" });
            panel.AppendChild(calendario);
            return new DataTemplate { VisualTree = panel };
        }

        /// <summary>A promotion of the sale, whose button shows the payment types it takes (its row, a ListViewItem, is the parameter).</summary>
        private static DataTemplate PromotionTemplate()
        {
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            var descricao = new FrameworkElementFactory(typeof(TextBlock));
            descricao.SetBinding(TextBlock.TextProperty, new Binding("DescPromocao"));
            panel.AppendChild(descricao);
            var pagamento = new FrameworkElementFactory(typeof(System.Windows.Controls.Button));
            pagamento.SetValue(ContentControl.ContentProperty, "Formas de pagamento");
            pagamento.SetBinding(System.Windows.Controls.Button.CommandProperty, new Binding("DataContext.OpenPopupPaymentInformation") { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ListView), 1) });
            pagamento.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, new Binding { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(ListViewItem), 1) });
            panel.AppendChild(pagamento);
            return new DataTemplate { VisualTree = panel };
        }
    }
}

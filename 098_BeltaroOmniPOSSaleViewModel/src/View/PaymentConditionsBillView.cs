using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's payment where a payment condition is required (OBRIGA_CONDICAO_PGTO), on
    /// the sale's view model (the one that opens it and holds its data), as BillView: the total and
    /// what is left to pay, the amount to pay (none: what is left), and the store's payment types;
    /// Pay takes the chosen one (PaymentButtonPressed), whose condition (the custom payment's, where
    /// the type has several) and instalment are shown (SelectedCondition, SelectedInstallment). The
    /// payments taken (the sale's LjvAtendimentoPgtoList) are undone, the last one
    /// (UndoLastPayment), the one chosen (RemovePaymentItem) or all (CancelPayment). The sale paid
    /// in full is finished and the dialog closed by the view model. Only Cancel leaves it.
    /// </summary>
    public class PaymentConditionsBillView : DialogControl
    {
        public PaymentConditionsBillView()
        {
            Title = "Pagamento";
            OnlyCancelButton = true;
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
            var condicao = new TextBlock();
            condicao.SetBinding(TextBlock.TextProperty, new Binding("SelectedCondition.DescCondicaoPgto") { StringFormat = "Condição: {0}" });
            var parcela = new TextBlock();
            parcela.SetBinding(TextBlock.TextProperty, new Binding("SelectedInstallment.Parcela") { StringFormat = "Parcela: {0}" });
            var columns = new GridView();
            columns.Columns.Add(new GridViewColumn { Header = "Pagamento", DisplayMemberBinding = new Binding("DescTipoPgto") });
            columns.Columns.Add(new GridViewColumn { Header = "Valor", DisplayMemberBinding = new Binding("ValorPago") { StringFormat = "N2" } });
            var pagamentos = new ListView { View = columns, MinHeight = 80 };
            pagamentos.SetBinding(ItemsControl.ItemsSourceProperty, "CurrentSale.LjvAtendimentoPgtoList");
            var desfazer = new System.Windows.Controls.Button { Content = "Desfazer último pagamento" };
            desfazer.SetBinding(System.Windows.Controls.Button.CommandProperty, "UndoLastPayment");
            var remover = new System.Windows.Controls.Button { Content = "Remover pagamento" };
            remover.SetBinding(System.Windows.Controls.Button.CommandProperty, "RemovePaymentItem");
            remover.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, new Binding("SelectedItem") { Source = pagamentos });
            var cancelar = new System.Windows.Controls.Button { Content = "Cancelar pagamentos" };
            cancelar.SetBinding(System.Windows.Controls.Button.CommandProperty, "CancelPayment");
            SetFields(total, saldo, valor, tipos, pagar, condicao, parcela, pagamentos, desfazer, remover, cancelar);
        }
    }
}

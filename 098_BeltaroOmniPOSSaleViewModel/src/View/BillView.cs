using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's BillView on the sale's view model (the one that opens it and holds its
    /// data): the total and what is left to pay, the amount to pay (none: what is left), and the
    /// store's payment types; Pay takes the chosen one (PaymentButtonPressed), and the sale paid in
    /// full is finished and the dialog closed by the view model. Only Cancel leaves it.
    /// </summary>
    public class BillView : DialogControl
    {
        public BillView()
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
            SetFields(total, saldo, valor, tipos, pagar);
        }
    }
}

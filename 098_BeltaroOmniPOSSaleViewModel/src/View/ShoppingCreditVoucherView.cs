using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's ShoppingCreditVoucherView on the sale's view model (the one that opens it
    /// and holds its data): the sale's customer the credit voucher is for and its value (ValorVale),
    /// which OK requires (ShoppingCreditVoucherCommand's DialogClosing).
    /// </summary>
    public class ShoppingCreditVoucherView : DialogControl
    {
        public ShoppingCreditVoucherView()
        {
            Title = "Vale crédito";
            var cliente = new TextBlock();
            cliente.SetBinding(TextBlock.TextProperty, new Binding("CurrentSale.CurrentCustomer.RazaoSocialNomeCompleto") { StringFormat = "Cliente: {0}" });
            var valor = new TextBox();
            valor.SetBinding(TextBox.TextProperty, "ValorVale");
            SetFields(cliente, new TextBlock { Text = "Valor do vale" }, valor);
        }
    }
}

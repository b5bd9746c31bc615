using System.Windows.Controls;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's ShoppingVoucherView on the sale's view model (the one that opens it and
    /// holds its data): the value of the Omni voucher (ValorVale); OK, with a value, adds the
    /// voucher to the sale as its item (ShoppingVoucherCommand's DialogClosing and DialogClosed).
    /// </summary>
    public class ShoppingVoucherView : DialogControl
    {
        public ShoppingVoucherView()
        {
            Title = "Vale Omni";
            var valor = new TextBox();
            valor.SetBinding(TextBox.TextProperty, "ValorVale");
            SetFields(new TextBlock { Text = "Valor do vale" }, valor);
        }
    }
}

using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's SaleDiscountView on the sale's view model (the one that opens it and
    /// holds its data): the sale's total and the discount typed for the whole sale, a value
    /// (SaleDiscountValue) or a percent (SaleDiscountPercent, which wins when both are typed); OK
    /// gives it to the sale as its manual discount (DisplaySaleDiscount's DialogClosing).
    /// </summary>
    public class SaleDiscountView : DialogControl
    {
        public SaleDiscountView()
        {
            Title = "Desconto no atendimento";
            var total = new TextBlock();
            total.SetBinding(TextBlock.TextProperty, new Binding("CurrentSale.ValorTotal") { StringFormat = "Total: {0:N2}" });
            var valor = new TextBox();
            valor.SetBinding(TextBox.TextProperty, "SaleDiscountValue");
            var percentual = new TextBox();
            percentual.SetBinding(TextBox.TextProperty, "SaleDiscountPercent");
            SetFields(total, new TextBlock { Text = "Valor do desconto" }, valor, new TextBlock { Text = "Percentual do desconto" }, percentual);
        }
    }
}

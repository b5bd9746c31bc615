using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's InvoiceManualView on the sale's view model (the one that opens it and
    /// holds its data): the number of the manual invoice (NumberManualInvoice); OK hands it to the
    /// sale's pending invoice (CurrentSale_PendingInvoice).
    /// </summary>
    public class InvoiceManualView : DialogControl
    {
        public InvoiceManualView()
        {
            Title = "Nota fiscal manual";
            var numero = new TextBox { MinWidth = 200 };
            numero.SetBinding(TextBox.TextProperty, new Binding("NumberManualInvoice") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            SetFields(new TextBlock { Text = "Número da nota" }, numero);
        }
    }
}

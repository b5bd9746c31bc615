using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's InvoiceCancelReason on the sale's view model (the one that opens it and
    /// holds its data): the justification of the invoice's cancellation (InvoiceCancelReason); OK
    /// hands it, of 15 characters at least, to the cancellation (CurrentSale_RequestInvoiceCancelReason).
    /// </summary>
    public class InvoiceCancelReason : DialogControl
    {
        public InvoiceCancelReason()
        {
            Title = "Justificativa do cancelamento";
            var motivo = new TextBox { MinWidth = 300, MinHeight = 80, AcceptsReturn = true, TextWrapping = TextWrapping.Wrap };
            motivo.SetBinding(TextBox.TextProperty, new Binding("InvoiceCancelReason") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            SetFields(motivo);
        }
    }
}

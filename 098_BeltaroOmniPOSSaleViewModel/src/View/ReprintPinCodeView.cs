using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's ReprintPinCodeView on the sale's view model (the one that opens it and
    /// holds its data): the coupon (PinCodeCoo) and date (PinCodeDataAtendimento) of the sale whose
    /// PIN codes are printed again; OK asks the promotion service to print them
    /// (DisplayReprintPinCode's DialogClosing).
    /// </summary>
    public class ReprintPinCodeView : DialogControl
    {
        public ReprintPinCodeView()
        {
            Title = "Reimprimir PIN code";
            var coo = new TextBox();
            coo.SetBinding(TextBox.TextProperty, new Binding("PinCodeCoo") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            var data = new DatePicker();
            data.SetBinding(DatePicker.SelectedDateProperty, "PinCodeDataAtendimento");
            SetFields(new TextBlock { Text = "COO" }, coo, new TextBlock { Text = "Data do atendimento" }, data);
        }
    }
}

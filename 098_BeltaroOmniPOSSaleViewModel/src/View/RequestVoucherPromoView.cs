using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's RequestVoucherPromoView on the sale's view model (the one that opens it
    /// and holds its data): the voucher typed (the sale's CodigoVoucher); OK has the promotion
    /// engine check it and, valid, adds it to the sale's vouchers (Voucher's DialogClosing).
    /// </summary>
    public class RequestVoucherPromoView : DialogControl
    {
        public RequestVoucherPromoView()
        {
            Title = "Voucher";
            var codigo = new TextBox();
            codigo.SetBinding(TextBox.TextProperty, new Binding("CurrentSale.CodigoVoucher") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            SetFields(codigo);
        }
    }
}

using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's RequestCouponPromotionView on the sale's view model (the one that opens
    /// it and holds its data): the coupon typed (the sale's CodigoVoucher); OK has the promotion
    /// engine check it and, valid, look for the promotions with it (CupomPromocional's
    /// DialogClosing).
    /// </summary>
    public class RequestCouponPromotionView : DialogControl
    {
        public RequestCouponPromotionView()
        {
            Title = "Cupom promocional";
            var codigo = new TextBox();
            codigo.SetBinding(TextBox.TextProperty, new Binding("CurrentSale.CodigoVoucher") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            SetFields(codigo);
        }
    }
}

using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's RequestTagVoucherNewPromoView (the voucher's dialog with the promotion bot,
    /// HABILITA_PROMO_BOT) on the sale's view model (the one that opens it and holds its data): the
    /// voucher or tag typed (the sale's CodigoVoucher), Add gives it to the sale (AddVoucherTag),
    /// the vouchers and tags given (LstVouchers), Remove takes the one chosen off
    /// (RemoveVoucherTag); OK has the promotion engine check the code typed and, valid, adds it to
    /// the sale's vouchers (Voucher's DialogClosing).
    /// </summary>
    public class RequestTagVoucherNewPromoView : DialogControl
    {
        public RequestTagVoucherNewPromoView()
        {
            Title = "Voucher / Tag";
            var codigo = new TextBox();
            codigo.SetBinding(TextBox.TextProperty, new Binding("CurrentSale.CodigoVoucher") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            var add = new System.Windows.Controls.Button { Content = "Adicionar" };
            add.SetBinding(System.Windows.Controls.Button.CommandProperty, "AddVoucherTag");
            var vouchers = new ListBox { MinHeight = 100 };
            vouchers.SetBinding(ItemsControl.ItemsSourceProperty, "LstVouchers");
            var remove = new System.Windows.Controls.Button { Content = "Remover" };
            remove.SetBinding(System.Windows.Controls.Button.CommandProperty, "RemoveVoucherTag");
            remove.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, new Binding("SelectedItem") { Source = vouchers });
            SetFields(codigo, add, vouchers, remove);
        }
    }
}

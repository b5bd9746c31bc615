using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The digital wallets, on the ChooseTypePaymentWalletModel that DisplayWalletSelection opens
    /// it with: the amount to pay (TotalPayment) and the active card issuers that take digital
    /// wallets (AvailablePaymentWalletTypes), the one chosen is SelectedPaymentWalletType (its
    /// id); OK takes the payment with that issuer.
    /// </summary>
    public class ChooseTypePaymentWalletView : DialogControl
    {
        public ChooseTypePaymentWalletView()
        {
            SetBinding(TitleProperty, "Title");
            var valor = new TextBox();
            valor.SetBinding(TextBox.TextProperty, "TotalPayment");
            var carteiras = new ListBox { DisplayMemberPath = "Value", SelectedValuePath = "Key", MinHeight = 100 };
            carteiras.SetBinding(ItemsControl.ItemsSourceProperty, "AvailablePaymentWalletTypes");
            carteiras.SetBinding(Selector.SelectedValueProperty, "SelectedPaymentWalletType");
            SetFields(new TextBlock { Text = "Valor" }, valor, carteiras);
        }
    }
}

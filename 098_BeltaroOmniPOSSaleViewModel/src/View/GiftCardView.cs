using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's GiftCardView on the sale's view model (the one that opens it and holds
    /// its data), for a gift card's balance, load and activation: the card's number, value and
    /// password (GiftCardNumber, GiftCardValue, GiftCardPassword); OK shows the balance, or adds
    /// the card with its value to the sale (DisplayBalanceGift's, DisplayAddGift's and
    /// DisplayActivateGift's DialogClosing).
    /// </summary>
    public class GiftCardView : DialogControl
    {
        public GiftCardView()
        {
            Title = "Cartão presente";
            var numero = new TextBox { MinWidth = 200 };
            numero.SetBinding(TextBox.TextProperty, new Binding("GiftCardNumber") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            var valor = new TextBox();
            valor.SetBinding(TextBox.TextProperty, "GiftCardValue");
            var senha = new TextBox();
            senha.SetBinding(TextBox.TextProperty, new Binding("GiftCardPassword") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            SetFields(new TextBlock { Text = "Número do cartão" }, numero,
                new TextBlock { Text = "Valor" }, valor,
                new TextBlock { Text = "Senha" }, senha);
        }
    }
}

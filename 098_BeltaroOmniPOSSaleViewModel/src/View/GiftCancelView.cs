using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's GiftCancelView on the sale's view model (the one that opens it and holds
    /// its data): the number of one of the sale's gift cards (GiftCardNumber); OK cancels that
    /// card's item (DisplayCancelGift's DialogClosing).
    /// </summary>
    public class GiftCancelView : DialogControl
    {
        public GiftCancelView()
        {
            Title = "Cancelar cartão presente";
            var numero = new TextBox { MinWidth = 200 };
            numero.SetBinding(TextBox.TextProperty, new Binding("GiftCardNumber") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            SetFields(new TextBlock { Text = "Número do cartão" }, numero);
        }
    }
}

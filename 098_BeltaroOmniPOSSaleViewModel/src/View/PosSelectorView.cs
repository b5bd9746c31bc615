using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's PosSelectorView on its own view model, which the sale's POS selector
    /// request hands to the dialog (PosSelectorViewModel): the store's POS terminals
    /// (PaymentPOSList), the one chosen is PaymentPOSItem, whose description and serial OK gives to
    /// the payment.
    /// </summary>
    public class PosSelectorView : DialogControl
    {
        public PosSelectorView()
        {
            Title = "Equipamento POS";
            var terminals = new ListBox { DisplayMemberPath = "Descricao", MinHeight = 120 };
            terminals.SetBinding(ItemsControl.ItemsSourceProperty, "PaymentPOSList");
            terminals.SetBinding(Selector.SelectedItemProperty, "PaymentPOSItem");
            SetFields(terminals);
        }
    }
}

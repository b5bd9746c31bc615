using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.CashManagement.View
{
    /// <summary>
    /// The balance transfer between self-checkout operators, on the view model that opens it (the
    /// self-checkout tab's): the operator who receives it among the others with an open period
    /// (OperatorsOpened, CurrentOperatorToTransfer) and the amount (ValueTransfer); OK registers it.
    /// </summary>
    public class CashRegisterSelfCheckoutView : DialogControl
    {
        public CashRegisterSelfCheckoutView()
        {
            Title = "Transferência de saldo";
            var operators = new ComboBox { Name = "CurrentOperatorToTransfer", DisplayMemberPath = "NomeVendedor", MinWidth = 200 };
            operators.SetBinding(ItemsControl.ItemsSourceProperty, "OperatorsOpened");
            operators.SetBinding(Selector.SelectedItemProperty, "CurrentOperatorToTransfer");
            var value = new TextBox { Name = "ValueTransfer", MinWidth = 100 };
            value.SetBinding(TextBox.TextProperty, "ValueTransfer");
            SetFields(operators, value);
        }
    }
}

using System.Windows.Controls;
using System.Windows.Data;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's payment where a payment condition is required (OBRIGA_CONDICAO_PGTO), on
    /// the sale's view model (the one that opens it and holds its data): BillView's fields (the
    /// payment types, the payments taken and their corrections, the chosen condition's
    /// instalments), headed by the condition chosen (SelectedCondition, the custom payment's where
    /// the type has several). The sale paid in full is finished and the dialog closed by the view
    /// model. Only Cancel leaves it.
    /// </summary>
    public class PaymentConditionsBillView : BillView
    {
        public PaymentConditionsBillView()
        {
            var condicao = new TextBlock();
            condicao.SetBinding(TextBlock.TextProperty, new Binding("SelectedCondition.DescCondicaoPgto") { StringFormat = "Condição: {0}" });
            ((Panel)Content).Children.Insert(0, condicao);
        }
    }
}

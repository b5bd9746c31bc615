using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's RequestDeliveryView on its own view model, which the store order import
    /// (DisplayRequestDeliveryCommand) hands to the dialog (RequestDeliveryViewModel): the
    /// e-commerce orders found (Requests), the one chosen is SelectedRequest, whose items OK brings
    /// into the sale.
    /// </summary>
    public class RequestDeliveryView : DialogControl
    {
        public RequestDeliveryView()
        {
            Title = "Pedidos";
            var requests = new ListBox { DisplayMemberPath = "OrderId", MinHeight = 120 };
            requests.SetBinding(ItemsControl.ItemsSourceProperty, "Requests");
            requests.SetBinding(Selector.SelectedItemProperty, "SelectedRequest");
            SetFields(requests);
        }
    }
}

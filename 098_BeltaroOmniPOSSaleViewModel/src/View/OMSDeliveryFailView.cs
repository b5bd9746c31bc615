using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The OMS delivery failure, on the sale's view model (the one that opens it and holds its
    /// data): the OMS order's channel, order and delivery group (OmsChannelId, OmsOrderId,
    /// OmsFulfillmentId); OK loads the lines of the group whose delivery failed
    /// (DisplayOMSDeliveryFail's DialogClosing).
    /// </summary>
    public class OMSDeliveryFailView : DialogControl
    {
        public OMSDeliveryFailView()
        {
            Title = "Falha de entrega OMS";
            var canal = new TextBox { MinWidth = 200 };
            canal.SetBinding(TextBox.TextProperty, new Binding("OmsChannelId") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            var pedido = new TextBox();
            pedido.SetBinding(TextBox.TextProperty, new Binding("OmsOrderId") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            var grupo = new TextBox();
            grupo.SetBinding(TextBox.TextProperty, new Binding("OmsFulfillmentId") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            SetFields(new TextBlock { Text = "Canal" }, canal,
                new TextBlock { Text = "Pedido" }, pedido,
                new TextBlock { Text = "Grupo de entrega" }, grupo);
        }
    }
}

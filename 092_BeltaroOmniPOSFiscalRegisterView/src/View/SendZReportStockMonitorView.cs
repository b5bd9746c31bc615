using System.Windows;
using System.Windows.Controls;
using Beltaro.OmniPOS.CtrlSendZReportStock;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.SendZReportStockMonitor.View
{
    /// <summary>
    /// The monitor of the Z reduction and stock files sent to the tax office in its plainest form;
    /// the fiscal menu opens it (not as a dialog) and hands it nothing: it shows the pending
    /// sendings' message the menu's check just left (CtrlSendZReportStockBase.DisplayedMessage).
    /// </summary>
    public class SendZReportStockMonitorView : DialogControl
    {
        public SendZReportStockMonitorView()
        {
            Title = "Envio ao fisco";
            Content = new TextBlock { Text = CtrlSendZReportStockBase.DisplayedMessage, Margin = new Thickness(8), TextWrapping = TextWrapping.Wrap, MaxWidth = 600 };
        }
    }
}

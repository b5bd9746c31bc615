using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.SendZReportStockMonitor.View
{
    /// <summary>The monitor of the Z reduction and stock files sent to the tax office in its plainest form; the fiscal menu opens it and hands it nothing.</summary>
    public class SendZReportStockMonitorView : DialogControl
    {
        public SendZReportStockMonitorView()
        {
        }
    }
}

/*
 * Worker whose thread body calls Transmit repeatedly, with no wait of its own, until On becomes
 * false.
 */
using Beltaro.OmniPOS.CtrlSendZReportStock;

namespace Beltaro.OmniPOS.CtrlSendZReportStockApp
{
    public class StocksToTransmit : ToTransmitBase
    {
        #region [ MainThreadFunc ]
        public override void MainThreadFunc()
        {
            while (On)
            {
                Transmit();
            }
        }
        #endregion
    }
}

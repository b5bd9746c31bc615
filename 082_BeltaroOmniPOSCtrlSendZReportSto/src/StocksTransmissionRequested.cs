
/*
 * Worker whose thread body keeps calling VerifyRequest, with no wait of its own, while On stays
 * true.
 */
namespace Beltaro.OmniPOS.CtrlSendZReportStockApp
{
    public class StocksTransmissionRequested : TransmissionRequesteBase
    {
        #region [ MainThreadFunc ]
        public override void MainThreadFunc()
        {
            while (On)
            {
                VerifyRequest();
            }
        }
        #endregion
    }
}


/*
 * Thread body looping on VerifyRequest, with no wait of its own between calls, until On is false.
 */
namespace Beltaro.OmniPOS.CtrlSendZReportStockApp
{
    public class ZReportsTransmissionRequested : TransmissionRequesteBase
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

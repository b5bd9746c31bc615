/*
 * Polls for records in the transmission-requested status. When any exist for the current Type, it
 * loads them and walks them oldest first until On turns false, taking no action per item. It then
 * waits a configured pause (default 1000 ms), followed by a fixed 100 ms on every call.
 */
using Beltaro.OmniPOS.CtrlSendZReportStock;
using Beltaro.OmniPOS.CtrlSendZReportStockApp;
using System;
using System.Linq;
using System.Threading;

namespace Beltaro.OmniPOS.CtrlSendZReportStockApp
{
    public abstract class TransmissionRequesteBase : TransmitionBase
    {

        public TransmissionRequesteBase() : base()
        {
            StatusToQuery = ZReportStockStatusEnum.TransmissionRequested;
        }

        public bool VerifyRequest()
        {
            if (GetZReportStockFileStatusCount(Type, StatusToQuery) > 0)
            {
                CtrlSendZReportStockList = GetZReportStock(Type, StatusToQuery);

                foreach (var item in CtrlSendZReportStockList.OrderBy(it => it.Creation))
                {
                    if (!On) break;


                }

                Thread.Sleep(ZReportStockParameters.GetParameter("TempoDeEsperaEntreCadaVerificacao_TransmissaoSolicitada", 1000));


            }

            Thread.Sleep(100);
            return true;
        }
    }
}

/*
 * Sweeps records in the rejected status. When the base class reports any for the current Type, it
 * loads them and walks them oldest first. Each one is stamped with an empty return and set to
 * Completed, and then the method waits a configured pause.
 */
using Beltaro.OmniPOS.CtrlSendZReportStock;
using Beltaro.OmniPOS.CtrlSendZReportStockApp;
using System;
using System.Linq;
using System.Threading;

namespace Beltaro.OmniPOS.CtrlSendZReportStockApp
{
    public abstract class RejectedBase : TransmitionBase
    {

        public RejectedBase() : base()
        {
            StatusToQuery = ZReportStockStatusEnum.Rejected;
        }

        /// <summary>
        /// Verifica se a transmissÃ£o foi finalizada, removendo ou marcando de for erro como completado
        /// </summary>
        public bool VerifyRequest()
        {

            if (GetZReportStockFileStatusCount(Type, StatusToQuery) > 0)
            {
                CtrlSendZReportStockList = GetZReportStock(Type, StatusToQuery);

                foreach (var item in CtrlSendZReportStockList.OrderBy(it => it.Creation))
                {
                    // Checked before each item so a stop request ends the sweep partway; items not
                    // reached keep their status for the next call.
                    if (!On) break;

                    CtrlSendZReportStockBase.ZReportStockStamp(item, new ZReportStockSEFAZReturn());
                    CtrlSendZReportStockBase.ZReportStockSetStatus(item, ZReportStockStatusEnum.Completed);
                }
                // This pause (default 1000 ms) only happens when records were found.
                Thread.Sleep(ZReportStockParameters.GetParameter("TempoDeEsperaEntreCadaVerificacao_Rejeitado", 1000));
            }

            Thread.Sleep(100);
            return true;
        }
    }
}

/*
 * Checks transmitted records against a remote service. Each record, oldest first, goes through a
 * fresh CtrlSendZReportStockClient whose Verify result decides its next status, while Monitoring
 * entries keyed IdFile_<id> show progress. A failed call logs an error and leaves the record for
 * the next pass. A return code of 1 validates the record, any other nonzero code rejects it, and 0
 * keeps it transmitted. A pass that found records ends with a long configurable wait.
 */
using Beltaro.OmniPOS.CtrlSendZReportStock;
using Beltaro.OmniPOS.CtrlSendZReportStockApp;
using System;
using System.Linq;
using System.Threading;

namespace Beltaro.OmniPOS.CtrlSendZReportStockApp
{
    /// <summary>
    /// RecÃ­bos sendo verficados junto a Manager Service
    /// </summary>
    public abstract class TransmittedBase : TransmitionBase
    {

        public TransmittedBase() : base()
        {
            StatusToQuery = ZReportStockStatusEnum.Transmitted;
        }

        /// <summary>
        /// Verifica se os para receber consumo de Manager services
        /// </summary>
        public bool VerifyRequest()
        {
            // Read once per call, with a default of 300000 ms (five minutes); it is both the pause
            // after the loop and the WaitingTime shown for pending items.
            int interval = (ZReportStockParameters.GetParameter("TempoDeEsperaEntreCadaVerificacao_Transmitido", 300000));
            ZReportStockQuery query01 = null;
            if (GetZReportStockFileStatusCount(Type, StatusToQuery) > 0)
            {
                CtrlSendZReportStockList = GetZReportStock(Type, StatusToQuery);

                foreach (var item in CtrlSendZReportStockList.OrderBy(it => it.Creation))
                {
                    if (!On) break;

                    VerifyResult result = new VerifyResult();

                    // A new client is made per item; the using block disposes it even when the
                    // failure path continues to the next item.
                    using (CtrlSendZReportStockClient client = new CtrlSendZReportStockClient())
                    {


                        Monitoring.WriteMonitor(string.Format("IdFile_{0}", item.IdFile), "IdFile", item.IdFile);
                        Monitoring.WriteMonitor(string.Format("IdFile_{0}", item.IdFile), "Consultando", true);
                        result = client.Verify(item.Name, item.ReceiptNumber, Type);
                        Monitoring.WriteMonitor(string.Format("IdFile_{0}", item.IdFile), null, null);

                        if (!result.Result)
                        {
                            // The status is left unchanged, so the record is queried again on a
                            // later pass.
                            CtrlSendZReportStockBase.SaveError(100, item.IdFile, 20, result.ErrorMessage);
                            continue;
                        }
                    }

                    ZReportStockQuery stamped = item;
                    // Stamped with the service's code and message before the status decision, so
                    // the return is recorded whichever branch follows.
                    CtrlSendZReportStockBase.ZReportStockStamp(ref stamped, new ZReportStockSEFAZReturn() { Code = result.ReturnCode, Message = result.ReturnMessage });

                    Monitoring.WriteMonitor(string.Format("IdFile_{0}", item.IdFile), null, null);

                    // Example: code 1 gives Validated, code 5 or -1 gives Rejected, and code 0
                    // stays pending.
                    if (result.ReturnCode == 1)
                    {
                        CtrlSendZReportStockBase.ZReportStockSetStatus(item, ZReportStockStatusEnum.Validated);
                    }
                    else if (result.ReturnCode != 0)
                    {
                        CtrlSendZReportStockBase.ZReportStockSetStatus(item, ZReportStockStatusEnum.Rejected);
                    }
                    else
                    {
                        // Keeps the last item still awaiting an answer, so its monitor entry can
                        // be written with nulls after the sleep.
                        query01 = item;
                        Monitoring.WriteMonitor(string.Format("IdFile_{0}", item.IdFile), "IdFile", item.IdFile);
                        Monitoring.WriteMonitor(string.Format("IdFile_{0}", item.IdFile), "ReceiptNumber", item.ReceiptNumber);
                        Monitoring.WriteMonitor(string.Format("IdFile_{0}", item.IdFile), "IdStatus", item.IdStatus);
                        Monitoring.WriteMonitor(string.Format("IdFile_{0}", item.IdFile), "IdStatusStamp", item.IdStatusStamp);
                        Monitoring.WriteMonitor(string.Format("IdFile_{0}", item.IdFile), "DateTime", DateTime.Now);
                        Monitoring.WriteMonitor(string.Format("IdFile_{0}", item.IdFile), "WaitingTime", interval);
                    }
                }
                // Runs whenever records existed, even if On ended the loop early.
                Thread.Sleep(interval);
                if (query01 != null)
                {
                    Monitoring.WriteMonitor(string.Format("IdFile_{0}", query01.IdFile), null, null);
                }
            }

            Thread.Sleep(100);
            return true;
        }
    }
}

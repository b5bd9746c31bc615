/*
 * Polls the service for the outcome of files already sent, cancelled or reprocessed, oldest first,
 * and settles each one by its return code. Code 1 approves the file, any code other than 0 or 1
 * sends it to ErroTransmissao and flags a failed cancel or reprocess in the ZReportStockFile
 * table, and 0 leaves it in place for a later pass. A failed query only logs the error and moves
 * on. After a pass with files it waits the configured time before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Beltaro.OmniPOS.CtrlSendZReportStock;

namespace Beltaro.OmniPOS.CtrlSendZReportStockApp
{
  /// <summary>
  /// Classe para verificação de arquivos transmitidos.
  /// </summary>
  public abstract class TransmittedBase : TransmitionBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="TransmittedBase" /> class.
    /// </summary>
    public TransmittedBase()
    {
      StatusToQuery = ZReportStockStatusEnum.Transmitido;
    }

    /// <summary>
    /// Verifies the transmitted files.
    /// </summary>
    /// <returns>
    /// true, se executado com sucesso
    /// </returns>
    public bool VerifyRequest()
    {
      // Wait after a pass with files, 300000 ms (five minutes) by default; it is also published to
      // the monitor as WaitingTime.
      int          transmittedTime         = ZReportStockParameters.GetParameter<int>("TempoDeEsperaEntreCadaVerificacao_Transmitido", 300000, true);
      ZReportStockQuery lastFile           = null;
      // Cancelled and reprocessed files are checked here too, alongside StatusToQuery.
      List<ZReportStockStatusEnum> listStatus = new List<ZReportStockStatusEnum>() {StatusToQuery, ZReportStockStatusEnum.Cancelado, ZReportStockStatusEnum.Reprocessado};

      if (GetZReportStockFileStatusCount(Type, listStatus) > 0)
      {
        CtrlSendZReportStockList = GetZReportStock(Type, listStatus);

        foreach (ZReportStockQuery it in CtrlSendZReportStockList.OrderBy(it => it.Creation))
        {
          if (!On)
            break;

          switch (Type)
          {
            default:
              {
                VerifyResult result = new VerifyResult();

                using (CtrlSendZReportStockClient CtrlSendZReportStock = new CtrlSendZReportStockClient())
                {
                  Monitoring.WriteMonitor($"IdFile_{it.IdFile}", "IdFile", it.IdFile, false); 
                  Monitoring.WriteMonitor($"IdFile_{it.IdFile}", "Consultando", true, false); 

                  result = CtrlSendZReportStock.Verify(it.Name, it.ReceiptNumber, Type);

                  Monitoring.WriteMonitor($"IdFile_{it.IdFile}", null, null, false); 

                  // Unlike the send loop, a failed query uses continue, so the file keeps its
                  // status and the rest of the list is still checked.
                  if (!result.Result)
                  {
                    CtrlSendZReportStockBase.SaveError(100, it.IdFile, 20, result.ErrorMessage);

                    continue;
                  }
                }

                // The stamp takes the file by ref, and a foreach variable cannot be passed by ref,
                // so a local copy is used.
                ZReportStockQuery _file = it;

                CtrlSendZReportStockBase.ZReportStockStamp(ref _file, new ZReportStockSEFAZReturn() { Code = result.ReturnCode, Message = result.ReturnMessage} );

                Monitoring.WriteMonitor($"IdFile_{it.IdFile}", null, null, false); 

                string query = "";

                // The flag comes from the status the file was queued with, before it changes
                // below: a rejected Reprocessado file gets Reprocessado = 1, a rejected Cancelado
                // file Cancelado = 1.
                if (result.ReturnCode != 0)
                {
                  if (it.Status == ZReportStockStatusEnum.Reprocessado)
                    query += (String.IsNullOrWhiteSpace(query) ? "" : ", ") +
                             "Reprocessado = 1";

                  if (it.Status == ZReportStockStatusEnum.Cancelado)
                    query += (String.IsNullOrWhiteSpace(query) ? "" : ", ") +
                             "Cancelado = 1";
                }

                if (result.ReturnCode == 1)
                {
                  CtrlSendZReportStockBase.ZReportStockSetStatus(it, ZReportStockStatusEnum.Aprovado);
                }
                else if (result.ReturnCode != 0)
                  CtrlSendZReportStockBase.ZReportStockSetStatus(it, ZReportStockStatusEnum.ErroTransmissao);
                else
                {
                  // Code 0 means no final answer yet; the file keeps its status, its details go to
                  // the monitor, and lastFile remembers the latest such file.
                  lastFile = it;

                  Monitoring.WriteMonitor($"IdFile_{it.IdFile}", "IdFile", it.IdFile, false); 
                  Monitoring.WriteMonitor($"IdFile_{it.IdFile}", "ReceiptNumber", it.ReceiptNumber, false); 
                  Monitoring.WriteMonitor($"IdFile_{it.IdFile}", "IdStatus", it.IdStatus, false); 
                  Monitoring.WriteMonitor($"IdFile_{it.IdFile}", "IdStatusStamp", it.IdStatusStamp, false); 
                  Monitoring.WriteMonitor($"IdFile_{it.IdFile}", "DateTime", DateTime.Now, false); 
                  Monitoring.WriteMonitor($"IdFile_{it.IdFile}", "WaitingTime", transmittedTime, false); 
                }

                if (!String.IsNullOrWhiteSpace(query))
                  CtrlSendZReportStockBase.ExecuteSQLiteCommand($"Update ZReportStockFile Set {query} Where Id = {it.IdFile}");
              }

              break;
          }

        }

        Thread.Sleep(transmittedTime);

        // After the wait, only the most recent pending file's monitor entry is cleared.
        if (lastFile != null)
          Monitoring.WriteMonitor($"IdFile_{lastFile.IdFile}", null, null, false); 
      }

      Thread.Sleep(100);

      return true;
    }
  }
}

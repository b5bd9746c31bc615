/*
 * Drains the queue of stock files in the ATransmitir state, oldest first, sending, reprocessing or
 * cancelling each one through CtrlSendZReportStockClient and setting a new status from the reply.
 * The constructor fixes StatusToQuery, which Transmit passes with Type to the base count and fetch
 * helpers. Each file is stamped with the returned code, message and receipt before its status
 * changes. The first file that fails or is rejected ends the pass, so later files wait for the
 * next call.
 */
using System;
using System.Linq;
using System.Threading;
using Beltaro.OmniPOS.CtrlSendZReportStock;

namespace Beltaro.OmniPOS.CtrlSendZReportStockApp
{
  /// <summary>
  /// Classe base para transmissão dos arquivos de estoque.
  /// </summary>
  public abstract class ToTransmitBase : TransmitionBase
  {
    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="ToTransmitBase" />.
    /// </summary>
    public ToTransmitBase()
    {
      StatusToQuery = ZReportStockStatusEnum.ATransmitir;

    }

    /// <summary>
    /// Transmite.
    /// </summary>
    /// <returns>
    /// true, se executado com sucesso
    /// </returns>
    public bool Transmit()
    {
      // Counting first lets an empty queue skip the fetch and the long wait, costing only the
      // final 100 ms pause.
      if (GetZReportStockFileStatusCount(Type, StatusToQuery) > 0)
      {
        CtrlSendZReportStockList  = GetZReportStock(Type, StatusToQuery);

        foreach (ZReportStockQuery it in CtrlSendZReportStockList.OrderBy(it => it.Creation))
        {
          // Checked before each file, so turning On off takes effect between files, never during a
          // send.
          if (!On)
            break;

          EnviarResult result;

          if ((Type == ZReportStockTypeEnum.ZReportStockEntry) && (it.Name.Right(6) == "(seux)"))
          {
            // Entry files whose name ends in (seux) are not sent: the suffix is cut and the rest
            // trimmed, then Substring takes the six characters that start ten before the end, so
            // positions 10 to 15 of a 20-character name.
            string period = it.Name.Left(it.Name.Length - 6).TrimStart().TrimEnd();

            period = period.Substring(period.Length - 10, 6);
            period = period.Right(2) + "/" + period.Left(4);

            CtrlSendZReportStockBase.SaveError(100, it.IdFile, 10,
                                               $"Os dados do estoque de {period} ainda não estão disponíveis.");

            // The file goes to the error state, which the rejected-file check puts back in the
            // queue, and the pass stops.
            CtrlSendZReportStockBase.ZReportStockSetStatus(it, ZReportStockStatusEnum.ErroTransmissao);

            break;
          }

          result = new EnviarResult();

          using (CtrlSendZReportStockClient CtrlSendZReportStock = new CtrlSendZReportStockClient())
          {
            Monitoring.WriteMonitor($"IdFile_{it.IdFile}", "IdFile", it.IdFile, false); 
            Monitoring.WriteMonitor($"IdFile_{it.IdFile}", "Enviando", true, false); 

            if (it.ReprocessarArquivo)
              result = CtrlSendZReportStock.ReprocessFile(it.Name, it.ReceiptNumber, Type, "Erros nos dados enviados");
            else if (it.CancelarArquivo)
              result = CtrlSendZReportStock.CancelFile(it.Name, it.ReceiptNumber, Type, "Erros nos dados enviados");
            else
              result = CtrlSendZReportStock.SendFile(new FileClass() { FileName = it.Name, FileData = it.FileData }, Type);

            Monitoring.WriteMonitor($"IdFile_{it.IdFile}", null, null, false); 

            // A reply fails when the call failed, when a plain send returns a code above 1, or
            // when a reprocess or cancel returns anything but 0; so code 1 passes for a send but
            // not for a cancel.
            if ((!result.Result) ||
                (!it.ReprocessarArquivo && !it.CancelarArquivo && result.ReturnCode > 1) ||
                ((it.ReprocessarArquivo || it.CancelarArquivo) && result.ReturnCode != 0))
            {
              // A service rejection is stamped, its flags cleared and the file set to
              // ErroTransmissao; a failed call only logs the error, leaving the file queued for
              // the next pass.
              if (result.Result)
              {
                CtrlSendZReportStockBase.ZReportStockStamp(it, new ZReportStockSEFAZReturn() { Code = result.ReturnCode, Message = result.ReturnMessage} );

                it.CancelarArquivo = false;
                it.ReprocessarArquivo = false;

                CtrlSendZReportStockBase.ZReportStockSetStatus(it, ZReportStockStatusEnum.ErroTransmissao);

                break;
              }
              else
              {
                CtrlSendZReportStockBase.SaveError(100, it.IdFile, 10, result.ErrorMessage);

                break;
              }
            }
          }  
          
          // This stamp saves the receipt number that later queries use; if it is not saved the
          // pass stops.
          if (!CtrlSendZReportStockBase.ZReportStockStamp(it, new ZReportStockSEFAZReturn() { Code = result.ReturnCode, Message = result.ReturnMessage, ReceiptNumber = result.ReceiptNumber }))
            break;

          if (it.CancelarArquivo || it.ReprocessarArquivo)
          {
            if (result.ReturnCode == 0)
            {
              // Processing code 0 ends the request as Reprocessado or Cancelado; 3 marks an error
              // after cancelling, 1 after reprocessing, and other codes leave the status
              // unchanged.
              if (result.SituacaoProcessamentoCodigo == 0)
                CtrlSendZReportStockBase.ZReportStockSetStatus(it, it.ReprocessarArquivo ? ZReportStockStatusEnum.Reprocessado : ZReportStockStatusEnum.Cancelado);
              else if ((result.SituacaoProcessamentoCodigo == 1) ||
                       (result.SituacaoProcessamentoCodigo == 3))
              {
                CtrlSendZReportStockBase.ZReportStockSetStatus(it, result.SituacaoProcessamentoCodigo == 3 ? ZReportStockStatusEnum.ErroAposCancelamento : ZReportStockStatusEnum.ErroAposReprocessamento);

                // The SET clause is built from it.Status after the change above, adding a comma
                // only when a column is already listed.
                string query = "";

                if (it.Status == ZReportStockStatusEnum.ErroAposReprocessamento)
                  query += (String.IsNullOrWhiteSpace(query) ? "" : ", ") +
                           "Reprocessado = 1";

                if (it.Status == ZReportStockStatusEnum.ErroAposCancelamento)
                  query += (String.IsNullOrWhiteSpace(query) ? "" : ", ") +
                           "Cancelado = 1";

                if (!String.IsNullOrWhiteSpace(query))
                  CtrlSendZReportStockBase.ExecuteSQLiteCommand($"Update ZReportStockFile Set {query} Where Id = {it.IdFile}");
              }
            }
          }
          else
          {
            // A send accepted without a receipt cannot be queried later, so it goes to the error
            // state.
            if (String.IsNullOrWhiteSpace(result.ReceiptNumber))
            {
              CtrlSendZReportStockBase.ZReportStockStamp(it, new ZReportStockSEFAZReturn() { Code = null , Message = "Recibo não retornado" });
              CtrlSendZReportStockBase.ZReportStockSetStatus(it, ZReportStockStatusEnum.ErroTransmissao);
              break;
            }

            SEFAZConfirmReceipt(it, result);

            if (!CtrlSendZReportStockBase.ZReportStockSetStatus(it, ZReportStockStatusEnum.Transmitido))
              break;
          }
        }

        // The configured wait, 1000 ms by default, follows only a pass that found files.
        Thread.Sleep(ZReportStockParameters.GetParameter<int>("TempoDeEsperaEntreCadaVerificacao_ATransmitir", 1000, true));
      }

      Thread.Sleep(100);

      return true;
    }
  }
}

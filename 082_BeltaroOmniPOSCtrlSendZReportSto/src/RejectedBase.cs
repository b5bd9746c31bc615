using System;
using System.Linq;
using System.Threading;
using Beltaro.OmniPOS.CtrlSendZReportStock;

namespace Beltaro.OmniPOS.CtrlSendZReportStockApp
{
  /// <summary>
  /// Classe para verificação de arquivos Rejeitados.
  /// </summary>
  public abstract class RejectedBase : TransmitionBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RejectedBase" /> class.
    /// </summary>
    public RejectedBase()
    {
      StatusToQuery = ZReportStockStatusEnum.ErroTransmissao;
    }

    /// <summary>
    /// Puts the rejected files back in the transmission queue.
    /// </summary>
    /// <returns>
    /// true, se executado com sucesso
    /// </returns>
    public bool VerifyRequest()
    {
      if (GetZReportStockFileStatusCount(Type, StatusToQuery) > 0)
      {
        CtrlSendZReportStockList = GetZReportStock(Type, StatusToQuery);

        foreach (ZReportStockQuery it in CtrlSendZReportStockList.OrderBy(it => it.Creation))
        {
          if (!On)
            break;

          switch (Type)
          {
            default:
              {
                // An empty return clears the previous result before the file is queued again.
                CtrlSendZReportStockBase.ZReportStockStamp(it, new ZReportStockSEFAZReturn());

                // Rejected files go back to the send queue, where ToTransmitBase picks them up.
                CtrlSendZReportStockBase.ZReportStockSetStatus(it, ZReportStockStatusEnum.ATransmitir);
              }

              break;
          }
        }

        // This pause runs only when rejected files were found.
        Thread.Sleep(ZReportStockParameters.GetParameter<int>("TempoDeEsperaEntreCadaVerificacao_Rejeitado", 1000, true));
      }

      Thread.Sleep(100);

      return true;
    }
  }
}

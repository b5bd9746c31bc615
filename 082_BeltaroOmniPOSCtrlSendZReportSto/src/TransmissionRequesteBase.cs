using System;
using System.Linq;
using System.Threading;
using Beltaro.OmniPOS.CtrlSendZReportStock;

namespace Beltaro.OmniPOS.CtrlSendZReportStockApp
{
  /// <summary>
  /// Classe base para requisição de resultado da transmissão dos arquivos de estoque.
  /// </summary>
  public abstract class TransmissionRequesteBase : TransmitionBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="TransmissionRequesteBase" /> class.
    /// </summary>
    public TransmissionRequesteBase()
    {
      // Only files whose transmission was requested are selected.
      StatusToQuery = ZReportStockStatusEnum.TransmissaoSolicitada;
    }

    /// <summary>
    /// Verifies the files whose transmission was requested.
    /// </summary>
    /// <returns>
    /// true, se executado com sucesso
    /// </returns>
    public bool VerifyRequest()
    {
      // When none exist, the list is not loaded and only the short pause runs.
      if (GetZReportStockFileStatusCount(Type, StatusToQuery) > 0)
      {
        CtrlSendZReportStockList = GetZReportStock(Type, StatusToQuery);

        foreach (ZReportStockQuery it in CtrlSendZReportStockList.OrderBy(it => it.Creation))
        {
          if (!On)
            break;
        }

        // This pause runs only when files were found.
        Thread.Sleep(ZReportStockParameters.GetParameter<int>("TempoDeEsperaEntreCadaVerificacao_TransmissaoSolicitada", 1000, true));
      }

      Thread.Sleep(100);

      return true;
    }
  }
}

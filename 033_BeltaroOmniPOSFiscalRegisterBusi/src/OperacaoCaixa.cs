/*
 * Records a cash-drawer operator action as an operation row plus a detail row, but only when the
 * RASTREIA_OPERADOR_CAIXA parameter is on. Failures are logged and never reach the caller.
 */
using System;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.FiscalPrinter;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    public class OperacaoCaixa
    {

        public static void Registrar(Guid? idCaixaCtrl, string denominacaoDocumento, LxTipoOperacao tipoOperacao, int idOperador, string motivo, bool exigeGerente, int? idGerente
            , Guid? idCaixaLancamento, LxAplicacaoExternaEnum lxAplicacaoExterna)
        {
            try
            {
                // When the tracking parameter is off, the method returns before anything is
                // written.
                if (!Parameter.GetParameter<bool>("RASTREIA_OPERADOR_CAIXA", false, true))
                    return;

                // The operation is created first because the detail needs its id. Its sequence
                // number comes from GetNextSequence.
                var guidInsert = LjvEcfOperacao.AddNewOperation(idCaixaCtrl, FiscalFile.Default.IdEcfNFCe, (byte)1, denominacaoDocumento,
                                                                 DateTime.Now, LjvEcfOperacao.GetNextSequence());
                // Naming idCaixaLancamento selects the overload that returns an unsaved object, so
                // the explicit Save below is required.
                var detail = LjvEcfOperacaoDetalhe.AddNewOperationDetail(guidInsert, Convert.ToByte(tipoOperacao), idOperador, motivo, exigeGerente, lxAplicacaoExterna, idGerente, idCaixaLancamento: idCaixaLancamento);
                if (!detail.Save())
                    Logging.Write(Logging.Event.Error, "Erro ao salvar os detalhes do registro da operação");
            }
            catch (Exception e)
            {
                // Only the exception message is logged.
                Logging.Write(Logging.Event.Exception, "Erro ao salvar os detalhes do registro da operação: " + e.Message);
            }
        }
    }
}

/*
 * Builds detail records for a fiscal-register operation, linked by the operation id, through two
 * factory overloads. The one that takes a detail id saves at once and returns the id. The other
 * returns an unsaved object with a new id and the terminal id, and the caller must call Save on
 * it. Save and SaveSingle return the base class result unchanged.
 */
using System;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.FiscalPrinter;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    public class LjvEcfOperacaoDetalhe : LjvEcfOperacaoDetalheModel
    {
        /// <summary>
        /// Returns the stored detail id, or Guid.Empty if saving fails.
        /// </summary>
        public static Guid AddNewOperationDetail(Guid ecfOperationId, byte operationType, int operatorId, string reason, bool requiresManagerPassword, LxAplicacaoExternaEnum lxAplicacaoExterna, int? managerId = null, Guid? idEcfOperacaoDetalhe = null, Guid? idCaixaLancamento = null)
        {
            Logging.LogEnter("", false,
                () => ecfOperationId,
                () => operationType,
                () => operatorId,
                () => reason,
                () => requiresManagerPassword,
                () => lxAplicacaoExterna,
                () => managerId,
                () => idCaixaLancamento);

            LjvEcfOperacaoDetalhe ecfDetail =
                new LjvEcfOperacaoDetalhe()
                {
                    IdEcfOperacao = ecfOperationId,
                    TipoOperacao = operationType,
                    IdOperador = operatorId,
                    Motivo = reason,
                    DataHora = DateTime.Now,
                    RequerSenhaGerente = requiresManagerPassword,
                    LxAplicacaoExterna = lxAplicacaoExterna,
                    IdGerente = managerId,
                    LxStatusRegistro = (byte)1,
                    IdCaixaLancamento = idCaixaLancamento
                };


            // If the caller passes a detail id, nothing is saved. The built object is discarded
            // and the same id is returned.
            if (!idEcfOperacaoDetalhe.HasValue)
            {
                if (!ecfDetail.Save())
                {
                    // The base LastError text is logged when present, with a fixed message as
                    // fallback. Guid.Empty is the only failure signal the caller gets.
                    Logging.LogExit($"Erro ao gravar o registro na tabela LJV_ECF_OPERACAO_DETALHE: {ecfDetail.LastError ?? "Erro Indefinido."}", true);
                    return Guid.Empty;
                }

                // The id is read after Save, so it is the value the save left on the object.
                idEcfOperacaoDetalhe = ecfDetail.IdEcfOperacaoDetalhe;
                Logging.LogExit("", false,
                    () => idEcfOperacaoDetalhe);
            }

            return idEcfOperacaoDetalhe ?? Guid.Empty;
        }

        /// <summary>
        /// DataHora is read once into a local. The terminal id comes from the ID_TERMINAL
        /// parameter, which the other overload does not set.
        /// </summary>
        public static LjvEcfOperacaoDetalhe AddNewOperationDetail(Guid ecfOperationId, byte operationType, int operatorId, string reason, bool requiresManagerPassword, LxAplicacaoExternaEnum lxAplicacaoExterna, int? managerId = null, Guid? idCaixaLancamento = null)
        {
            var date = DateTime.Now;

            var ecfDetail =
                new LjvEcfOperacaoDetalhe()
                {
                    IdEcfOperacaoDetalhe = Guid.NewGuid(),
                    IdEcfOperacao = ecfOperationId,
                    TipoOperacao = operationType,
                    IdOperador = operatorId,
                    Motivo = reason,
                    DataHora = date,
                    RequerSenhaGerente = requiresManagerPassword,
                    IdGerente = managerId,
                    LxStatusRegistro = (byte)1,
                    IdCaixaLancamento = idCaixaLancamento,
                    IdTerminal = Parameter.GetParameter<int>("ID_TERMINAL"),
                    LxAplicacaoExterna = lxAplicacaoExterna
                };
            return ecfDetail;
        }



        /// <summary>
        /// Returns false exactly when the base save fails.
        /// </summary>
        public bool Save(DateTime? dataEnvio = null)
        {
            if (base.Save() == false)
                return false;
            return true;
        }

        public override bool SaveSingle()
        {
            if (base.SaveSingle() == false)
                return false;
            return true;
        }
    }
}

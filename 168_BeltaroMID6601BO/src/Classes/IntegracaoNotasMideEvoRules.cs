/*
 * Applies the note-integration rules for notes arriving from MIDevo. The rules add a guard on
 * status changes, the removal and insertion of lot movement and e-mail rows, and a status-aware
 * validation. Each override runs on top of the base rules. Before that, it checks a status list or
 * looks up the note's lots in the entity context. It then adds T-SQL statements to the shared
 * TSQLBlockCommandBuilder, so the deletes and inserts run when that block is executed, not when
 * the method returns.
 */
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Nota;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Transactions;


namespace Beltaro.MID6601.BO.Classes
{
    public class IntegracaoNotasMideEvoRules : IntegracaoNotaRules
    {
        /// <summary>
        /// Prefixes audit text with the class name, so "x" becomes "IntegracaoNotasMideEvoRules -
        /// x".
        /// </summary>
        private System.Func<string, string> BuildAuditMessage = message => $"{typeof(IntegracaoNotasMideEvoRules).Name} - {message}";

        public IntegracaoNotasMideEvoRules() { }

        public IntegracaoNotasMideEvoRules(ILogger logger) : base(logger) { }

        //DM_LX_STATUS_NOTA
        private static IEnumerable<NotaStatus> AllowedConsolidationNotaStatus = new[] {
            //Finais
            dmvLxStatusNota.AUTORIZADO.Value,
            dmvLxStatusNota.INUTILIZADO.Value,
            dmvLxStatusNota.DENEGADO.Value,
            dmvLxStatusNota.CANCELADO.Value,
            //Reprovações internas
            dmvLxStatusNota.AUTORIZADO_SAT.Value,
            dmvLxStatusNota.AUTORIZADO_SEFAZ.Value,
            dmvLxStatusNota.AUTORIZADO_SOMENTE_SEFAZ.Value,
            dmvLxStatusNota.CANCELADO_SAT.Value,
            dmvLxStatusNota.CANCELADO_SEFAZ.Value,
            dmvLxStatusNota.CANCELADO_SOMENTE_SEFAZ.Value,
            //Reprovações externas
            dmvLxStatusNota.REJEITADO.Value,
            dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value,
            //Gravar erro
            dmvLxStatusNota.PROCESSO_INCOMPLETO.Value,
            dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value
        }.Select(x => new NotaStatus { IdStatus = Convert.ToInt32(x) }).ToArray();

        /// <summary>
        /// A NameValueCollection initializer calls Add, and Add appends under an existing key, so
        /// REJEITADO ends up holding three values and INUTILIZACAO_REPROVADA two.
        /// </summary>
        private static NameValueCollection PayloadMapAllowedStatus = new NameValueCollection {
            { dmvLxStatusNota.AUTORIZADO.Value, dmvLxStatusNota.CANCELADO.Value },
            { dmvLxStatusNota.REJEITADO.Value, dmvLxStatusNota.AUTORIZADO.Value },
            { dmvLxStatusNota.REJEITADO.Value, dmvLxStatusNota.REJEITADO.Value },
            { dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value, dmvLxStatusNota.AUTORIZADO.Value },
            { dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value, dmvLxStatusNota.REJEITADO.Value },
            { dmvLxStatusNota.REJEITADO.Value, dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value },
        };

        protected override bool CanHandleNota(NotaSummaryDataReturn currentNotaSummary, Integracao.Nota.NotaBase payload)
        {
            // The base check is run first; if it refuses the note, that refusal is returned
            // unchanged.
            var canProceed = base.CanHandleNota(currentNotaSummary, payload);
            if (canProceed)
            {
                // A summary without IdNota means the note is not stored yet, so the guard below is
                // skipped.
                var isInsert = !currentNotaSummary.IdNota.HasValue;
                if (isInsert)
                {
                    return true;
                }

                // The payload status enum is compared as text against the string values of
                // dmvLxStatusNota.
                var payloadStatusNota = payload.StatusNota.ToString();

                //As consolidações de status abaixo têm uma lógica própria
                //e por isso não devem ocorrer na rule de consolidação no geral.
                //O pré-requisito é que o status da nota atual seja finalizador
                if (payloadStatusNota == dmvLxStatusNota.PROCESSO_INCOMPLETO.Value ||
                    payloadStatusNota == dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value)
                {
                    // AUTORIZADO is tested alongside the base's final-status list. For example, a
                    // payload of ENVIAR_PARA_CONTINGENCIA for a stored note that is AUTORIZADO is
                    // audited and refused. A payload of REJEITADO for the same note falls through
                    // and keeps the base result.
                    var isCurrentStatusFinal =
                        AllowedStatusNotaFinal.Any(x => x.IdStatus == currentNotaSummary.StatusNota.Value) ||
                        currentNotaSummary.StatusNota.Value == Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value);

                    if (isCurrentStatusFinal)
                    {
                        var msgError = $"Não foi possível consolidar dados da nota (Id: {currentNotaSummary.IdNota}). " +
                            $"MIDevo status: {payloadStatusNota} - MIDe status: {currentNotaSummary.StatusNota.Value}";

                        var msgAudit = BuildAuditMessage(msgError);

                        // A refusal is only audited, not thrown, so the caller simply sees false.
                        this._logger.Audit(msgAudit);

                        return false;
                    }
                }
            }

            // Reached when the base refused, or when the payload status is not one of the two
            // guarded ones, or when the current status is not final.
            return canProceed;
        }

        protected override void PrepareNFCDelete(NotaSummaryDataReturn summary, TSQLBlockCommandBuilder cmd)
        {
            // Without a stored IdNota, nothing is queued, not even the base deletion.
            if (summary.IdNota.HasValue)
            {
                var context = this._scope.Value.ObjectContextAs<EDM.MID6601>();

                // The lot ids are read from the context right away, while the deletes below are
                // only queued into cmd.
                var idLotes = context.MID_NOTA_LOTE.Where(x => x.ID_NOTA_FK == summary.IdNota.Value).Select(x => x.ID_NOTA_LOTE).ToArray();
                foreach (var idLote in idLotes)
                {
                    // The e-mail rows are queued before the movement rows of the same lot, because
                    // e-mail rows carry ID_NOTA_LOTE_MOV_FK.
                    cmd.DeleteFrom<LX_MID, MID_NOTA_LOTE_MOV_EMAIL>(x => new MID_NOTA_LOTE_MOV_EMAIL { ID_NOTA_LOTE_FK = idLote }, null);
                    cmd.DeleteFrom<LX_MID, MID_NOTA_LOTE_MOV>(x => new MID_NOTA_LOTE_MOV { ID_NOTA_LOTE_FK = idLote }, null);
                }

                // NOVOMID-1496 -> não tem necessidade de deletar no MIDevo

                base.PrepareNFCDelete(summary, cmd);
            }
        }

        protected override void PrepareNotaBaseInsert(Integracao.Nota.NotaBase nota, NotaSummaryDataReturn summary, string pdeId, TSQLBlockCommandBuilder cmd)
        {
            // The base insert comes first because the overrides below use @NEW_p0 and @NEW_IDLOTE,
            // and T-SQL variables must be declared earlier in the block.
            base.PrepareNotaBaseInsert(nota, summary, pdeId, cmd);

            // EmptyIfNull lets a null lot, movement or e-mail list add no statements instead of
            // failing.
            foreach (var lote in nota.NotaLotes.EmptyIfNull())
            {
                foreach (var loteMov in lote.NotaLoteMov.EmptyIfNull())
                {
                    // The dictionary maps ID_NOTA_FK and ID_NOTA_LOTE_FK to block variables. The
                    // new movement id is then captured with SCOPE_IDENTITY into @NEW_IDLOTE_MOV
                    // right after this insert.
                    cmd.InsertInto<LX_MID, MID_NOTA_LOTE_MOV>(x => new MID_NOTA_LOTE_MOV
                    {
                        ID_NOTA_LOTE_FK = lote.Id,
                        ID_PRODUTO_FK = nota.IdProduto,
                        ID_GPECON_FK = summary.IdGpEcon,
                        DATA_ENVIO = loteMov.Envio,
                        DATA_RETORNO = loteMov.Retorno,
                        COD_STATUS = loteMov.CodStatus,
                        DESCR_STATUS = loteMov.DescrStatus,
                        COD_STATUS_NOTA = loteMov.CodStatusNota,
                        DESCR_STATUS_NOTA = loteMov.DescrStatusNota,
                        LX_STATUS_LOTE_MOV = loteMov.StatusLoteMov,
                        QTDE_ENVIO = loteMov.QtdEnvio,
                        XML_RETORNO = loteMov.XmlRetorno
                    }, new Dictionary<string, object>
                    {
                        { "ID_NOTA_FK", "@NEW_p0" },
                        { "ID_NOTA_LOTE_FK", "@NEW_IDLOTE" }
                    }, x => x.ID_NOTA_LOTE_MOV).Declare("@NEW_IDLOTE_MOV", "INT", TSQL.SCOPE_IDENTITY());

                    foreach (var loteMovEmail in loteMov.NotaLoteMovEmail.EmptyIfNull())
                    {
                        // The e-mail rows take their send and return dates from the parent
                        // movement and link to it through @NEW_IDLOTE_MOV.
                        cmd.InsertInto<LX_MID, MID_NOTA_LOTE_MOV_EMAIL>(x => new MID_NOTA_LOTE_MOV_EMAIL
                        {
                            ID_SERVICO_DETALHE_FK = lote.ServicoDetalheId,
                            ID_GPECON_FK = summary.IdGpEcon,
                            DATA_ENVIO = (DateTime?)loteMov.Envio,
                            DATA_RETORNO = loteMov.Retorno,
                            OBS = loteMovEmail.Obs,
                            LX_STATUS_EMAIL = loteMovEmail.StatusEmail,
                            EMAIL_ENVIO = loteMovEmail.EmailEnvio
                        }, new Dictionary<string, object>
                        {
                            { "ID_NOTA_FK", "@NEW_p0" },
                            { "ID_NOTA_LOTE_FK", "@NEW_IDLOTE" },
                            { "ID_NOTA_LOTE_MOV_FK", "@NEW_IDLOTE_MOV" }
                        }, x => x.ID_NOTA_LOTE_MOV_EMAIL);
                    }
                }
            }
        }
        /// <summary>
        /// Replaces the base validation without calling it and checks the note against
        /// AllowedConsolidationNotaStatus.
        /// </summary>
        protected override void Validate(Integracao.Nota.NotaBase nota)
        {
            IntegracaoNotaValidator.Validate(nota, AllowedConsolidationNotaStatus);
        }
    }

}

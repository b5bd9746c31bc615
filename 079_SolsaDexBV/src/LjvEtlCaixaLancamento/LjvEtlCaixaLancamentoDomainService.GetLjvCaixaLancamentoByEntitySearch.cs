/*
 * Builds a query over cash entry rows from a serialized list of search filters plus an optional
 * second filter string, and applies it to the context's entry set. Both filter sources write into
 * one Entity SQL expression and one shared parameter list. The rows, their receipts and each
 * receipt's document and payment lists are projected into client entity types. Authorization is
 * checked here only when the call does not come through the service operation of this name. The
 * built query then goes through a business filter before it is returned.
 */
#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using Beltaro.Tools;
    using System.ComponentModel.Composition;
    using Beltaro.Data;
    using System.Data.Entity.Core.Objects;
    using Beltaro.LinqExtensions.Dynamic;

    // The DomainService class encapsulates the application logic to expose to the client. 
    // Implementation of the query methods must use the active EF context through 'this.DbContext'
    public partial class LjvEtlCaixaLancamentoDomainService : DomainService, IDataServiceContext
    {
        [LjvCaixaLancamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaLancamento> GetLjvCaixaLancamentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizationResult tmpAuthorizationResult;

            // When IsSecure is false and the context does not show this operation as the current
            // call, the attribute's rule is run here by hand. When IsSecure is true, this method
            // makes no check of its own.
            if (!this.IsSecure)
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "GetLjvCaixaLancamentoByEntitySearch"))
                {
                    // A denial throws with the attribute's message instead of returning an empty
                    // query.
                    tmpAuthorizationResult = (new LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if (tmpAuthorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(tmpAuthorizationResult.ErrorMessage);
                }


            // A null or empty string gives an empty list, so no filter comes from this side.
            List<EntitySearch> entitySearchArray = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            // The helpers at the next steps all append to this one list, so the final Where
            // receives the parameters of both filter parts together.
            List<ObjectParameter> parameterList = new List<ObjectParameter>();
            #region CustomQueryCode
            // The return value is not used, so any effect falls on the list passed in.
            EntitySearch.AdjustExcludedFilters(entitySearchArray, this.GetExcludedFilters());
            // The list is replaced here, and the business filter at the end receives this
            // rewritten list rather than the deserialized one.
            entitySearchArray = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchArray, typeof(LjvCaixaLancamento), true);
            // Fills the expression by reference, using "it" as the name for the current row and no
            // prefix.
            entitySearchArray.GetEntityQueryExpression(ref expression, parameterList, "", "it");
            string where2;
            // Joins with " And " only when both parts are non-empty; for example "it.A = @p0" and
            // "it.B > @p1" become "it.A = @p0 And it.B > @p1".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                where2 = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameterList);
                if (!where2.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + where2;
            }
            // With no filter from either source, "true" keeps the Where predicate valid, and every
            // row matches.
            if (expression.IsNullOrEmpty())
                expression = "true";
            #endregion
            // Builds a deferred query, and nothing runs against the database here.
            // LxStatusRegistro is always 0 in the result. IdCaixaCtrl is read through the control
            // navigation, not a key column. In each nested list, every child row is paired with
            // its parent navigation so the child's parent id is taken from that parent row.
            IQueryable<LjvCaixaLancamento> resultList = DbContext.LJV_CAIXA_LANCAMENTO.Where(expression, parameterList.ToArray()).Select(p => new LjvCaixaLancamento
            {
                Cancelado = p.CANCELADO,
                CanceladoEcf = p.CANCELADO_ECF,
                DataHoraCancelamento = p.DATA_HORA_CANCELAMENTO,
                DataHoraLancamento = p.DATA_HORA_LANCAMENTO,
                Historico = p.HISTORICO,
                IdCaixaCtrl = p.LJV_CAIXA_CTRL.ID_CAIXA_CTRL,
                IdCaixaLancamento = p.ID_CAIXA_LANCAMENTO,
                IdEcfOperacao = p.ID_ECF_OPERACAO,
                IdLancamentoTipo = p.ID_LANCAMENTO_TIPO,
                LxIdTipoPgto = p.LX_ID_TIPO_PGTO,
                Valor = p.VALOR,
                LxStatusRegistro = 0,
                LjvCaixaRecebimentoList = p.LJV_CAIXA_RECEBIMENTO_LISTA.Select(p0 => new { p0, p0.LJV_CAIXA_LANCAMENTO }).Select(p0 => new LjvCaixaRecebimento
                {
                    IdAdmCartao = p0.p0.ID_ADM_CARTAO,
                    IdCaixaLancamento = p0.LJV_CAIXA_LANCAMENTO.ID_CAIXA_LANCAMENTO,
                    IdCaixaRecebimento = p0.p0.ID_CAIXA_RECEBIMENTO,
                    IdCrmPfj = p0.p0.ID_CRM_PFJ,
                    IdMoedaIndicador = p0.p0.ID_MOEDA_INDICADOR,
                    LxCodTefRede = p0.p0.LX_COD_TEF_REDE,
                    ValorDesconto = p0.p0.VALOR_DESCONTO,
                    ValorEncargo = p0.p0.VALOR_ENCARGO,
                    ValorOriginal = p0.p0.VALOR_ORIGINAL,
                    ValorTotal = p0.p0.VALOR_TOTAL,
                    LjvCaixaRecebimentoDocList = p0.p0.LJV_CAIXA_RECEBIMENTO_DOC_LISTA.Select(p1 => new { p1, p1.LJV_CAIXA_RECEBIMENTO }).Select(p1 => new LjvCaixaRecebimentoDoc
                    {
                        ChequeCartao = p1.p1.CHEQUE_CARTAO,
                        DataHoraTef = p1.p1.DATA_HORA_TEF,
                        IdBandeiraTef = p1.p1.ID_BANDEIRA_TEF,
                        IdCaixaRecebimento = p1.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO,
                        IdCaixaRecebimentoDoc = p1.p1.ID_CAIXA_RECEBIMENTO_DOC,
                        IdRedeControladora = p1.p1.ID_REDE_CONTROLADORA,
                        LxCodTefRede = p1.p1.LX_COD_TEF_REDE,
                        NsuTef = p1.p1.NSU_TEF,
                        ValorDesconto = p1.p1.VALOR_DESCONTO,
                        ValorEncargo = p1.p1.VALOR_ENCARGO,
                        ValorOriginal = p1.p1.VALOR_ORIGINAL,
                        ValorTotal = p1.p1.VALOR_TOTAL,
                        Vencimento = p1.p1.VENCIMENTO
                    }),
                    LjvCaixaRecebimentoPgtoList = p0.p0.LJV_CAIXA_RECEBIMENTO_PGTO_LISTA.Select(p2 => new { p2, p2.LJV_CAIXA_RECEBIMENTO }).Select(p2 => new LjvCaixaRecebimentoPgto
                    {
                        Agencia = p2.p2.AGENCIA,
                        Banco = p2.p2.BANCO,
                        ChequeCartao = p2.p2.CHEQUE_CARTAO,
                        ChequeDigito = p2.p2.CHEQUE_DIGITO,
                        ContaCorrente = p2.p2.CONTA_CORRENTE,
                        Cotacao = p2.p2.COTACAO,
                        DataHoraTef = p2.p2.DATA_HORA_TEF,
                        IdAdmCartao = p2.p2.ID_ADM_CARTAO,
                        IdBandeiraTef = p2.p2.ID_BANDEIRA_TEF,
                        IdCaixaRecebimento = p2.LJV_CAIXA_RECEBIMENTO.ID_CAIXA_RECEBIMENTO,
                        IdCaixaRecebimentoPgto = p2.p2.ID_CAIXA_RECEBIMENTO_PGTO,
                        IdEcfOperacao = p2.p2.ID_ECF_OPERACAO,
                        IdMoedaIndicador = p2.p2.ID_MOEDA_INDICADOR,
                        IdRedeControladora = p2.p2.ID_REDE_CONTROLADORA,
                        LxIdTipoPgto = p2.p2.LX_ID_TIPO_PGTO,
                        NsuTef = p2.p2.NSU_TEF,
                        NumeroTitulo = p2.p2.NUMERO_TITULO,
                        ParcelasCartao = p2.p2.PARCELAS_CARTAO,
                        Troco = p2.p2.TROCO,
                        Valor = p2.p2.VALOR,
                        ValorMoeda = p2.p2.VALOR_MOEDA,
                        Vencimento = p2.p2.VENCIMENTO
                    })
                })
            });
            // The query is passed by ref, so the business filter may replace it with a further
            // restricted one, based on the adjusted search list.
            this.SetLjvCaixaLancamentoBusinessFilter(ref resultList, entitySearchArray);
            // The caller gets an unexecuted query and can still add paging or sorting before it
            // runs.
            return resultList;
        }
    }
}

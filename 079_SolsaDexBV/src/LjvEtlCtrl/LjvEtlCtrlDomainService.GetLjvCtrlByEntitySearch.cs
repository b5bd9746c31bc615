/*
 * Builds a filtered, projected query over LJV_CTRL rows for this domain service's clients. It
 * first checks authorization on direct calls, then deserializes the search criteria and drops the
 * service's excluded filters. The criteria become one dynamic expression string with a shared
 * parameter list, and the optional second search string is ANDed onto it. Rows are then projected
 * into LjvCtrl with nested log, caixa and closing lists. IsSecure is shared instance state: once
 * set, later calls on the same service instance skip the check.
 */
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlCtrl
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvEtlCtrlDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjvEtlCtrlDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region  GetLjvCtrl
        [LjvCtrlQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // When the call arrives as the GetLjvCtrlByEntitySearch operation, the attribute above
            // covers authorization. A call from other server code, or one with no operation
            // context, runs the same check here unless an earlier call already set IsSecure.
            if (!IsSecure && (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjvCtrlByEntitySearch"))
            {
                var auth = new LjvCtrlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query by throwing a DomainException that
                // carries the authorizer's message.
                if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) throw new DomainException(auth.ErrorMessage);
                IsSecure = true;
            }

            // A null or empty string gives an empty criteria list, so no filter comes from this
            // argument.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            var parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            // The expression string is filled through ref, and the criteria's parameters are added
            // to the list that the Where below receives.
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCtrl), onlyEntity: true).GetEntityQueryExpression(ref expression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The same parameter list is passed in so this expression's parameters sit beside
                // those of the criteria and reach the Where as one array.
                var jExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                // " And " is inserted only when criteria already exist: "A" plus "B" gives "A And
                // B", while an empty expression gives just "B".
                if (!jExpression.IsNullOrEmpty()) expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }

            // With neither search producing a condition, "true" lets the dynamic Where keep every
            // row.
            if (expression.IsNullOrEmpty()) expression = "true";

            // The query is returned unexecuted, so the caller's paging and sorting run in the
            // database. Controls, logs and sessions are limited to the current IdGpecon only when
            // HasGpeconControl is set, while closings carry no such filter of their own.
            var aa = DbContext.LJV_CTRL.Where(expression, parameters.ToArray()).Where(entity0 => !HasGpeconControl || entity0.ID_GPECON == DbContext.IdGpecon).Select(entity0 => new LjvCtrl
            {
                CodigoLoja = entity0.ID_LOJA,
                DataCtrl = entity0.DATA_CTRL,
                IdControle = entity0.ID_CONTROLE,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                IdGerenteLoja = entity0.ID_GERENTE_LOJA,
                IdGpecon = entity0.ID_GPECON,
                LxStatusOperacao = entity0.LX_STATUS_OPERACAO,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                LjvCtrlLogList = entity0.LJV_CTRL_LOG_LISTA.Select(entity1 => new { entity1, entity1Al1 = entity1.LJV_CTRL }).Where(logLookup => !HasGpeconControl || logLookup.entity1Al1.ID_GPECON == DbContext.IdGpecon).Select(logLookup => new LjvCtrlLog
                {
                    DataHoraLog = logLookup.entity1.DATA_HORA_LOG,
                    IdControle = logLookup.entity1Al1.ID_CONTROLE,
                    IdControleLog = logLookup.entity1.ID_CONTROLE_LOG,
                    IdOperadorCaixa = logLookup.entity1.ID_OPERADOR_CAIXA,
                    LxStatusOperacao = logLookup.entity1.LX_STATUS_OPERACAO
                }),
                LjvCaixaCtrlList = entity0.LJV_CAIXA_CTRL_LISTA.Select(entity1 => new { entity1, entity1Al1 = entity1.LJV_CTRL }).Where(caixaLookup => !HasGpeconControl || caixaLookup.entity1Al1.ID_GPECON == DbContext.IdGpecon).Select(caixaLookup => new LjvCaixaCtrl
                {
                    DataHoraAbertura = caixaLookup.entity1.DATA_HORA_ABERTURA,
                    DataHoraFechamento = caixaLookup.entity1.DATA_HORA_FECHAMENTO,
                    IdCaixaCtrl = caixaLookup.entity1.ID_CAIXA_CTRL,
                    IdControle = caixaLookup.entity1Al1.ID_CONTROLE,
                    IdGerentePeriodo = caixaLookup.entity1.ID_GERENTE_PERIODO,
                    IdOperadorCaixa = caixaLookup.entity1.ID_OPERADOR_CAIXA,
                    IdTerminal = caixaLookup.entity1.ID_TERMINAL,
                    LxAplicacaoExterna = caixaLookup.entity1.LX_APLICACAO_EXTERNA,
                    LjvCaixaFechamentoList = caixaLookup.entity1.LJV_CAIXA_FECHAMENTO_LISTA.Select(entity2 => new { entity2, entity2Al1 = entity2.LJV_CAIXA_CTRL }).Select(fechamentoLookup => new LjvCaixaFechamento
                    {
                        IdCaixaCtrl = fechamentoLookup.entity2Al1.ID_CAIXA_CTRL,
                        IdCaixaFechamento = fechamentoLookup.entity2.ID_CAIXA_FECHAMENTO,
                        IdMoedaIndicador = fechamentoLookup.entity2.ID_MOEDA_INDICADOR,
                        LxIdTipoPgto = fechamentoLookup.entity2.LX_ID_TIPO_PGTO,
                        ValorCalculado = fechamentoLookup.entity2.VALOR_CALCULADO,
                        ValorFechamento = fechamentoLookup.entity2.VALOR_FECHAMENTO
                    })
                })
            });

            return aa;
        }
        #endregion
    }
}

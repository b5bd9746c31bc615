/*
 * Builds a query over LJV_CAIXA_CTRL rows that the server calls directly. It first checks
 * authorization unless the instance is already marked secure. It then turns a serialized list of
 * EntitySearch filters, plus an optional second filter string, into one Entity SQL predicate with
 * a shared parameter list. Rows are limited to the context's IdGpecon when HasGpeconControl is
 * set. Each row is projected into an LjvCaixaCtrl with its nested closing records, and the query
 * is returned unexecuted.
 */
namespace SolsaDex.BV.LjvEtlCtrl
{
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Data;
    using SolsaDex.BM;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    public partial class LjvEtlCtrlDomainService : DomainService, IDataServiceContext
    {
        #region EntitySearch

        [LjvCaixaCtrlQueryCustomAuthorizationAuto]
        [IgnoreAttribute] // Client dont need qeury GetLjvCaixaCtrlByEntitySearch, server call this method.
        public IQueryable<LjvCaixaCtrl> GetLjvCaixaCtrlByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizationResult result;
            // The manual check runs only when IsSecure is false and the call did not arrive as the
            // service operation of this same name. In that case the attribute on the method would
            // not have been applied for this call.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvCaixaCtrlByEntitySearch"))
            {
                var customAuth = new LjvCaixaCtrlQueryCustomAuthorizationAutoAttribute();
                // If the check fails, a DomainException carrying the result's message is thrown.
                // If it passes, IsSecure is set, so later calls on this instance skip the check.
                result = customAuth.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                else
                    this.IsSecure = true;
            }
            // A null or empty string yields an empty filter list, which adds no conditions.
            var origEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            var parameters = new List<ObjectParameter>();
            // This runs before the field-to-datakey replacement, so the replacement works on the
            // already adjusted list.
            EntitySearch.AdjustExcludedFilters(origEntitySearch, this.GetExcludedFilters());
            var entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(origEntitySearch, typeof(LjvCaixaCtrl), true); // since the implementation of filters by Datakeys in the middle tier, this method converts into session filters and datakey filters
            // This fills both expression and parameters by ref. The same parameters list is then
            // passed on for the jEntitySearch conversion.
            DbContextExtensions.GetEntityQueryExpression(entitySearch, ref expression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jExp = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, parameters);
                // Both parts are joined with " And ". For example, "it.A = @p0" and "it.B > @p1"
                // become "it.A = @p0 And it.B > @p1".
                if (!jExp.IsNullOrEmpty())
                    expression += (expression.IsNullOrEmpty() ? "" : " And ") + jExp;
            }
            // With no filters at all, Where still needs a predicate, and "true" matches every row.
            if (expression.IsNullOrEmpty())
                expression = "true";
            // When HasGpeconControl is false, the group condition is short-circuited and no rows
            // are removed by it.
            var query = from entity0 in DbContext.LJV_CAIXA_CTRL.Where(expression, parameters.ToArray())
                        let entity0Al1 = entity0.LJV_CTRL
                        where !HasGpeconControl || entity0Al1.ID_GPECON == DbContext.IdGpecon
                        select new LjvCaixaCtrl
                        {
                            DataHoraAbertura = entity0.DATA_HORA_ABERTURA,
                            DataHoraFechamento = entity0.DATA_HORA_FECHAMENTO,
                            IdCaixaCtrl = entity0.ID_CAIXA_CTRL,
                            IdControle = entity0Al1.ID_CONTROLE,
                            IdGerentePeriodo = entity0.ID_GERENTE_PERIODO,
                            IdOperadorCaixa = entity0.ID_OPERADOR_CAIXA,
                            IdTerminal = entity0.ID_TERMINAL,
                            LxAplicacaoExterna = entity0.LX_APLICACAO_EXTERNA,
                            LjvCaixaFechamentoList = from entity1 in entity0.LJV_CAIXA_FECHAMENTO_LISTA
                                                     let entity1Al1 = entity1.LJV_CAIXA_CTRL
                                                     select new LjvCaixaFechamento
                                                     {
                                                         // The parent key is read back through the child's
                                                         // navigation to LJV_CAIXA_CTRL.
                                                         IdCaixaCtrl = entity1Al1.ID_CAIXA_CTRL,
                                                         IdCaixaFechamento = entity1.ID_CAIXA_FECHAMENTO,
                                                         IdMoedaIndicador = entity1.ID_MOEDA_INDICADOR,
                                                         LxIdTipoPgto = entity1.LX_ID_TIPO_PGTO,
                                                         ValorCalculado = entity1.VALOR_CALCULADO,
                                                         ValorFechamento = entity1.VALOR_FECHAMENTO
                                                     }
                        };
            // Nothing runs yet; the SQL executes when the caller enumerates the query, so any
            // further operators it adds go into the same query.
            return query;
        }
        #endregion
    }
}

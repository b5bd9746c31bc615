/*
 * Builds a deferred query over LJV_CTRL_LOG rows, each projected with columns from its parent
 * LJV_CTRL row. It first runs the custom authorization check when needed, then decodes the
 * serialized search conditions, adjusts them and turns them into an Entity SQL filter with
 * parameters. An optional JSON expression is appended to that filter before the rows are limited
 * to the context's ID_GPECON and projected.
 */
using Beltaro.LinqExtensions.Dynamic;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Validation;
using System.Data.Entity.Core;
using System.Data.SqlClient;
using Beltaro.Data;
using Beltaro.Tools;


namespace SolsaDex.BV.LjvEtlCtrl
{
    public partial class LjvEtlCtrlDomainService : DomainService, IDataServiceContext
    {
        #region LjvCtrlLogParentComposition
        /// <summary>
        /// The attribute is also created by hand below, so direct calls and calls from other
        /// operations pass the same check.
        /// </summary>
        [LjvCtrlLogQueryCustomAuthorizationAuto]
        [IgnoreAttribute]
        public IQueryable<LjvCtrlLogParentComposition> GetLjvCtrlLogParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Verifica se esta havendo seguranca na origem
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetLjvCtrlLogParentCompositionByEntitySearchNoAssociations"))
            {
                // Reached only while IsSecure is false and either a context or operation is
                // missing or the current operation has another name.
                var authorizationQueryResult = new LjvCtrlLogQueryCustomAuthorizationAutoAttribute();

                // Aplica a chamada da seguranca
                var authInstance = authorizationQueryResult.Authorize(this);
                // Any result other than Allowed stops the query with a DomainException carrying
                // the check's message.
                if (authInstance != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new DomainException(authInstance.ErrorMessage);

                // Set after the first pass, so later calls on this instance skip the check.
                IsSecure = true;
            }

            // A null or empty string gives an empty condition list, so no search filter is added.
            List<Beltaro.Tools.EntitySearch> odataContract = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> entityParamList = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            List<Beltaro.Tools.EntitySearch> searchConditions;
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(odataContract, GetExcludedFilters());

            // Conditions are rewritten with the parent table, child table and parent type names so
            // they match the log entity.
            searchConditions = Beltaro.Tools.EntitySearch.ReplaceParentCompositionDataKey(odataContract, "LJV_CTRL", "LJV_CTRL_LOG", "LJV_CTRL", typeof(LjvCtrlLogParentComposition), typeof(LjvCaixaCtrl));

            // Adiciona os parâmetros no filtro inicial montado
            DbContextExtensions.GetEntityQueryExpression(searchConditions, ref filter, entityParamList);


            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jexprQueryFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, entityParamList);
                // The JSON filter is joined with " And ": with "A" already built and "B" returned,
                // the filter becomes "A And B"; with nothing built, just "B".
                if (!jexprQueryFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jexprQueryFilter;
            }

            // "true" gives Where a predicate that keeps every row when no conditions exist.
            if (filter.IsNullOrEmpty())
                filter = "true";

            // When HasGpeconControl is false the where clause passes all rows; otherwise only logs
            // whose parent has ID_GPECON equal to DbContext.IdGpecon.
            var queryResult = from entity0 in DbContext.LJV_CTRL_LOG.Where(filter, entityParamList.ToArray())
                              where !HasGpeconControl || entity0.LJV_CTRL.ID_GPECON == DbContext.IdGpecon
                              select new LjvCtrlLogParentComposition
                              {
                                  DataHoraLog = entity0.DATA_HORA_LOG,
                                  IdControle = entity0.LJV_CTRL.ID_CONTROLE,
                                  IdControleLog = entity0.ID_CONTROLE_LOG,
                                  IdOperadorCaixa = entity0.ID_OPERADOR_CAIXA,
                                  LxStatusOperacao = entity0.LX_STATUS_OPERACAO,
                                  CodigoLoja = entity0.LJV_CTRL.ID_LOJA,
                                  DataCtrl = entity0.LJV_CTRL.DATA_CTRL,
                                  IdFilialPfj = entity0.LJV_CTRL.ID_FILIAL_PFJ,
                                  IdGerenteLoja = entity0.LJV_CTRL.ID_GERENTE_LOJA,
                                  IdGpecon = entity0.LJV_CTRL.ID_GPECON,
                                  LxStatusRegistro = entity0.LJV_CTRL.LX_STATUS_REGISTRO
                              };
            // The query is not run here; it executes when enumerated, so callers can still compose
            // it.
            return queryResult;
        }
        #endregion LjvCtrlLogParentComposition
    }
}

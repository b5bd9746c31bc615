/*
 * Exposes filtered, read-only queries over three tables, each projected into a flat result object.
 * Every method runs the same pipeline: an optional authorization check, then a filter string built
 * from a serialized search list, then an optional JSON expression joined on, then the dynamic
 * Where, a group restriction and a projection. The filter text and its parameter list are built
 * together and must be passed to Where together. Results are returned as IQueryable, so the
 * database is queried only when the caller enumerates them.
 */
using Beltaro.LinqExtensions.Dynamic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.BM;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
namespace SolsaDex.BV.LjvEtlCtrl
{
    public partial class LjvEtlCtrlDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Filters cash-closing rows and restricts them by group through their cash control's
        /// parent control record.
        /// </summary>
        [IgnoreAttribute()]
        [LjvCaixaFechamentoQueryCustomAuthorizationAuto]
        public IQueryable<LjvCaixaFechamento> GetLjvCaixaFechamentoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // IsSecure is set by a successful check and never cleared here, so later query calls
            // on the same service instance skip authorization.
            if (!this.IsSecure)
            {
              // When an authorization context exists and the current operation is this same
              // method, nothing is done here and IsSecure stays false; any other caller gets the
              // explicit check below.
              if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetLjvCaixaFechamentoByEntitySearch")) { }
              else
              {
                // A result other than Allowed throws a DomainException carrying the result's
                // message, so no query is built.
                AuthorizationResult validate = new LjvCaixaFechamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validate != AuthorizationResult.Allowed)
                  throw new DomainException(validate.ErrorMessage);
                this.IsSecure = true;
              }
            }
            // A null or empty string yields an empty search list, which lets the later steps run
            // without any filters.
            var entitySearch =  serializedEntitySearch.IsNullOrEmpty() ?  new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sql = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCaixaFechamento), true);
            // The same parameters list is passed to this builder and to the JSON converter, so
            // both parts of the filter can be bound from the single array given to Where.
            entitySearchDataKey.GetEntityQueryExpression(ref sql, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
              // The JSON part is joined to the search part with " And ": for builder text "A" and
              // JSON text "B" the filter becomes "A And B"; if the builder produced nothing, it is
              // just "B".
              var query = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
              if (!query.IsNullOrEmpty())
              sql += (sql.IsNullOrEmpty() ?  "" : " And ") + query;
            }

            // With no filter from either source, "true" becomes the predicate, which keeps every
            // row.
            if (sql.IsNullOrEmpty())
              sql = "true";

            // When HasGpeconControl is false the group test is true for every row; otherwise only
            // rows whose LJV_CAIXA_CTRL.LJV_CTRL.ID_GPECON equals DbContext.IdGpecon remain.
            var aux_0 = DbContext.LJV_CAIXA_FECHAMENTO.Where(sql, parameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.LJV_CAIXA_CTRL }).Where(item => !this.HasGpeconControl || (item.entity0Al1.LJV_CTRL.ID_GPECON == DbContext.IdGpecon)).Select(item => new LjvCaixaFechamento{
                IdCaixaCtrl = item.entity0Al1.ID_CAIXA_CTRL, 
                IdCaixaFechamento = item.entity0.ID_CAIXA_FECHAMENTO, 
                IdMoedaIndicador = item.entity0.ID_MOEDA_INDICADOR, 
                LxIdTipoPgto = item.entity0.LX_ID_TIPO_PGTO, 
                ValorCalculado = item.entity0.VALOR_CALCULADO, 
                ValorFechamento = item.entity0.VALOR_FECHAMENTO});
            	// The query is still unexecuted here, so filtering and projection run in one
            	// database call when the result is enumerated.
            	return aux_0;
        }
        

        /// <summary>
        /// Filters control records directly, checking the group on each row's own ID_GPECON column.
        /// </summary>
        [IgnoreAttribute()]
        [LjvCtrlQueryCustomAuthorizationAuto]
        public IQueryable<LjvCtrl> GetLjvCtrlByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            if (!this.IsSecure)
            {
              if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetLjvCtrlByEntitySearchNoAssociations")) { }
              else
              {
                AuthorizationResult validate = new LjvCtrlQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validate != AuthorizationResult.Allowed)
                  throw new DomainException(validate.ErrorMessage);
                this.IsSecure = true;
              }
            }
            var entitySearch =  serializedEntitySearch.IsNullOrEmpty() ?  new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sql = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCtrl), true);
            entitySearchDataKey.GetEntityQueryExpression(ref sql, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
              var query = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
              if (!query.IsNullOrEmpty())
              sql += (sql.IsNullOrEmpty() ?  "" : " And ") + query;
            }

            if (sql.IsNullOrEmpty())
              sql = "true";

            // ID_LOJA is mapped to CodigoLoja; the other properties take their values from the
            // matching columns.
            return DbContext.LJV_CTRL.Where(sql, parameters.ToArray()).Where(entity0 => !this.HasGpeconControl || (entity0.ID_GPECON == DbContext.IdGpecon)).Select(entity0 => new LjvCtrl{
                CodigoLoja = entity0.ID_LOJA, 
                DataCtrl = entity0.DATA_CTRL, 
                IdControle = entity0.ID_CONTROLE, 
                IdFilialPfj = entity0.ID_FILIAL_PFJ, 
                IdGerenteLoja = entity0.ID_GERENTE_LOJA, 
                IdGpecon = entity0.ID_GPECON, 
                LxStatusOperacao = entity0.LX_STATUS_OPERACAO, 
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO});
        }
        

        /// <summary>
        /// Filters control log rows, checking the group on each log's parent LJV_CTRL.
        /// </summary>
        [IgnoreAttribute()]
        [LjvCtrlLogQueryCustomAuthorizationAuto]
        public IQueryable<LjvCtrlLog> GetLjvCtrlLogByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            if (!this.IsSecure)
            {
              if ((this.AuthorizationContext != null) && (this.ServiceContext != null) && (this.ServiceContext.Operation != null) && (this.ServiceContext.Operation.Name == "GetLjvCtrlLogByEntitySearchNoAssociations")) { }
              else
              {
                AuthorizationResult validate = new LjvCtrlLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (validate != AuthorizationResult.Allowed)
                  throw new DomainException(validate.ErrorMessage);
                this.IsSecure = true;
              }
            }
            var entitySearch =  serializedEntitySearch.IsNullOrEmpty() ?  new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sql = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCtrlLog), true);
            entitySearchDataKey.GetEntityQueryExpression(ref sql, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
              var query = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
              if (!query.IsNullOrEmpty())
              sql += (sql.IsNullOrEmpty() ?  "" : " And ") + query;
            }

            if (sql.IsNullOrEmpty())
              sql = "true";

            // IdControle is read from the parent control rather than from the log row, so it
            // always matches the record used for the group check.
            var aux_0 = DbContext.LJV_CTRL_LOG.Where(sql, parameters.ToArray()).Select(entity0 => new { entity0, entity0Al1 = entity0.LJV_CTRL }).Where(item => !this.HasGpeconControl || (item.entity0Al1.ID_GPECON == DbContext.IdGpecon)).Select(item => new LjvCtrlLog{
                DataHoraLog = item.entity0.DATA_HORA_LOG, 
                IdControle = item.entity0Al1.ID_CONTROLE, 
                IdControleLog = item.entity0.ID_CONTROLE_LOG, 
                IdOperadorCaixa = item.entity0.ID_OPERADOR_CAIXA, 
                LxStatusOperacao = item.entity0.LX_STATUS_OPERACAO});
            	// As with the other methods, the returned query runs only when the caller
            	// enumerates it, so any later operators the caller adds are folded into the same
            	// database call.
            	return aux_0;
        }
    }
}

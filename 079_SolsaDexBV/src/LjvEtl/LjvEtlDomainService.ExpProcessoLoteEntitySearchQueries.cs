/*
 * Two query methods turn client filters into Entity SQL and return projected rows: one for
 * processing batches, one for processes. Each one runs its custom authorization attribute unless
 * the instance is already marked secure, and then sets the shared IsSecure flag so later calls on
 * the same service instance skip the check. It then deserializes the filter list, adjusts excluded
 * filters, maps field names, and builds a where string with ObjectParameters. It appends any
 * jEntitySearch clause with " And " and falls back to "true".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data.Entity.Core.Objects;
using System.Xml.XPath;
using Beltaro.Tools;
using Beltaro.Data;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Linq.Expressions;


#region Domain Service Class
namespace SolsaDex.BV.LjvEtl
{
    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlDomainService : DomainService, IDataServiceContext
    {
        #region Get Queries
        
        /// <summary>
        /// "Retorna LjEtlExpLoteProcessamento da consulta com LjEtlExpLoteProcessamentoQuery informada na assinatura do método e no web config."
        /// </summary>
        [LjEtlExpLoteProcessamentoQueryCustomAuthorizationAuto]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LjEtlExpLoteProcessamento> GetLjEtlExpLoteProcessamentoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            // The attribute is invoked here when no authorization context exists, or when the
            // current service operation is not this method, for example on an internal call from
            // another operation.
            if (!this.IsSecure &&
                (this.AuthorizationContext == null ||
                !(this.ServiceContext != null &&
                this.ServiceContext.Operation != null &&
                this.ServiceContext.Operation.Name == "GetLjEtlExpLoteProcessamentoByEntitySearch")))
            {
                var authorizationResult = new LjEtlExpLoteProcessamentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
	            if (authorizationResult != AuthorizationResult.Allowed)
	            {
		            throw new DomainException(authorizationResult.ErrorMessage);
	            }
		        // Because this flag lives on the instance, every later query on this service
		        // object bypasses the authorization block above.
		        this.IsSecure = true;
            }

			// A null or empty string yields an empty filter list, which leads to the "true"
			// predicate below.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			var where = String.Empty;
			var parameters = new List<ObjectParameter>();
						
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			// The entity type tells the conversion which property names the filter fields must map
			// to before the where string is built.
			List<EntitySearch> convertedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlExpLoteProcessamento), true);
			// The clause is written against the alias "it" with an empty prefix and starts from
			// index 0. Its values are added to parameters rather than inlined.
			DbContextExtensions.GetEntityQueryExpression(convertedEntitySearch, ref where, parameters, "", "it", 0);
			
			// verifica se existe um filtro jEntitySearch 
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// The same parameters list is passed in, so values added for this clause end up in
				// the one array handed to Where.
				var jEntitySearchEntitySql = EntityFilterHelper.JExpressionToEntitySql((DbContext)this.GetEDM(), jEntitySearch, parameters);
				if (!jEntitySearchEntitySql.IsNullOrEmpty())
				{
					where += (where.IsNullOrEmpty() ? "" : " And ") + jEntitySearchEntitySql;
				}
			}
			
			// With no filters at all, "true" keeps the string predicate valid and returns every
			// row.
			if (where.IsNullOrEmpty())
			{
				where = "true";
			}
			
            // Filtering runs on the entity set before the projection, so the where string refers
            // to database entity properties, not DTO names.
            return from entity0 in DbContext.LJ_ETL_EXP_LOTE_PROCESSAMENTO.Where(@where, parameters.ToArray())
let entity0Al1 = entity0.LJ_ETL_EXP_PROCESSO
select new LjEtlExpLoteProcessamento()
{
 // IdEtlExpProcesso comes from the navigated process entity, not from a column on the batch row.
 DataProcessamento = entity0.DATA_PROCESSAMENTO,
 IdEtlExpLoteProcessamento = entity0.ID_ETL_EXP_LOTE_PROCESSAMENTO,
 IdEtlExpProcesso = entity0Al1.ID_ETL_EXP_PROCESSO,
 LogErro = entity0.LOG_ERRO,
 NumeroLote = entity0.NUMERO_LOTE,
 Processado = entity0.PROCESSADO,
 ValorCampoTabela = entity0.VALOR_CAMPO_TABELA
};
        }
        
		/// <summary>
        /// "Retorna LjEtlExpProcesso da consulta com LjEtlExpProcessoQuery informada na assinatura do método e no web config."
        /// </summary>
        [LjEtlExpProcessoQueryCustomAuthorizationAuto]
        [global::System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<LjEtlExpProcesso> GetLjEtlExpProcessoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            if (!this.IsSecure &&
                (this.AuthorizationContext == null ||
                !(this.ServiceContext != null &&
                this.ServiceContext.Operation != null &&
                this.ServiceContext.Operation.Name == "GetLjEtlExpProcessoByEntitySearchNoAssociations")))
            {
                // This check mirrors the batch query, but it uses the attribute for processes and
                // the operation name of this method.
                var authorizationResult = new LjEtlExpProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
	            if (authorizationResult != AuthorizationResult.Allowed)
	            {
		            throw new DomainException(authorizationResult.ErrorMessage);
	            }
		        this.IsSecure = true;
            }

			// An empty input gives an unfiltered query, the same as in the batch query.
			var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			
			var where = String.Empty;
			var parameters = new List<ObjectParameter>();
						
			EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			// The field mapping targets LjEtlExpProcesso, so filter names are checked against that
			// type.
			List<EntitySearch> convertedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlExpProcesso), true);
			DbContextExtensions.GetEntityQueryExpression(convertedEntitySearch, ref where, parameters, "", "it", 0);
			
			// verifica se existe um filtro jEntitySearch 
			if (!jEntitySearch.IsNullOrEmpty())
			{
				// Any parameters from the extra clause share the list that the first clause
				// filled.
				var jEntitySearchEntitySql = EntityFilterHelper.JExpressionToEntitySql((DbContext)this.GetEDM(), jEntitySearch, parameters);
				if (!jEntitySearchEntitySql.IsNullOrEmpty())
				{
					where += (where.IsNullOrEmpty() ? "" : " And ") + jEntitySearchEntitySql;
				}
			}
			
			if (where.IsNullOrEmpty())
			{
				where = "true";
			}
			
            // This query follows no navigation property. The projection copies only scalar columns
            // of the process row, as the method name's NoAssociations suffix suggests.
            return from entity0 in DbContext.LJ_ETL_EXP_PROCESSO.Where(@where, parameters.ToArray())
select new LjEtlExpProcesso()
{
 CampoTabela = entity0.CAMPO_TABELA,
 DescProcesso = entity0.DESC_PROCESSO,
 IdentificService = entity0.IDENTIFIC_SERVICE,
 IdEtlExpProcesso = entity0.ID_ETL_EXP_PROCESSO,
 Tabela = entity0.TABELA
};
        }
        
        #endregion // Get Queries
    }
}
#endregion

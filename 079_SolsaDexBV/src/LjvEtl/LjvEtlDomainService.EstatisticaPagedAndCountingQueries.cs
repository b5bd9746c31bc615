/*
 * Runs filtered queries over ETL tables: one returns a sorted page of statistics rows, and the
 * others count the matching type, file, process and statistics rows. Each method turns a
 * serialized list of search filters into an Entity SQL where-clause with parameters. It adjusts
 * the list against the excluded filters, maps its fields to the target entity type, then builds
 * the clause and passes it to Where. An empty clause becomes "true", so every row matches. Only
 * the paged query checks authorization, and it also accepts an extra filter string; it sets the
 * instance's IsSecure flag.
 */
namespace SolsaDex.BV.LjvEtl {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using System.ComponentModel.Composition;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.LinqExtensions;
    using SolsaDex.BM;

    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlDomainService : DomainService, IDataServiceContext {

				[LjEtlEstatisticaQueryCustomAuthorizationAuto]
		
        [Ignore]
        public IQueryable<LjEtlEstatistica> GetPagedLjEtlEstatistica(string serializedEntitySearch, int skip, int take, String jEntitySearch = "") {
            // The check is skipped once IsSecure is set on this instance, or when an authorization
            // context exists and the current operation is GetPagedLjEtlEstatistica. Otherwise the
            // attribute's Authorize runs here.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetPagedLjEtlEstatistica"))) {
                var auto = new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute();
                AuthorizationResult autoResult = auto.Authorize(this);
                // Any result other than Allowed throws a DomainException carrying that result's
                // message, so no query is built.
                if (autoResult != AuthorizationResult.Allowed)
                    throw new DomainException(autoResult.ErrorMessage);
                // Later calls on the same service instance skip the check.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty filter list, which leaves the where-clause
            // empty and later turns it into "true".
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string strwhere = string.Empty;
            List<ObjectParameter> lstParamsOut = new List<ObjectParameter>();
            // Excluded filters are adjusted before field names are mapped to LjEtlEstatistica, and
            // only the mapped list reaches the expression builder.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
			List<Beltaro.Tools.EntitySearch> entitysearch1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlEstatistica), true);
			// Fills strwhere through ref and appends its ObjectParameters to lstParamsOut, using
			// "it" as the row alias in the generated Entity SQL.
			DbContextExtensions.GetEntityQueryExpression(entitysearch1, ref strwhere, lstParamsOut, "", "it", 0);
            
			if (!jEntitySearch.IsNullOrEmpty()) {
                // The extra filter is translated against the EDM context, and it adds its
                // parameters to the same list, so both parts of the clause share one parameter
                // array.
                string jExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, lstParamsOut);
                if (!jExpression.IsNullOrEmpty()) {
					// Example: "it.CODIGO_FILIAL = @p0" and an extra expression X become
					// "it.CODIGO_FILIAL = @p0 And X". If strwhere is empty, X is used alone.
					strwhere = strwhere + (strwhere.IsNullOrEmpty() ? "" : " And ") + jExpression;
                }
            }

			if (strwhere.IsNullOrEmpty())
				strwhere = "true";
			// Each row is paired with its LJ_LX_ETL_TIPO row and sorted by branch code, then
			// statistics date, then ETL type id, before Skip and Take. A fixed order keeps pages
			// consistent between calls. For example, skip 20 and take 10 return rows 21 to 30 of
			// that order.
			var returnEntities = DbContext.LJ_ETL_ESTATISTICA.Where(strwhere, lstParamsOut.ToArray()).Select(entity => new {
                entity0 = entity,
				entity0Al1 = entity.LJ_LX_ETL_TIPO
            }).OrderBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.CODIGO_FILIAL).ThenBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0.DATA_ESTATISTICA).ThenBy(h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0Al1.ID_ETL_TIPO).Select(h__TransparentIdentifier0 => new LjEtlEstatistica {
                CodigoFilial = h__TransparentIdentifier0.entity0.CODIGO_FILIAL,
                DataEstatistica = h__TransparentIdentifier0.entity0.DATA_ESTATISTICA,
                DataHoraUltimoProcesso = h__TransparentIdentifier0.entity0.DATA_HORA_ULTIMO_PROCESSO,
                IdEtlTipo = h__TransparentIdentifier0.entity0Al1.ID_ETL_TIPO,
                QtdeErro = h__TransparentIdentifier0.entity0.QTDE_ERRO,
                QtdeProcessada = h__TransparentIdentifier0.entity0.QTDE_PROCESSADA
            }).Skip(skip).Take(take);
			
            // The query is still deferred; it reaches the database only when the caller enumerates
            // it.
            return returnEntities;
        }

				        /// <summary>
				        /// Counting methods run no authorization check and do not touch IsSecure.
				        /// </summary>
				        [Ignore]
        public int GetLjLxEtlTipoCounting(String serializedEntitySearch) {
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strwhere = string.Empty;
            List<ObjectParameter> lstParamsOut = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
              List<Beltaro.Tools.EntitySearch> entitysearch1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjLxEtlTipo), true);
              DbContextExtensions.GetEntityQueryExpression(entitysearch1, ref strwhere, lstParamsOut, "", "it", 0);
            
			if (strwhere.IsNullOrEmpty()) {
				strwhere = "true";
			}
			// Each filtered row is projected to the constant 1, so Count needs no entity columns.
			return DbContext.LJ_LX_ETL_TIPO.Where(strwhere, lstParamsOut.ToArray()).Select(entity => 1).Count();
		}
        		        [Ignore]
        public int GetLjEtlArquivoCounting(String serializedEntitySearch) {
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strwhere = string.Empty;
            List<ObjectParameter> lstParamsOut = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
              List<Beltaro.Tools.EntitySearch> entitysearch1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlArquivo), true);
              DbContextExtensions.GetEntityQueryExpression(entitysearch1, ref strwhere, lstParamsOut, "", "it", 0);
            
			if (strwhere.IsNullOrEmpty()) {
				strwhere = "true";
			}
			// The pairing with the related type is replaced by the constant 1 before Count, so the
			// result is the number of filtered LJ_ETL_ARQUIVO rows.
			return DbContext.LJ_ETL_ARQUIVO.Where(strwhere, lstParamsOut.ToArray()).Select(entity => new {
                entity = entity,
				entityAl1 = entity.LJ_LX_ETL_TIPO
            }).Select(h__TransparentIdentifier0 => 1).Count();
		}
        		        [Ignore]
        public int GetLjEtlProcessoCounting(String serializedEntitySearch) {
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strwhere = string.Empty;
            List<ObjectParameter> lstParamsOut = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
              List<Beltaro.Tools.EntitySearch> entitysearch1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlProcesso), true);
              DbContextExtensions.GetEntityQueryExpression(entitysearch1, ref strwhere, lstParamsOut, "", "it", 0);
            
			if (strwhere.IsNullOrEmpty()) {
				strwhere = "true";
			}
			// Same pattern as the file count, with LJ_ETL_PROCESSO rows paired with their
			// LJ_ETL_ARQUIVO row.
			return DbContext.LJ_ETL_PROCESSO.Where(strwhere, lstParamsOut.ToArray()).Select(entity => new {
                entity = entity,
				entityAl1 = entity.LJ_ETL_ARQUIVO
            }).Select(h__TransparentIdentifier0 => 1).Count();
		}
        		        /// <summary>
        		        /// Uses the same filter steps as GetPagedLjEtlEstatistica but takes no
        		        /// extra filter string. With an extra filter, this count can differ from
        		        /// the rows the paged query matches.
        		        /// </summary>
        		        [Ignore]
        public int GetLjEtlEstatisticaCounting(String serializedEntitySearch) {
            var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strwhere = string.Empty;
            List<ObjectParameter> lstParamsOut = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
              List<Beltaro.Tools.EntitySearch> entitysearch1 = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlEstatistica), true);
              DbContextExtensions.GetEntityQueryExpression(entitysearch1, ref strwhere, lstParamsOut, "", "it", 0);
            
			if (strwhere.IsNullOrEmpty()) {
				strwhere = "true";
			}
			// Pairs each statistics row with its LJ_LX_ETL_TIPO row, as the paged query does, then
			// counts the constant 1 per row.
			return DbContext.LJ_ETL_ESTATISTICA.Where(strwhere, lstParamsOut.ToArray()).Select(entity => new {
                entity = entity,
				entityAl1 = entity.LJ_LX_ETL_TIPO
            }).Select(h__TransparentIdentifier0 => 1).Count();
		}
        	}
}

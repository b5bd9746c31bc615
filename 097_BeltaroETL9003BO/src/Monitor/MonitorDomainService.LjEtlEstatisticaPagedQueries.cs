/*
 * Partial MonitorDomainService adds paged, filtered read operations over the ETL process and ETL
 * statistics tables, plus row counts for the process, file and statistics tables, and entry points
 * for Filtro and Monitor data. Each serialized search string is turned into a list of EntitySearch
 * objects, then into an Entity SQL predicate with ObjectParameters, and that predicate is applied
 * to the matching ObjectContext set. Paged methods first run a one-time explicit authorization
 * that sets the shared IsSecure flag; counting methods rely on their attributes alone. Each
 * GetJsonPaged method hands its arguments unchanged to its paged counterpart.
 */
namespace Beltaro.ETL9003.BO.Monitor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Data;
    using Beltaro.Tools;
    using LinqToEntitiesDomainService = System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<SolsaDex.EDM.ETL>;
    using Beltaro.Business.Tools;
    
    public partial class MonitorDomainService : LinqToEntitiesDomainService, IDataServiceContext
    {
        #region Public class Query methods


        /// <summary>
        /// Returns one page of ETL process rows matching the serialized search, projected into
        /// LjEtlProcesso objects and ordered by ID_ETL_PROCESSO.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlProcessoQueryCustomAuthorizationAuto]
        [LjEtlProcessoQueryCustomAuthorization]
        public IQueryable<LjEtlProcesso> GetPagedLjEtlProcesso(string serializedEntitySearch, int skip, int take)
        {
            // IsSecure is instance state: once a check passes here, later paged calls on the same
            // service instance skip the explicit authorization.
            if (!IsSecure)
            {
                // The operation name is wrapped in commas so that only whole names in the list
                // match; for example, an operation named "Paged" becomes ",Paged,", which is not
                // in the list. The explicit check runs when a context is null or the current
                // operation is neither of the two listed names.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedLjEtlProcesso,GetJsonPagedLjEtlProcesso,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var result = new LjEtlProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed stops the query with a DomainException that
                    // carries the attribute's error message, so no predicate is built.
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // A null or empty search string means no filters; an empty list leads to an empty
            // where clause below.
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;

            var parans = new List<ObjectParameter>();

            // Search fields are remapped against the LjEtlProcesso type before the predicate is
            // built, so the expression builder receives the remapped list.
            var entitySearches5d128523e8da4b9a9d0918e499d1faac = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjEtlProcesso), true);

            // Fills whereClause by reference and adds one ObjectParameter per value to parans;
            // "it" is the default Entity SQL alias that ObjectQuery.Where uses for the current
            // row.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearches5d128523e8da4b9a9d0918e499d1faac, ref whereClause, parans, "", "it", 0);

            // The string overload of Where needs a valid predicate, so an empty clause becomes
            // "true", which matches every row.
            whereClause = string.IsNullOrEmpty(whereClause) ? "true" : whereClause;
            // Ordering must come before Skip, because LINQ to Entities accepts Skip only on sorted
            // input; the key also keeps page boundaries stable between calls.
            var queryResult5d128523e8da4b9a9d0918e499d1faac = ObjectContext.LJ_ETL_PROCESSO.Where(whereClause, parans.ToArray()).OrderBy(entity0 => entity0.ID_ETL_PROCESSO);

            // The query stays deferred, so the projection, Skip and Take are translated into SQL
            // together. For example, skip 20 and take 10 return rows 21 to 30 in ID order.
            var pagedquery = queryResult5d128523e8da4b9a9d0918e499d1faac.Select(entity0 => new LjEtlProcesso { CodRetorno = entity0.COD_RETORNO, CriticaProcesso = entity0.CRITICA_PROCESSO, DataHoraProcesso = entity0.DATA_HORA_PROCESSO, IdEtlArquivo = entity0.ID_ETL_ARQUIVO, IdEtlProcesso = entity0.ID_ETL_PROCESSO }).Skip(skip).Take(take);

            return pagedquery;

        }
        
        /// <summary>
        /// Counts the ETL file rows that match the serialized search, using the same
        /// predicate-building steps as the paged queries but with no ordering or paging.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LjEtlArquivoQueryCustomAuthorization]
        [LjEtlArquivoQueryCustomAuthorizationAuto]
        public int GetLjEtlArquivoCounting(string serializedEntitySearch)
        {
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;

            var parans = new List<ObjectParameter>();

            var entitySearches5d128523e8da4b9a9d0918e499d1faac = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjEtlArquivo), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearches5d128523e8da4b9a9d0918e499d1faac, ref whereClause, parans, "", "it", 0);

            whereClause = string.IsNullOrEmpty(whereClause) ? "true" : whereClause;
            var queryResult5d128523e8da4b9a9d0918e499d1faac = ObjectContext.LJ_ETL_ARQUIVO.Where(whereClause, parans.ToArray());
            // Projecting each row to the constant 1 before Count lets the database count the rows
            // without returning any columns.
            return queryResult5d128523e8da4b9a9d0918e499d1faac.Select(entity => 1).Count();
        }
        
        /// <summary>
        /// Counts the ETL process rows matching the search; the filter is built the same way as in
        /// GetPagedLjEtlProcesso, so both can be paired for paging totals.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LjEtlProcessoQueryCustomAuthorization]
        [LjEtlProcessoQueryCustomAuthorizationAuto]
        public int GetLjEtlProcessoCounting(string serializedEntitySearch)
        {
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;

            var parans = new List<ObjectParameter>();

            var entitySearches5d128523e8da4b9a9d0918e499d1faac = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjEtlProcesso), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearches5d128523e8da4b9a9d0918e499d1faac, ref whereClause, parans, "", "it", 0);

            whereClause = string.IsNullOrEmpty(whereClause) ? "true" : whereClause;
            var queryResult5d128523e8da4b9a9d0918e499d1faac = ObjectContext.LJ_ETL_PROCESSO.Where(whereClause, parans.ToArray());
            return queryResult5d128523e8da4b9a9d0918e499d1faac.Select(entity => 1).Count();
        }
        #endregion
        #region Public class Query methods


        /// <summary>
        /// Passes the call to GetPagedLjEtlEstatistica, whose skip list includes this operation's
        /// name.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [LjEtlEstatisticaQueryCustomAuthorization]
        public IQueryable<LjEtlEstatistica> GetJsonPagedLjEtlEstatistica(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedLjEtlEstatistica(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Returns one page of ETL statistics rows matching the serialized search, projected into
        /// LjEtlEstatistica objects.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        [LjEtlEstatisticaQueryCustomAuthorization]
        public IQueryable<LjEtlEstatistica> GetPagedLjEtlEstatistica(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // Only the two statistics operation names bypass the explicit check; any other
                // operation, or a missing context, triggers it.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedLjEtlEstatistica,GetJsonPagedLjEtlEstatistica,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var result = new LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;

            var parans = new List<ObjectParameter>();

            var entitySearches5d128523e8da4b9a9d0918e499d1faac = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjEtlEstatistica), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearches5d128523e8da4b9a9d0918e499d1faac, ref whereClause, parans, "", "it", 0);

            whereClause = string.IsNullOrEmpty(whereClause) ? "true" : whereClause;
            // The three-key sort, by branch code, then statistics date, then ETL type, gives Skip
            // a sorted input and fixes the order of rows within each page.
            var queryResult5d128523e8da4b9a9d0918e499d1faac = ObjectContext.LJ_ETL_ESTATISTICA.Where(whereClause, parans.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_ESTATISTICA).ThenBy(entity0 => entity0.ID_ETL_TIPO);

            // Only six columns are copied into each LjEtlEstatistica, and Skip and Take are
            // applied after the projection inside the same deferred query.
            var pagedquery = queryResult5d128523e8da4b9a9d0918e499d1faac.Select(entity0 => new LjEtlEstatistica { CodigoFilial = entity0.CODIGO_FILIAL, DataEstatistica = entity0.DATA_ESTATISTICA, DataHoraUltimoProcesso = entity0.DATA_HORA_ULTIMO_PROCESSO, IdEtlTipo = entity0.ID_ETL_TIPO, QtdeErro = entity0.QTDE_ERRO, QtdeProcessada = entity0.QTDE_PROCESSADA }).Skip(skip).Take(take);

            return pagedquery;

        }

        /// <summary>
        /// Counts the statistics rows matching the serialized search, with the filter built exactly
        /// as in GetPagedLjEtlEstatistica.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [LjEtlEstatisticaQueryCustomAuthorization]
        [LjEtlEstatisticaQueryCustomAuthorizationAuto]
        public int GetLjEtlEstatisticaCounting(string serializedEntitySearch)
        {
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;

            var parans = new List<ObjectParameter>();

            var entitySearches5d128523e8da4b9a9d0918e499d1faac = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjEtlEstatistica), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearches5d128523e8da4b9a9d0918e499d1faac, ref whereClause, parans, "", "it", 0);

            whereClause = string.IsNullOrEmpty(whereClause) ? "true" : whereClause;
            var queryResult5d128523e8da4b9a9d0918e499d1faac = ObjectContext.LJ_ETL_ESTATISTICA.Where(whereClause, parans.ToArray());
            return queryResult5d128523e8da4b9a9d0918e499d1faac.Select(entity => 1).Count();
        }
        #endregion
    #region Public class Query methods custom methods

        /// <summary>
        /// Passes the search string, skip and take unchanged to GetPagedFiltro.
        /// </summary>
        [FiltroQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [FiltroQueryCustomAuthorizationAuto]
        public IEnumerable<Filtro> GetJsonPagedFiltro(string serializedEntitySearch, int skip, int take)
        {
            return GetPagedFiltro(serializedEntitySearch, skip, take);
        }

        #endregion

        #region Public class Query methods


        [Query(HasSideEffects = true)]
        [FiltroQueryCustomAuthorizationAuto]
        [FiltroQueryCustomAuthorization]
        public IEnumerable<Filtro> GetPagedFiltro(string serializedEntitySearch, int skip, int take)
        {
            // Same one-time check as the other paged methods, keyed to the two Filtro operation
            // names and the Filtro auto-authorization attribute.
            if (!IsSecure)
            {
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedFiltro,GetJsonPagedFiltro,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    var result = new FiltroQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // As elsewhere, a null or empty string yields an empty filter list rather than a
            // deserialization call.
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The result comes from Filtro.OnSearchingReplacement for the parsed searches rather
            // than from an ObjectContext set, so no Entity SQL predicate is built here.
            var pagedquery = Filtro.OnSearchingReplacement(entitySearches).Select(entity0 => entity0);

            return pagedquery;

        }


        /// <summary>
        /// Passes the search string, skip and take unchanged to GetPagedMonitor.
        /// </summary>
        [MonitorQueryCustomAuthorization]
        [MonitorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IEnumerable<Monitor> GetJsonPagedMonitor(string serializedEntitySearch, int skip, int take)
        {
            return this.GetPagedMonitor(serializedEntitySearch, skip, take);
        }


        #endregion
    }
}

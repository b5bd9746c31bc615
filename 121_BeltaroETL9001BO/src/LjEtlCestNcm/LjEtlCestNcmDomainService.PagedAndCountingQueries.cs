/*
 * Builds paged, filtered read queries and matching row counts over the TABELA_LX_CEST,
 * TABELA_LX_NCM and CEST_NCM tables of the POS9522 entity model. A paged query may first run an
 * explicit authorization check. It then deserializes the client's search criteria, turns them into
 * a parameterized Entity SQL predicate and orders by ID. Each row is projected into a DTO that
 * carries a replication filter and table name, then a business filter is applied, the query is
 * paged, and the DTO type may adjust it. Counting methods rebuild the same predicate and count
 * matching rows. The paged methods share the IsSecure flag, so one passed check skips the check in
 * later calls.
 */
namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// Domain Service derived from <see cref="LinqToEntitiesDomainService{TContext}" />
    /// </summary>
    public partial class LjEtlCestNcmDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9522.EDM.POS9522>, IDataServiceContext
    {
        #region TabelaLxCest
        /// <summary>
        /// Gets a paged query for TabelaLxCest entities.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [TabelaLxCestQueryCustomAuthorization]
        [TabelaLxCestQueryCustomAuthorizationAuto]
        public IQueryable<TabelaLxCest> GetPagedTabelaLxCest(String serializedEntitySearch, int skip, int take)
        {
            // IsSecure is set only after a check here passes, so a later call on the same service
            // object skips this whole block.
            if (!IsSecure)
            {
                // The explicit check runs when there is no authorization or service context, or
                // when the current operation is neither this method nor its Json wrapper, such as
                // when it is called from another operation. Names are wrapped in commas so only a
                // whole name matches: operation GetPagedTabelaLxCest becomes
                // ",GetPagedTabelaLxCest," and is found, while a name that is only part of a
                // listed name is not.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                || !",GetPagedTabelaLxCest,GetJsonPagedTabelaLxCest,".Contains(","+this.ServiceContext.Operation.Name+","))
                {
                    // A result other than Allowed throws DomainException with the attribute's
                    // message, so no query is built.
                    var authorizationResult = new TabelaLxCestQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // A null or empty search string means no criteria, which gives an empty list and so no
            // filter.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            

            // Filter
            var filter = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            // Field names in the criteria are mapped to filter keys for this entity type before
            // the predicate is built.
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof (TabelaLxCest), true);
            // Writes an Entity SQL predicate into filter that refers to the row through the alias
            // it, and adds the search values to objectParameters rather than placing them in the
            // text.
            ObjectContextExtensions.GetEntityQueryExpression(filters, ref filter, objectParameters, "", "it", 0);
            if (filter.IsNullOrEmpty())
            {
                // ObjectQuery.Where rejects an empty predicate, so with no criteria the literal
                // true keeps every row.
                filter = "true";
            }

            // Ordering by ID is required because LINQ to Entities allows Skip only on sorted
            // input, and it keeps page contents stable between calls.
            var query = this.ObjectContext.TABELA_LX_CEST.Where(filter, objectParameters.ToArray()).OrderBy(entity => entity.ID);
            
            // FiltroRep uses SQL STR with width 10 and no decimals, so ID 42 gives
            // ID_TABELA_LX_CEST= followed by eight spaces and 42. TabelaRep names the source
            // table.
            IQueryable<TabelaLxCest> linqQuery =
                  query.Select(settings => new TabelaLxCest()
                  {
                     CodigoCest = settings.CODIGO_CEST,
                     DataParaTransferencia = settings.DATA_PARA_TRANSFERENCIA,
                     Descricao = settings.DESCRICAO,
                     Id = settings.ID,
                     FiltroRep = "ID_TABELA_LX_CEST=" + SqlFunctions.StringConvert((decimal)settings.ID, 10, 0),
                     TabelaRep = "TABELA_LX_CEST"
                  });

            // The business filter is applied before paging, so skip and take count only rows that
            // pass it.
            SetTabelaLxCestBusinessFilter(ref linqQuery, entitySearch);
            linqQuery = linqQuery.Skip(skip).Take(take);
            // OnSearching receives the already paged query by ref and may replace it, and whatever
            // it leaves is returned.
            TabelaLxCest.OnSearching(ref linqQuery, true, entitySearch);
            return linqQuery;
        }

        /// <summary>
        /// Gets a paged query for TabelaLxCest entities counting.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        [TabelaLxCestQueryCustomAuthorization]
        [TabelaLxCestQueryCustomAuthorizationAuto]
        public int GetTabelaLxCestCounting(String serializedEntitySearch)
        {
            // Rebuilds the same predicate as the paged query. It adds no ordering, projection,
            // business filter or OnSearching step and has no IsSecure check.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            

            // Filter
            var filter = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof (TabelaLxCest), true);
            ObjectContextExtensions.GetEntityQueryExpression(filters, ref filter, objectParameters, "", "it", 0);
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }
            var query = this.ObjectContext.TABELA_LX_CEST.Where(filter, objectParameters.ToArray());
            
            // Projecting a constant lets the database count rows without reading any columns.
            return query.Select(entity => 1).Count();
        }
        #endregion TabelaLxCest

        #region TabelaLxNcm
        /// <summary>
        /// Gets a paged query for TabelaLxNcm entities.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [TabelaLxNcmQueryCustomAuthorizationAuto]
        [TabelaLxNcmQueryCustomAuthorization]
        public IQueryable<TabelaLxNcm> GetJsonPagedTabelaLxNcm(String serializedEntitySearch, int skip, int take)
        {
            // This method is declared without side effects and only delegates. Its name is in the
            // paged method's list, so when it runs as its own operation the explicit check there
            // is skipped.
            return GetPagedTabelaLxNcm(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Gets a paged query for TabelaLxNcm entities.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [TabelaLxNcmQueryCustomAuthorizationAuto]
        [TabelaLxNcmQueryCustomAuthorization]
        public IQueryable<TabelaLxNcm> GetPagedTabelaLxNcm(String serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // This is the same gate as in the CEST query, keyed to the GetPagedTabelaLxNcm and
                // GetJsonPagedTabelaLxNcm operation names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                || !",GetPagedTabelaLxNcm,GetJsonPagedTabelaLxNcm,".Contains(","+this.ServiceContext.Operation.Name+","))
                {
                    var authorizationResult = new TabelaLxNcmQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            

            // Filter
            var filter = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof (TabelaLxNcm), true);
            // The NCM search values become parameters under the alias it, in the same way as for
            // CEST.
            ObjectContextExtensions.GetEntityQueryExpression(filters, ref filter, objectParameters, "", "it", 0);
            if (filter.IsNullOrEmpty())
            {
                // As above, true stands in for an empty predicate so that Where still accepts it.
                filter = "true";
            }

            // Rows are sorted by ID before projection so that the later Skip is allowed.
            var query = this.ObjectContext.TABELA_LX_NCM.Where(filter, objectParameters.ToArray()).OrderBy(entity => entity.ID);
            
            // For example, ID 7 gives a FiltroRep of ID_TABELA_LX_NCM= followed by nine spaces and
            // 7.
            IQueryable<TabelaLxNcm> linqQuery =
                  query.Select(settings => new TabelaLxNcm()
                  {
                     CodigoNcm = settings.CODIGO_NCM,
                     DataParaTransferencia = settings.DATA_PARA_TRANSFERENCIA,
                     Descricao = settings.DESCRICAO,
                     Id = settings.ID,
                     FiltroRep = "ID_TABELA_LX_NCM=" + SqlFunctions.StringConvert((decimal)settings.ID, 10, 0),
                     TabelaRep = "TABELA_LX_NCM"
                  });

            // The business filter runs before Skip and Take, so pages cover only rows that pass
            // it.
            SetTabelaLxNcmBusinessFilter(ref linqQuery, entitySearch);
            linqQuery = linqQuery.Skip(skip).Take(take);
            // OnSearching may replace the paged query by ref before it is returned.
            TabelaLxNcm.OnSearching(ref linqQuery, true, entitySearch);
            return linqQuery;
        }

        /// <summary>
        /// Gets a paged query for TabelaLxNcm entities counting.
        /// </summary>
        [InvokeAttribute(HasSideEffects = true)]
        [TabelaLxNcmQueryCustomAuthorization]
        [TabelaLxNcmQueryCustomAuthorizationAuto]
        public int GetTabelaLxNcmCounting(String serializedEntitySearch)
        {
            // Counts rows that match the search predicate alone, with no business filter applied.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            

            // Filter
            var filter = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof (TabelaLxNcm), true);
            ObjectContextExtensions.GetEntityQueryExpression(filters, ref filter, objectParameters, "", "it", 0);
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }
            var query = this.ObjectContext.TABELA_LX_NCM.Where(filter, objectParameters.ToArray());
            
            // A constant projection keeps the count in the database.
            return query.Select(entity => 1).Count();
        }
        #endregion TabelaLxNcm

        #region CestNcm
        /// <summary>
        /// Gets a paged query for CestNcm entities.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [CestNcmQueryCustomAuthorizationAuto]
        [CestNcmQueryCustomAuthorization]
        public IQueryable<CestNcm> GetJsonPagedCestNcm(String serializedEntitySearch, int skip, int take)
        {
            // This delegates to GetPagedCestNcm, whose operation list includes this name.
            return GetPagedCestNcm(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Gets a paged query for CestNcm entities.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [CestNcmQueryCustomAuthorizationAuto]
        [CestNcmQueryCustomAuthorization]
        public IQueryable<CestNcm> GetPagedCestNcm(String serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure)
            {
                // This is the same gate again, keyed to GetPagedCestNcm and GetJsonPagedCestNcm.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                || !",GetPagedCestNcm,GetJsonPagedCestNcm,".Contains(","+this.ServiceContext.Operation.Name+","))
                {
                    var authorizationResult = new CestNcmQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            

            // Filter
            var filter = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof (CestNcm), true);
            // The link-table predicate is built with the alias it, and its values are collected as
            // parameters.
            ObjectContextExtensions.GetEntityQueryExpression(filters, ref filter, objectParameters, "", "it", 0);
            if (filter.IsNullOrEmpty())
            {
                filter = "true";
            }

            // Sorting by ID allows the Skip that follows.
            var query = this.ObjectContext.CEST_NCM.Where(filter, objectParameters.ToArray()).OrderBy(entity => entity.ID);
            
            // CEST_NCM rows are projected with both foreign key ids, and FiltroRep uses the
            // ID_CEST_NCM key in the same padded STR form.
            IQueryable<CestNcm> linqQuery =
                  query.Select(settings => new CestNcm()
                  {
                     DataParaTransferencia = settings.DATA_PARA_TRANSFERENCIA,
                     Id = settings.ID,
                     IdCest = settings.ID_CEST,
                     IdNcm = settings.ID_NCM,
                     FiltroRep = "ID_CEST_NCM=" + SqlFunctions.StringConvert((decimal)settings.ID, 10, 0),
                     TabelaRep = "CEST_NCM"
                  });

            // The business filter is applied before paging.
            SetCestNcmBusinessFilter(ref linqQuery, entitySearch);
            linqQuery = linqQuery.Skip(skip).Take(take);
            // The type hook may adjust or replace the paged query by ref.
            CestNcm.OnSearching(ref linqQuery, true, entitySearch);
            return linqQuery;
        }
        #endregion CestNcm
    }
}

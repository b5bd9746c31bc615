namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste
{
    #region Usings
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Transactions;
	using Beltaro.Data;
	using Beltaro.Tools;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.EntityFramework;
	using Beltaro.POS9531.EDM;
    #endregion
    
    #region Domain Service Class
    /// <summary>
    /// EtlCtbExcecaoImpostoItemAjuste Domain Service.
	/// This class is used to expose entities defined in EDM.
	/// </summary>
	[DomainIdentifier("ProcessorOverviewLjEtlCtbExcecaoImpostoItemAjusteDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess]
    [LjEtlCtbExcecaoImpostoItemAjusteDomainServiceCustomAuthorization]
	public partial class LjEtlCtbExcecaoImpostoItemAjusteDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region CtbExcecaoImpostoItemAjuste
        
        /// <summary>
        /// Returns CtbExcecaoImpostoItemAjuste data filtered by the entity search stored in the web cache.
        /// </summary>
        /// <param name="entitySearchId">CtbExcecaoImpostoItemAjuste entity search identifier</param>
        /// <returns>Returns an IQueryable with the CtbExcecaoImpostoItemAjuste data</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste> GetCtbExcecaoImpostoItemAjusteByEntitySearchId(Guid entitySearchId)
        {
            // The "as" cast yields null both when nothing is cached under this id and when the
            // cached object is not a string. That null is passed on unchecked, so the downstream
            // search decides what a missing filter means. HasSideEffects = true makes RIA Services
            // send this query as a POST rather than a GET.
            string serializedFilter = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The stored filter is forwarded as is. Parsing, validation and execution all happen
            // in the shared search method.
            return this.GetCtbExcecaoImpostoItemAjusteByEntitySearch(serializedFilter);
        }

        /// <summary>
        /// Returns CtbExcecaoImpostoItemAjuste data filtered by the entity search stored in the web cache, without associated entities.
        /// </summary>
        /// <param name="entitySearchId">CtbExcecaoImpostoItemAjuste entity search identifier</param>
        /// <returns>Returns an IQueryable with the CtbExcecaoImpostoItemAjuste data</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste> GetCtbExcecaoImpostoItemAjusteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The cache lookup is the same as in the associated variant. Only the delegate
            // differs, so the filter is applied without loading related records.
            string serializedFilter = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // This delegates to the variant that excludes associated entities.
            return this.GetCtbExcecaoImpostoItemAjusteByEntitySearchNoAssociations(serializedFilter);
        }
        
        /// <summary>
        /// Returns WEtlCtbExcecaoImpostoItemAjuste data filtered by the entity search stored in the web cache.
        /// </summary>
        /// <param name="entitySearchId">WEtlCtbExcecaoImpostoItemAjuste entity search identifier</param>
        /// <returns>Returns an IQueryable with the WEtlCtbExcecaoImpostoItemAjuste data</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste> GetWEtlCtbExcecaoImpostoItemAjusteByEntitySearchId(Guid entitySearchId)
        {
            // The cache key is the Guid's default string form. The entry must have been stored
            // under that exact text, or the lookup misses and a null filter is forwarded.
            string serializedFilter = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The filter is forwarded to the view-row search, which includes associated entities.
            return this.GetWEtlCtbExcecaoImpostoItemAjusteByEntitySearch(serializedFilter);
        }

        /// <summary>
        /// Returns WEtlCtbExcecaoImpostoItemAjuste data filtered by the entity search stored in the web cache, without associated entities.
        /// </summary>
        /// <param name="entitySearchId">WEtlCtbExcecaoImpostoItemAjuste entity search identifier</param>
        /// <returns>Returns an IQueryable with the WEtlCtbExcecaoImpostoItemAjuste data</returns>
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste> GetWEtlCtbExcecaoImpostoItemAjusteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // As with the other cache lookups, a non-string or missing entry becomes a null
            // filter.
            string serializedFilter = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // This delegates to the view-row search without associated entities.
            return this.GetWEtlCtbExcecaoImpostoItemAjusteByEntitySearchNoAssociations(serializedFilter);
        }

        /// <summary>
        /// Search CtbExcecaoImpostoItemAjuste entities based on example.
        /// </summary>
        /// <param name="entity">CtbExcecaoImpostoItemAjuste entity with search filters</param>
        /// <returns>Returns an IEnumerable with the CtbExcecaoImpostoItemAjuste data</returns>
        [Ignore]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste> GetCtbExcecaoImpostoItemAjusteByExample(Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste entity)
        {
            // This builds the filter list from the example entity's values. It is built fresh on
            // each call, and nothing is read from the web cache.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // The example is serialized into the same string form that the cache and JSON entry
            // points carry. This lets all paths share one search method. The generic argument must
            // match the type the downstream deserializer expects, or the filter will not
            // round-trip.
            string serializedFilter = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // [Ignore] keeps this method off the client-facing service surface, so it is callable
            // only from server code.
            return this.GetCtbExcecaoImpostoItemAjusteByEntitySearch(serializedFilter);
        }

        /// <summary>
        /// Search CtbExcecaoImpostoItemAjuste entities based on example without associated entities.
        /// </summary>
        /// <param name="entity">CtbExcecaoImpostoItemAjuste entity with search filters</param>
        /// <returns>Returns an IEnumerable with the CtbExcecaoImpostoItemAjuste data</returns>
        [Ignore]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste> GetCtbExcecaoImpostoItemAjusteByExampleNoAssociations(Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste entity)
        {
            // The example entity is turned into search criteria in the same way as in the
            // associated variant.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // The same serialization as the other example paths keeps this output compatible with
            // the shared search method.
            string serializedFilter = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // The result excludes associated entities.
            return this.GetCtbExcecaoImpostoItemAjusteByEntitySearchNoAssociations(serializedFilter);
        }
        
        /// <summary>
        /// Search WEtlCtbExcecaoImpostoItemAjuste entities based on example.
        /// </summary>
        /// <param name="entity">WEtlCtbExcecaoImpostoItemAjuste entity with search filters</param>
        /// <returns>Returns an IEnumerable with the WEtlCtbExcecaoImpostoItemAjuste data</returns>
        [Ignore]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste> GetWEtlCtbExcecaoImpostoItemAjusteByExample(Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste entity)
        {
            // The criteria are read from a view-row example rather than a base record.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // The serialized form matches what the view-row search expects.
            string serializedFilter = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // This is server-only, because [Ignore] hides it from clients.
            return this.GetWEtlCtbExcecaoImpostoItemAjusteByEntitySearch(serializedFilter);
        }

        /// <summary>
        /// Search WEtlCtbExcecaoImpostoItemAjuste entities based on example without associated entities.
        /// </summary>
        /// <param name="entity">WEtlCtbExcecaoImpostoItemAjuste entity with search filters</param>
        /// <returns>Returns an IEnumerable with the WEtlCtbExcecaoImpostoItemAjuste data</returns>
        [Ignore]
        public IEnumerable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste> GetWEtlCtbExcecaoImpostoItemAjusteByExampleNoAssociations(Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.WEtlCtbExcecaoImpostoItemAjuste entity)
        {
            // The criteria come from a view-row example, and the search runs without associated
            // entities.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // This serialized form is the same as in the associated view-row variant.
            string serializedFilter = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // This delegates to the view-row search that skips related records.
            return this.GetWEtlCtbExcecaoImpostoItemAjusteByEntitySearchNoAssociations(serializedFilter);
        }
  		
  		/// <summary>
        /// Returns CtbExcecaoImpostoItemAjuste data filtered by a string with the serialized Entity Search data.
        /// </summary>
        /// <param name="serializedEntitySearch">String with the serialized Entity Search data</param>
        /// <returns>Returns an IQueryable with the CtbExcecaoImpostoItemAjuste data</returns>
        [CtbExcecaoImpostoItemAjusteQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [CtbExcecaoImpostoItemAjusteQueryCustomAuthorization]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlCtbExcecaoImpostoItemAjuste.CtbExcecaoImpostoItemAjuste> GetJsonCtbExcecaoImpostoItemAjusteByEntitySearch(string serializedEntitySearch)
        {
            // This is the only entry point here that carries query authorization attributes, and
            // it is marked side-effect free, so clients can call it with a GET. It delegates
            // unchanged, so it returns the same rows as the cache-id path given the same filter
            // string.
            return this.GetCtbExcecaoImpostoItemAjusteByEntitySearch(serializedEntitySearch);
        }

        #endregion
    }
    
    #endregion
}

/*
 * Queries the LJ_ETL_REPOSITORIO table and offers search entry points for LjFidelidadePrograma,
 * LjFidelidadePonto and LjEtlRepositorio. The repository queries first run an authorization check,
 * which the shared IsSecure flag lets later calls on the same instance skip, and then project each
 * row into a LjEtlRepositorio. A search definition is stored in the web cache under a Guid by
 * AddEntitySearchId and read back by the ...ByEntitySearchId queries. The ...ByExample methods
 * instead build the search from a sample entity. Both paths end in the matching ...ByEntitySearch
 * method, which takes the search as serialized text, so AddEntitySearchId must run before any
 * ...ByEntitySearchId query for that Guid.
 */
namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    
    [LjEtlLjFidelidadeProgramaDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LjEtlLjFidelidadeProgramaDomainService
    {
        #region Code Snippet (DomainService Query)
        
        /// <summary>
        /// Returns the whole repository table as a deferred query, guarded by the protection block
        /// below.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LjEtlRepositorioQueryCustomAuthorization]
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorio()
        {
            #region ServiceProtection

            // IsSecure is instance state. Once one guarded query has passed, every later guarded
            // call on this instance skips the check.
            if (!IsSecure)
            {
                // The names are wrapped in commas so only whole names match: operation
                // "GetLjEtlRepositorio" becomes ",GetLjEtlRepositorio,", which is found, so the
                // manual check is skipped. A partial name such as "LjEtlRepositorio" is not found.
                // The check also runs when any context or the operation is null.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                    || !",GetLjEtlRepositorio,GetJsonLjEtlRepositorio,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // The attribute is created and run by hand because the invoked operation is
                    // not one of the listed names.
                    var serviceProtectionResult = new LjEtlRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                
                    // Any result other than Allowed ends the call with a DomainException carrying
                    // that result's message, and IsSecure stays false.
                    if (serviceProtectionResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(serviceProtectionResult.ErrorMessage);
                    }
                    // Set only after a successful check, so a failure never marks the instance as
                    // secure.
                    IsSecure = true;
                }
            }
            #endregion
        
                // Copies eight columns into a new LjEtlRepositorio per row. Nothing runs until the
                // caller enumerates, so operators the caller adds are composed into the same
                // query.
                return from entity0 in this.ObjectContext.LJ_ETL_REPOSITORIO
		select new LjEtlRepositorio { CodigoFilial = entity0.CODIGO_FILIAL, DataHoraCriacao = entity0.DATA_HORA_CRIACAO, Filtro = entity0.FILTRO, Id = entity0.ID, IdEtlTipo = entity0.ID_ETL_TIPO, IndicaExclusao = entity0.INDICA_EXCLUSAO, Tabela = entity0.TABELA, Versao = entity0.VERSAO };}
        #endregion
        #region Code Snippet (DomainService Query - NoAssociations)
        
        [LjEtlRepositorioQueryCustomAuthorization]
        [Query(HasSideEffects=false)]
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlRepositorio> GetJsonLjEtlRepositorioNoAssociations()
        {
            return this.GetLjEtlRepositorioNoAssociations();
        }
        
        /// <summary>
        /// Same guard and projection as GetLjEtlRepositorio, but the allowed names are this method
        /// and its Json wrapper.
        /// </summary>
        [LjEtlRepositorioQueryCustomAuthorization]
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=true)]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioNoAssociations()
        {
            #region ServiceProtection

            if (!IsSecure)
            {
                // Same whole-name test as in GetLjEtlRepositorio, over this method's own pair of
                // names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null
                    || !",GetLjEtlRepositorioNoAssociations,GetJsonLjEtlRepositorioNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Runs when there is no context or when the call comes from an operation not
                    // in the list.
                    var serviceProtectionResult = new LjEtlRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                
                    if (serviceProtectionResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(serviceProtectionResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            #endregion
        
                // The projection matches GetLjEtlRepositorio column for column.
                return from entity0 in this.ObjectContext.LJ_ETL_REPOSITORIO
		select new LjEtlRepositorio { CodigoFilial = entity0.CODIGO_FILIAL, DataHoraCriacao = entity0.DATA_HORA_CRIACAO, Filtro = entity0.FILTRO, Id = entity0.ID, IdEtlTipo = entity0.ID_ETL_TIPO, IndicaExclusao = entity0.INDICA_EXCLUSAO, Tabela = entity0.TABELA, Versao = entity0.VERSAO };}
        #endregion   
        #region Code Snippet (DomainService AddEntitySearchId)
        
        /// <summary>
        /// Stores the caller's search definition under the Guid's default string form, for example
        /// "0f8fad5b-d9cb-469f-a165-70867728950e". The ...ByEntitySearchId queries read it back
        /// with that key. The third argument, 8, is passed to AddWebCache as given.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            string finalNameEntitySearchId = entitySearchId.ToString();
            WebCacheHelper.AddWebCache(finalNameEntitySearchId, searchDefinition, 8);
        }
        #endregion
        #region Code Snippet (DomainService RemoveEntitySearchId)
        
        /// <summary>
        /// Builds the key exactly as AddEntitySearchId does, so it removes the entry that method
        /// stored.
        /// </summary>
        [Invoke(HasSideEffects=true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            string finalNameEntitySearchId = entitySearchId.ToString();
            WebCacheHelper.RemoveWebCache(finalNameEntitySearchId);
        }
        #endregion
        #region Code Snippet (DomainService Query EntitySearch)
        
        /// <summary>
        /// Resolves a cached search definition by Guid and runs the LjFidelidadePrograma search
        /// with it.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<LjFidelidadePrograma> GetLjFidelidadeProgramaByEntitySearchId(Guid entitySearchId)
        {
            string finalNameEntitySearchId = entitySearchId.ToString();
            // The "as string" cast gives null when the key is absent or the cached value is not a
            // string. That null is passed on unchanged to the search method.
            string serializedEntitySearch = WebCacheHelper.GetWebCache(finalNameEntitySearchId) as string;
            return GetLjFidelidadeProgramaByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Same lookup as above, feeding the LjFidelidadePonto search.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<LjFidelidadePonto> GetLjFidelidadePontoByEntitySearchId(Guid entitySearchId)
        {
            string finalNameEntitySearchId = entitySearchId.ToString();
            string serializedEntitySearch = WebCacheHelper.GetWebCache(finalNameEntitySearchId) as string;
            return GetLjFidelidadePontoByEntitySearch(serializedEntitySearch);
        }
        #endregion
        #region Code Snippet (DomainService Query EntitySearch - NoAssociations)
        
        /// <summary>
        /// The cache lookup is the same as in the method above; only the target changes to the
        /// NoAssociations search.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<LjFidelidadePrograma> GetLjFidelidadeProgramaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string finalNameEntitySearchId = entitySearchId.ToString();
            string serializedEntitySearch = WebCacheHelper.GetWebCache(finalNameEntitySearchId) as string;
            return GetLjFidelidadeProgramaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Cache lookup as above, feeding the LjFidelidadePonto NoAssociations search.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<LjFidelidadePonto> GetLjFidelidadePontoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string finalNameEntitySearchId = entitySearchId.ToString();
            string serializedEntitySearch = WebCacheHelper.GetWebCache(finalNameEntitySearchId) as string;
            return GetLjFidelidadePontoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
        #region Code Snippet (DomainService Query EntitySearch)
        
        /// <summary>
        /// Cache lookup as above, feeding the LjEtlRepositorio search, which gets null if the Guid
        /// was never added or was removed.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioByEntitySearchId(Guid entitySearchId)
        {
            string finalNameEntitySearchId = entitySearchId.ToString();
            string serializedEntitySearch = WebCacheHelper.GetWebCache(finalNameEntitySearchId) as string;
            return GetLjEtlRepositorioByEntitySearch(serializedEntitySearch);
        }
        #endregion
        #region Code Snippet (DomainService Query EntitySearch - NoAssociations)
        
        /// <summary>
        /// Cache lookup as above, feeding the LjEtlRepositorio NoAssociations search.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string finalNameEntitySearchId = entitySearchId.ToString();
            string serializedEntitySearch = WebCacheHelper.GetWebCache(finalNameEntitySearchId) as string;
            return GetLjEtlRepositorioByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
        #region Code Snippet (DomainService Query Example)
        
        /// <summary>
        /// [Ignore] keeps this method from being exposed as a domain operation, so only server code
        /// calls it. It turns the sample entity into a list of search terms and serializes the
        /// list, so the same string-taking search serves both the cache path and this one.
        /// </summary>
        [Ignore]
        public IEnumerable<LjFidelidadePrograma> GetLjFidelidadeProgramaByExample(LjFidelidadePrograma entity)
        {           
           List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
           string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
           return GetLjFidelidadeProgramaByEntitySearch(serializedEntitySearch);
        }
        
        /// <summary>
        /// Same example-to-search conversion, for LjFidelidadePonto.
        /// </summary>
        [Ignore]
        public IEnumerable<LjFidelidadePonto> GetLjFidelidadePontoByExample(LjFidelidadePonto entity)
        {           
           List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
           string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
           return GetLjFidelidadePontoByEntitySearch(serializedEntitySearch);
        }
        #endregion
        #region Code Snippet (DomainService Query Example - NoAssociations)
        
        /// <summary>
        /// Example search that ends in the NoAssociations form of the LjFidelidadePrograma search.
        /// </summary>
        [Ignore]
        public IEnumerable<LjFidelidadePrograma> GetLjFidelidadeProgramaByExampleNoAssociations(LjFidelidadePrograma entity)
        {           
           List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
           string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
           return GetLjFidelidadeProgramaByEntitySearchNoAssociations(serializedEntitySearch);
        }
        
        /// <summary>
        /// Example search for LjFidelidadePonto through the NoAssociations search.
        /// </summary>
        [Ignore]
        public IEnumerable<LjFidelidadePonto> GetLjFidelidadePontoByExampleNoAssociations(LjFidelidadePonto entity)
        {           
           List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
           string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
           return GetLjFidelidadePontoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
        #region Code Snippet (DomainService Query Example)
        
        /// <summary>
        /// Example search for LjEtlRepositorio. The result is typed as IEnumerable, not IQueryable.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEtlRepositorio> GetLjEtlRepositorioByExample(LjEtlRepositorio entity)
        {           
           List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
           string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
           return GetLjEtlRepositorioByEntitySearch(serializedEntitySearch);
        }
        #endregion
        #region Code Snippet (DomainService Query Example - NoAssociations)
        
        /// <summary>
        /// Example search for LjEtlRepositorio through the NoAssociations search.
        /// </summary>
        [Ignore]
        public IEnumerable<LjEtlRepositorio> GetLjEtlRepositorioByExampleNoAssociations(LjEtlRepositorio entity)
        {           
           List<EntitySearch> searchQuery = EntitySearch.ReadQueryFromEntityObject(entity);
           string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchQuery);
           return GetLjEtlRepositorioByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
        #region Code Snippet (DomainService Query EntitySearch)
        
        /// <summary>
        /// Exposes the LjFidelidadePrograma search as a query declared without side effects. It
        /// takes the serialized search directly instead of a cached Guid.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LjFidelidadeProgramaQueryCustomAuthorizationAuto]
        [LjFidelidadeProgramaQueryCustomAuthorization]
        public IQueryable<LjFidelidadePrograma> GetJsonLjFidelidadeProgramaByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLjFidelidadeProgramaByEntitySearch(serializedEntitySearch);
        }
        #endregion
    }
}

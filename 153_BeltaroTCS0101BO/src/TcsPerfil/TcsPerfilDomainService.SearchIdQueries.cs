/*
 * Exposes query and invoke operations of the profile domain service. They read profile,
 * profile-rule, transaction-filter and filter-expression data, either directly or through a search
 * definition. A client first stores a serialized search definition under a Guid with
 * AddEntitySearchId. It then calls a ByEntitySearchId query with the same Guid, which reads the
 * string back from the web cache and passes it to the matching ByEntitySearch method;
 * RemoveEntitySearchId drops the entry. The ByExample methods reach the same ByEntitySearch
 * methods by another route: they turn a sample entity into a list of EntitySearch items and
 * serialize it first. The GetJson methods carry their own authorization attribute and forward to
 * other queries without changing the result.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using System.Linq;
using Beltaro.Data;
using Beltaro.TCS0101.BO.TcsFiltro;


namespace Beltaro.TCS0101.BO.TcsPerfil
{
	public partial class TcsPerfilDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, IDataServiceContext
	{          
        /// <summary>
        /// Projects each profile transaction-rule row into a TcsPerfilRegraTransacao that holds
        /// only scalar values, so no related entities travel with it. HasSideEffects = true makes
        /// RIA Services clients send this query as an HTTP POST instead of a GET.
        /// </summary>
        [TcsPerfilRegraTransacaoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<TcsPerfilRegraTransacao> GetTcsPerfilRegraTransacaoNoAssociations()
        {
            // The let binds the row's TCS_PERFIL navigation. The whole expression is LINQ to
            // Entities: it is translated to SQL and runs when the caller enumerates the returned
            // IQueryable, not when this method returns.
            return from entity0 in ObjectContext.TCS_PERFIL_REGRA_TRANSACAO
                   let entity0Al1 = entity0.TCS_PERFIL
                   select new TcsPerfilRegraTransacao
                   {
                       // IdPerfil comes from the related profile through the navigation, not from
                       // a column on the rule row itself.
                       IdPerfil = entity0Al1.ID_PERFIL, 
                       IdPerfilRegraTransacao = entity0.ID_PERFIL_REGRA_TRANSACAO, 
                       LxRegraAcessoTransacao = entity0.LX_REGRA_ACESSO_TRANSACAO, 
                       RegraTransacao = entity0.REGRA_TRANSACAO, 
                       UidTransacao = entity0.UID_TRANSACAO
                   };
        }
        /// <summary>
	    /// Consulta JSON customizada para TcsPerfilTransacaoFiltro que retorna como valor de propriedade
	    /// os resultados da operacao GetTcsPerfilTransacaoFiltroNoAssociations.
	    /// </summary>
	    [Query(HasSideEffects = false)]
        [TcsPerfilTransacaoFiltroQueryCustomAuthorization]
        public IQueryable<TcsPerfilTransacaoFiltro> GetJsonTcsPerfilTransacaoFiltroNoAssociations()
	    {
	        // Returns the other method's IQueryable as is, so any composition the caller adds is
	        // applied to that same query.
	        return GetTcsPerfilTransacaoFiltroNoAssociations();
	    }
        /// <summary>
	    /// Consulta JSON customizada para TcsFiltroExpressaoView que retorna como valor de propriedade
	    /// os resultados da operacao GetTcsFiltroExpressaoViewNoAssociations.
	    /// </summary>
	    [Query(HasSideEffects = false)]
        [TcsFiltroExpressaoViewQueryCustomAuthorization]
        public IEnumerable<TcsFiltroExpressaoView> GetJsonTcsFiltroExpressaoViewNoAssociations()
	    {
	        // The result is an in-memory sequence, so any composition applied to it runs over
	        // objects rather than being translated to SQL.
	        return GetTcsFiltroExpressaoViewNoAssociations();
	    }
        #region Operations inserted by user
        /// <summary>
        /// Builds the filter-expression view from the filter domain service, not from this
        /// service's ObjectContext.
        /// </summary>
        [TcsFiltroExpressaoViewQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IEnumerable<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewNoAssociations()
        {
            // Each call creates its own TcsFiltroDomainService from this service's Headers, so the
            // nested call receives the same request headers.
            TcsFiltroDomainService tcsFiltroDS = new TcsFiltroDomainService(Headers);
            // ToArray runs the filter service's query immediately and holds every expression in
            // memory, so the projection below works on plain objects.
            FilterExpressions[] tcsFiltroDSResult = tcsFiltroDS.GetFilterExpressionsNoAssociations().ToArray();
            // Copies the seven fields of each FilterExpressions one to one into a
            // TcsFiltroExpressaoView. An empty array yields an empty sequence.
            var result = from FilterExpressions_Rep1 in tcsFiltroDSResult
                          select new TcsFiltroExpressaoView
                          {
                              Condition = FilterExpressions_Rep1.Condition,
                              Field = FilterExpressions_Rep1.Field,
                              Id = FilterExpressions_Rep1.Id,
                              IdFilter = FilterExpressions_Rep1.IdFilter,
                              Operator = FilterExpressions_Rep1.Operator,
                              ParentId = FilterExpressions_Rep1.ParentId,
                              Value = FilterExpressions_Rep1.Value
                          };
            // The projection is deferred, so new view objects are created each time the result is
            // enumerated. For example, enumerating twice over a three-element array creates six
            // objects.
            return result;
        }
        /// <summary>
        /// Registers a search definition under a client-chosen Guid, so later ByEntitySearchId
        /// queries can refer to it by id instead of carrying the full string.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default string form, such as
            // "0f8fad5b-d9cb-469f-a165-70867728950e". The lookup and remove methods build the key
            // the same way, so they reach this entry. The value 8 is passed to AddWebCache as is.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// After this call, ByEntitySearchId queries with the same Guid no longer find a definition
        /// under this key.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Builds the key in the same form as AddEntitySearchId, so only the Guid used there
            // removes that entry.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        #region Genericos de EntitySearch
        #region GetByEntitySearchId
        /// <summary>
        /// Every method in this region follows the same two steps: read the definition cached by
        /// AddEntitySearchId, then run the matching full ByEntitySearch query with it.
        /// </summary>
        [Query(HasSideEffects = true)]
	    public IQueryable<TcsPerfil> GetTcsPerfilByEntitySearchId(Guid entitySearchId)
        {
            // If GetWebCache returns null or a non-string object, the as cast gives null, and that
            // null is passed on unchanged to GetTcsPerfilByEntitySearch.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsPerfilByEntitySearch(searchDefinition);
	    }
        /// <summary>
        /// Same lookup as above, for user-profile links.
        /// </summary>
        [Query(HasSideEffects = true)]
	    public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsUsuarioPerfilByEntitySearch(searchDefinition);
	    }
        /// <summary>
        /// Same lookup, for module rules of a profile.
        /// </summary>
        [Query(HasSideEffects = true)]
	    public IQueryable<TcsPerfilRegraModulo> GetTcsPerfilRegraModuloByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsPerfilRegraModuloByEntitySearch(searchDefinition);
	    }
        /// <summary>
        /// Same lookup, for column rules of a profile.
        /// </summary>
        [Query(HasSideEffects = true)]
	    public IQueryable<TcsPerfilRegraColuna> GetTcsPerfilRegraColunaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsPerfilRegraColunaByEntitySearch(searchDefinition);
	    }
        /// <summary>
        /// Same lookup, for transaction rules of a profile.
        /// </summary>
        [Query(HasSideEffects = true)]
	    public IQueryable<TcsPerfilRegraTransacao> GetTcsPerfilRegraTransacaoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsPerfilRegraTransacaoByEntitySearch(searchDefinition);
	    }
        /// <summary>
        /// Same lookup, for profile transaction filters.
        /// </summary>
        [Query(HasSideEffects = true)]
	    public IQueryable<TcsPerfilTransacaoFiltro> GetTcsPerfilTransacaoFiltroByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsPerfilTransacaoFiltroByEntitySearch(searchDefinition);
	    }
        /// <summary>
        /// Returns IEnumerable rather than IQueryable, matching the other filter-expression view
        /// queries in this class.
        /// </summary>
        [Query(HasSideEffects = true)]
	    public IEnumerable<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsFiltroExpressaoViewByEntitySearch(searchDefinition);
	    }
        #endregion
        #region GetByEntitySearchIdNoAssociations
        /// <summary>
        /// Mirrors the region above but forwards to the NoAssociations variants. The cache key is
        /// built the same way, so one cached definition can serve both the full and the
        /// NoAssociations queries.
        /// </summary>
        [Query(HasSideEffects = true)]
	    public IQueryable<TcsPerfil> GetTcsPerfilByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // A missing or non-string cache entry again becomes null before it is forwarded.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsPerfilByEntitySearchNoAssociations(searchDefinition);
	    }
        [Query(HasSideEffects = true)]
	    public IQueryable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsUsuarioPerfilByEntitySearchNoAssociations(searchDefinition);
	    }
        [Query(HasSideEffects = true)]
	    public IQueryable<TcsPerfilRegraModulo> GetTcsPerfilRegraModuloByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsPerfilRegraModuloByEntitySearchNoAssociations(searchDefinition);
	    }
        [Query(HasSideEffects = true)]
	    public IQueryable<TcsPerfilRegraColuna> GetTcsPerfilRegraColunaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsPerfilRegraColunaByEntitySearchNoAssociations(searchDefinition);
	    }
        [Query(HasSideEffects = true)]
	    public IQueryable<TcsPerfilRegraTransacao> GetTcsPerfilRegraTransacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsPerfilRegraTransacaoByEntitySearchNoAssociations(searchDefinition);
	    }
        [Query(HasSideEffects = true)]
	    public IQueryable<TcsPerfilTransacaoFiltro> GetTcsPerfilTransacaoFiltroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetTcsPerfilTransacaoFiltroByEntitySearchNoAssociations(searchDefinition);
	    }
        [Query(HasSideEffects = true)]
	    public IEnumerable<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // As in the other methods here, the cached string is passed on unchanged; any parsing
            // and filtering happen in the called method.
            return GetTcsFiltroExpressaoViewByEntitySearchNoAssociations(searchDefinition);
	    }
        #endregion
        #region GetByExample
        /// <summary>
        /// [Ignore] keeps this method out of the service's exposed domain operations, so only
        /// server code can call it.
        /// </summary>
        [Ignore]
	    public IEnumerable<TcsPerfil> GetTcsPerfilByExample(TcsPerfil entity)
        {
            // Turns the sample entity into a list of EntitySearch criteria. Which property values
            // become criteria is decided inside ReadQueryFromEntityObject.
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializes the list because the ByEntitySearch methods take their search as a
            // serialized string rather than as objects.
            string serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
	        // The IQueryable is returned as IEnumerable, so any LINQ a caller adds binds to
	        // Enumerable and runs in memory instead of extending the SQL query.
	        return GetTcsPerfilByEntitySearch(serializedEntity);
	    }
        [Ignore]
	    public IEnumerable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByExample(TcsUsuarioPerfil entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
	        // Same example-to-search conversion, for user-profile links.
	        return GetTcsUsuarioPerfilByEntitySearch(serializedEntity);
	    }
        [Ignore]
	    public IEnumerable<TcsPerfilRegraModulo> GetTcsPerfilRegraModuloByExample(TcsPerfilRegraModulo entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
	        // Same conversion, for module rules.
	        return GetTcsPerfilRegraModuloByEntitySearch(serializedEntity);
	    }
        [Ignore]
	    public IEnumerable<TcsPerfilRegraColuna> GetTcsPerfilRegraColunaByExample(TcsPerfilRegraColuna entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
	        // Same conversion, for column rules.
	        return GetTcsPerfilRegraColunaByEntitySearch(serializedEntity);
	    }
        [Ignore]
	    public IEnumerable<TcsPerfilRegraTransacao> GetTcsPerfilRegraTransacaoByExample(TcsPerfilRegraTransacao entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
	        // Same conversion, for transaction rules.
	        return GetTcsPerfilRegraTransacaoByEntitySearch(serializedEntity);
	    }
        [Ignore]
	    public IEnumerable<TcsPerfilTransacaoFiltro> GetTcsPerfilTransacaoFiltroByExample(TcsPerfilTransacaoFiltro entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
	        // Same conversion, for transaction filters.
	        return GetTcsPerfilTransacaoFiltroByEntitySearch(serializedEntity);
	    }
        [Ignore]
	    public IEnumerable<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewByExample(TcsFiltroExpressaoView entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
	        // Same conversion, for the filter-expression view.
	        return GetTcsFiltroExpressaoViewByEntitySearch(serializedEntity);
	    }
        /// <summary>
        /// Same three steps as the ByExample methods above, but ending in the NoAssociations
        /// variant of the search, so the results carry scalar data only.
        /// </summary>
        [Ignore]
	    public IEnumerable<TcsPerfil> GetTcsPerfilByExampleNoAssociations(TcsPerfil entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
	        // Only the final query differs from GetTcsPerfilByExample; the criteria and their
	        // serialization are the same.
	        return GetTcsPerfilByEntitySearchNoAssociations(serializedEntity);
	    }
        [Ignore]
	    public IEnumerable<TcsUsuarioPerfil> GetTcsUsuarioPerfilByExampleNoAssociations(TcsUsuarioPerfil entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
	        return GetTcsUsuarioPerfilByEntitySearchNoAssociations(serializedEntity);
	    }
        [Ignore]
	    public IEnumerable<TcsPerfilRegraModulo> GetTcsPerfilRegraModuloByExampleNoAssociations(TcsPerfilRegraModulo entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
	        return GetTcsPerfilRegraModuloByEntitySearchNoAssociations(serializedEntity);
	    }
        [Ignore]
	    public IEnumerable<TcsPerfilRegraColuna> GetTcsPerfilRegraColunaByExampleNoAssociations(TcsPerfilRegraColuna entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
	        return GetTcsPerfilRegraColunaByEntitySearchNoAssociations(serializedEntity);
	    }
        [Ignore]
	    public IEnumerable<TcsPerfilRegraTransacao> GetTcsPerfilRegraTransacaoByExampleNoAssociations(TcsPerfilRegraTransacao entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
	        return GetTcsPerfilRegraTransacaoByEntitySearchNoAssociations(serializedEntity);
	    }
        [Ignore]
	    public IEnumerable<TcsPerfilTransacaoFiltro> GetTcsPerfilTransacaoFiltroByExampleNoAssociations(TcsPerfilTransacaoFiltro entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
	        return GetTcsPerfilTransacaoFiltroByEntitySearchNoAssociations(serializedEntity);
	    }
        [Ignore]
	    public IEnumerable<TcsFiltroExpressaoView> GetTcsFiltroExpressaoViewByExampleNoAssociations(TcsFiltroExpressaoView entity)
        {
            List<EntitySearch> entityList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
	        // Last of the NoAssociations example searches; the view entity is serialized the same
	        // way as the stored entities.
	        return GetTcsFiltroExpressaoViewByEntitySearchNoAssociations(serializedEntity);
	    }
        #endregion
        #region GetJsonByEntitySearch

        /// <summary>
        /// Consulta JSON customizada para Entidade TcsPerfil que retorna como valor de propriedade
        /// os resultados da versão padrão da operacao GetByEntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Busca Serializada.</param>
        [TcsPerfilQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
	    public IQueryable<TcsPerfil> GetJsonTcsPerfilByEntitySearch(string serializedEntitySearch)
	    {
	        // Unlike the ByEntitySearchId methods, this takes the serialized search directly and
	        // uses HasSideEffects = false, which lets clients send it as an HTTP GET.
	        return GetTcsPerfilByEntitySearch(serializedEntitySearch);
	    }
        /// <summary>
        /// Consulta JSON customizada para Entidade TcsUsuarioPerfil que retorna como valor de propriedade
        /// os resultados da versão padrão da operacao GetByEntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Busca Serializada.</param>
        [TcsUsuarioPerfilQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
	    public IQueryable<TcsUsuarioPerfil> GetJsonTcsUsuarioPerfilByEntitySearch(string serializedEntitySearch)
	    {
	        // Forwards the serialized search unchanged, under the user-profile authorization
	        // attribute.
	        return GetTcsUsuarioPerfilByEntitySearch(serializedEntitySearch);
	    }
        /// <summary>
        /// Consulta JSON customizada para Entidade TcsPerfilRegraModulo que retorna como valor de propriedade
        /// os resultados da versão padrão da operacao GetByEntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Busca Serializada.</param>
        [TcsPerfilRegraModuloQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
	    public IQueryable<TcsPerfilRegraModulo> GetJsonTcsPerfilRegraModuloByEntitySearch(string serializedEntitySearch)
	    {
	        // Forwards the serialized search unchanged, under the module-rule authorization
	        // attribute.
	        return GetTcsPerfilRegraModuloByEntitySearch(serializedEntitySearch);
	    }
        #endregion
        #endregion
        #endregion
    }
}

/*
 * Lets a client store a serialized search definition under a Guid in a web cache and later query
 * LojaTransito or LojaTransitoProduto by that Guid, or build the same kind of search from an
 * example entity. Each Guid query reads the cached string and hands it to the matching
 * ByEntitySearch method, with or without associations. Each ByExample method turns the entity into
 * a list of EntitySearch, serializes it and passes that string along. A Guid query finds a
 * definition only after AddEntitySearchId has stored one for that Guid, and RemoveEntitySearchId
 * deletes it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Metadata.Edm;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransito
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    /// <summary>
    /// Implements application logic using the POS9508 context.
    /// </summary>
	public partial class LorveRexLojaTransitoDomainService : LinqToEntitiesDomainService<POS9508>
                , IDataServiceContext
	{
        #region Custom queries to LojaTransito
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The Guid's ToString() form is the cache key, so the Remove and Get methods below
            // must format the Guid the same way, as they do.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Once removed, later queries with this Guid get no definition from the cache.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LojaTransito> GetLojaTransitoByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast gives null instead of throwing when the entry is missing or is
            // not a string, and that null is passed on unchanged.
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaTransitoByEntitySearch(serializedQuery);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LojaTransitoProduto> GetLojaTransitoProdutoByEntitySearchId(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaTransitoProdutoByEntitySearch(serializedQuery);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LojaTransito> GetLojaTransitoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // This reads the same cached definition as the query above but sends it to the variant
            // without associations.
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaTransitoByEntitySearchNoAssociations(serializedQuery);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<LojaTransitoProduto> GetLojaTransitoProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string serializedQuery = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaTransitoProdutoByEntitySearchNoAssociations(serializedQuery);
        }
        /// <summary>
        /// The Ignore attribute keeps these ByExample methods from being exposed as domain
        /// operations, so only server-side code can call them directly.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaTransito> GetLojaTransitoByExample(LojaTransito entity)
        {
            // The entity's values become search criteria, serialized into the same string format
            // the cache holds, so one ByEntitySearch path serves both cached and example searches.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLojaTransitoByEntitySearch(serializedQuery);
        }
        [Ignore]
        public IEnumerable<LojaTransitoProduto> GetLojaTransitoProdutoByExample(LojaTransitoProduto entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLojaTransitoProdutoByEntitySearch(serializedQuery);
        }
        [Ignore]
        public IEnumerable<LojaTransito> GetLojaTransitoByExampleNoAssociations(LojaTransito entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLojaTransitoByEntitySearchNoAssociations(serializedQuery);
        }
        [Ignore]
        public IEnumerable<LojaTransitoProduto> GetLojaTransitoProdutoByExampleNoAssociations(LojaTransitoProduto entity)
        {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return GetLojaTransitoProdutoByEntitySearchNoAssociations(serializedQuery);
        }
        /// <summary>
        /// The caller supplies the serialized search string directly, with no cache lookup, and
        /// both authorization attributes apply to this query.
        /// </summary>
        [LojaTransitoQueryCustomAuthorizationAuto]
        [LojaTransitoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaTransito> GetJsonLojaTransitoByEntitySearch(string serializedEntitySearch)
        {
            return this.GetLojaTransitoByEntitySearch(serializedEntitySearch);

        }
        #endregion
    }
}

/*
 * Lets clients search LojaEntradas, LojaEntradasProduto and their Dif counterparts by passing a
 * search definition string, either directly, through a Guid-keyed web cache, or built from an
 * example entity. A client first calls AddEntitySearchId to cache the string under a Guid and
 * later calls one of the ByEntitySearchId queries with that Guid. Each ByEntitySearchId query
 * reads the cached text back and hands it to the matching ByEntitySearch or
 * ByEntitySearchNoAssociations method, so all three entry styles end in the same search methods.
 * RemoveEntitySearchId deletes the cached entry once the client no longer needs it.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.POS9531.EDM;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Validation;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using SolsaDex.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.Tools;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9522.EDM;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;

    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<POS9503>, IDataServiceContext
    {
        #region Search Entity To Entity

        #region LojaEntradas
        
        /// <summary>
        /// HasSideEffects = true makes RIA Services send this invoke by POST, so a long search
        /// definition travels in the request body rather than the URL.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // The Guid's string form is the cache key, so the same Guid must be used later for
            // lookup and removal; the 8 passed here is handed to the cache helper unchanged.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        
        /// <summary>
        /// Only drops the cache entry; queries that still use this Guid afterwards get no
        /// definition back from the cache.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Uses the same key format as AddEntitySearchId, so removal only hits entries stored
            // through that method.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Marked as a side-effecting query so the client issues it by POST, the same way the other
        /// ByEntitySearchId queries are sent.
        /// </summary>
        [Query(HasSideEffects = true)]
        public System.Linq.IQueryable<LojaEntradas> GetLojaEntradasByEntitySearchId(Guid entitySearchId)
        {
            // The "as String" cast yields null when nothing is cached under this Guid or the
            // cached value is not a string, and that null is passed on rather than rejected here.
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            // Delegates to the full search, so the result is whatever that method builds from the
            // cached definition, including its association handling.
            return GetLojaEntradasByEntitySearch(searchDefinition);
        }
        #endregion

        #region LojaEntradasProduto
        
        /// <summary>
        /// Same cache lookup as the LojaEntradas query, but the cached definition is applied to
        /// LojaEntradasProduto, so one stored Guid can serve either entity.
        /// </summary>
        [Query(HasSideEffects = true)]
        public System.Linq.IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojaEntradasProdutoByEntitySearch(searchDefinition);
        }
        #endregion

        #region Search Entity To Entity No Associations

        #region LojaEntradas
        
        /// <summary>
        /// Follows the same path as GetLojaEntradasByEntitySearchId but ends in the NoAssociations
        /// search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public System.Linq.IQueryable<LojaEntradas> GetLojaEntradasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojaEntradasByEntitySearchNoAssociations(searchDefinition);
        }
        #endregion

        #region LojaEntradasProduto
        
        /// <summary>
        /// Reads the cached definition and runs the NoAssociations search for LojaEntradasProduto.
        /// </summary>
        [Query(HasSideEffects = true)]
        public System.Linq.IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojaEntradasProdutoByEntitySearchNoAssociations(searchDefinition);
        }
        #endregion

		#endregion //Search Entity To Entity No Associations

        #region Search Entity To Sql

        #region LojaEntradasDif

        /// <summary>
        /// Uses the same Guid-keyed cache as the entity queries and delegates to the
        /// LojaEntradasDif search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public System.Linq.IQueryable<LojaEntradasDif> GetLojaEntradasDifByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojaEntradasDifByEntitySearch(searchDefinition);
        }

        #endregion

        #region LojaEntradasProdutoDif

        /// <summary>
        /// Reads the cached definition for the Guid and runs the LojaEntradasProdutoDif search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public System.Linq.IQueryable<LojaEntradasProdutoDif> GetLojaEntradasProdutoDifByEntitySearchId(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojaEntradasProdutoDifByEntitySearch(searchDefinition);
        }

        #endregion
        #endregion Search Entity To Sql.

        #region Search Entity To Sql No Associations        

        #region LojaEntradasDif

        /// <summary>
        /// Same cache read as the Dif query above, delegating to the NoAssociations variant.
        /// </summary>
        [Query(HasSideEffects = true)]
        public System.Linq.IQueryable<LojaEntradasDif> GetLojaEntradasDifByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojaEntradasDifByEntitySearchNoAssociations(searchDefinition);
        }

        #endregion

        #region LojaEntradasProdutoDif

        /// <summary>
        /// Reads the cached definition for the Guid and delegates to the LojaEntradasProdutoDif
        /// NoAssociations search.
        /// </summary>
        [Query(HasSideEffects = true)]
        public System.Linq.IQueryable<LojaEntradasProdutoDif> GetLojaEntradasProdutoDifByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojaEntradasProdutoDifByEntitySearchNoAssociations(searchDefinition);
        }

        #endregion

		#endregion //Search Entity To Sql No Associations
		#endregion

        #region Get entities for querybyexample
        #region LojaEntradas

        /// <summary>
        /// [Ignore] keeps this method out of the exposed domain operations, so only server-side
        /// code can call it with a populated example entity.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaEntradas> GetLojaEntradasByExample(LojaEntradas entity)
        {
            // Turns the example entity's values into a list of EntitySearch criteria for the
            // search.
            List<EntitySearch> searchDefinitionXmlList = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializes the criteria to the same string form the cache and JSON paths carry, so
            // the ByEntitySearch method receives one input format whatever the entry point.
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionXmlList);
            return GetLojaEntradasByEntitySearch(searchDefinition);
        }
        #endregion

        #region LojaEntradasProduto

        /// <summary>
        /// Builds criteria from a LojaEntradasProduto example, serializes them and runs the full
        /// search.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaEntradasProduto> GetLojaEntradasProdutoByExample(LojaEntradasProduto entity)
        {
            List<EntitySearch> searchDefinitionXmlList = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionXmlList);
            return GetLojaEntradasProdutoByEntitySearch(searchDefinition);
        }
        #endregion

        #region LojaEntradas

        /// <summary>
        /// Same example-to-criteria conversion as GetLojaEntradasByExample, but it ends in the
        /// NoAssociations search.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaEntradas> GetLojaEntradasByExampleNoAssociations(LojaEntradas entity)
        {
            List<EntitySearch> searchDefinitionXmlList = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionXmlList);
            return GetLojaEntradasByEntitySearchNoAssociations(searchDefinition);
        }
        #endregion

        #region LojaEntradasProduto

        [Ignore]
        public IEnumerable<LojaEntradasProduto> GetLojaEntradasProdutoByExampleNoAssociations(LojaEntradasProduto entity)
        {
            List<EntitySearch> searchDefinitionXmlList = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionXmlList);
            return GetLojaEntradasProdutoByEntitySearchNoAssociations(searchDefinition);
        }
        #endregion

        #region LojaEntradasDif

        /// <summary>
        /// Builds criteria from a LojaEntradasDif example and feeds the serialized string to the
        /// Dif search.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaEntradasDif> GetLojaEntradasDifByExample(LojaEntradasDif entity)
        {
            List<EntitySearch> searchDefinitionXmlList = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionXmlList);
            return GetLojaEntradasDifByEntitySearch(searchDefinition);
        }
        #endregion

        #region LojaEntradasProdutoDif

        /// <summary>
        /// Builds criteria from a LojaEntradasProdutoDif example and runs the full Dif search.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaEntradasProdutoDif> GetLojaEntradasProdutoDifByExample(LojaEntradasProdutoDif entity)
        {
            List<EntitySearch> searchDefinitionXmlList = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionXmlList);
            return GetLojaEntradasProdutoDifByEntitySearch(searchDefinition);
        }
        #endregion

        #region LojaEntradasDif

        /// <summary>
        /// Builds criteria from a LojaEntradasDif example and feeds them to the NoAssociations Dif
        /// search.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaEntradasDif> GetLojaEntradasDifByExampleNoAssociations(LojaEntradasDif entity)
        {
            List<EntitySearch> searchDefinitionXmlList = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionXmlList);
            return GetLojaEntradasDifByEntitySearchNoAssociations(searchDefinition);
        }
        #endregion

        #region LojaEntradasProdutoDif

        /// <summary>
        /// Builds criteria from a LojaEntradasProdutoDif example and runs the NoAssociations
        /// search.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaEntradasProdutoDif> GetLojaEntradasProdutoDifByExampleNoAssociations(LojaEntradasProdutoDif entity)
        {
            List<EntitySearch> searchDefinitionXmlList = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinitionXmlList);
            return GetLojaEntradasProdutoDifByEntitySearchNoAssociations(searchDefinition);
        }
        #endregion

        #endregion
        #region GetEntitiesWithJsonParams

        /// <summary>
        /// Unlike the Guid-based queries, this one has HasSideEffects = false, so the client may
        /// send it by GET. It also carries LojaEntradasQueryCustomAuthorization, which none of the
        /// other queries here have.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaEntradasQueryCustomAuthorization]
        public IQueryable<LojaEntradas> GetJsonLojaEntradasByEntitySearch(String serializedEntitySearch)
        {
            // Passes the caller's serialized string straight to the search, skipping the cache.
            return this.GetLojaEntradasByEntitySearch(serializedEntitySearch);
        }

        #endregion

    }//end class
}//end namespace

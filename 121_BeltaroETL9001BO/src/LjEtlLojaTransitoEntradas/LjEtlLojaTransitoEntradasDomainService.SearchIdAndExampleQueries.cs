/*
 * Adds query entry points to the domain service, and every one of them ends in a ...ByEntitySearch
 * method that takes a serialized search string. The search-id wrappers look that string up in a
 * web cache by a Guid key, so the string must already be cached under that Guid's text form before
 * the call. The example wrappers build the string on the server from a filled-in entity object
 * instead. The JSON wrapper passes on a string the caller sends directly. None of the wrappers
 * filter results themselves; what the target search method returns, empty or not, is returned as
 * is.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
    using Beltaro.Tools;
	using System.Data.Entity;
	using System.Transactions;
    using POS9503.EDM;


    [EnableClientAccess()]
    [LjEtlLojaTransitoEntradasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        #region Query wrappers

        /// <summary>
        /// HasSideEffects = true makes WCF RIA Services send this query over HTTP POST rather than
        /// GET. The same flag is on every search-id wrapper in this file.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaEntradasDif> GetLojaEntradasDifByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // The cache key is the Guid's default ToString form, the 36-character hyphenated text.
            // If the cached value is null or not a string, the 'as' cast gives null, and that null
            // is handed on to the search method unchanged; nothing here throws.
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLojaEntradasDifByEntitySearchNoAssociations(entitySearch);
        }
        /// <summary>
        /// This wrapper returns IEnumerable rather than IQueryable, which matches the return type
        /// of the search method it forwards to.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<wLojaTransitoEntradas> GetwLojaTransitoEntradasByEntitySearchId(System.Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetwLojaTransitoEntradasByEntitySearch(entitySearch);
        }
        /// <summary>
        /// It does the same cache lookup as the wrappers above but forwards to the product-level
        /// search for wLojaTransitoEntradasProdutos.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<wLojaTransitoEntradasProdutos> GetwLojaTransitoEntradasProdutosByEntitySearchId(System.Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetwLojaTransitoEntradasProdutosByEntitySearch(entitySearch);
        }
        /// <summary>
        /// The NoAssociations wrappers differ from their neighbours only in the search method they
        /// call; the cache lookup is identical.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<wLojaTransitoEntradas> GetwLojaTransitoEntradasByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetwLojaTransitoEntradasByEntitySearchNoAssociations(entitySearch);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<wLojaTransitoEntradasProdutos> GetwLojaTransitoEntradasProdutosByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetwLojaTransitoEntradasProdutosByEntitySearchNoAssociations(entitySearch);
        }
        /// <summary>
        /// [Ignore] keeps this method out of the operations the domain service exposes to clients.
        /// It can be called only from server code.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaTransitoEntradas> GetLojaTransitoEntradasByExample(LojaTransitoEntradas entity)
        {
            // ReadQueryFromEntityObject turns the example entity into a list of EntitySearch
            // criteria.
            var entityList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // The criteria list is serialized to a string so it can go to the same string-based
            // ...ByEntitySearch method that a client-supplied search string would reach.
            var xmlQuery = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityList);
            // Passing the serialized string on means the example path and the cached-string path
            // share one search implementation.
            return this.GetLojaTransitoEntradasByEntitySearch(xmlQuery);
        }
        /// <summary>
        /// The product-level example wrapper runs the same three steps, targeting the
        /// LojaTransitoEntradasProduto search.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaTransitoEntradasProduto> GetLojaTransitoEntradasProdutoByExample(LojaTransitoEntradasProduto entity)
        {
            var entityList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var xmlQuery = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityList);
            return this.GetLojaTransitoEntradasProdutoByEntitySearch(xmlQuery);
        }
        [Ignore]
        public IEnumerable<LojaTransitoEntradas> GetLojaTransitoEntradasByExampleNoAssociations(LojaTransitoEntradas entity)
        {
            var entityList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var xmlQuery = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityList);
            return this.GetLojaTransitoEntradasByEntitySearchNoAssociations(xmlQuery);
        }
        [Ignore]
        public IEnumerable<LojaTransitoEntradasProduto> GetLojaTransitoEntradasProdutoByExampleNoAssociations(LojaTransitoEntradasProduto entity)
        {
            var entityList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var xmlQuery = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityList);
            return this.GetLojaTransitoEntradasProdutoByEntitySearchNoAssociations(xmlQuery);
        }
        /// <summary>
        /// The LojaEntradas wrappers repeat the same read-serialize-forward sequence; only the
        /// entity type and the target method change. Any change to how examples are turned into
        /// search strings has to be repeated in every one of these methods.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaEntradas> GetLojaEntradasByExample(LojaEntradas entity)
        {
            var entityList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var xmlQuery = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityList);
            return this.GetLojaEntradasByEntitySearch(xmlQuery);
        }
        [Ignore]
        public IEnumerable<LojaEntradasProduto> GetLojaEntradasProdutoByExample(LojaEntradasProduto entity)
        {
            var entityList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var xmlQuery = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityList);
            return this.GetLojaEntradasProdutoByEntitySearch(xmlQuery);
        }
        [Ignore]
        public IEnumerable<LojaEntradas> GetLojaEntradasByExampleNoAssociations(LojaEntradas entity)
        {
            var entityList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var xmlQuery = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityList);
            return this.GetLojaEntradasByEntitySearchNoAssociations(xmlQuery);
        }
        [Ignore]
        public IEnumerable<LojaEntradasProduto> GetLojaEntradasProdutoByExampleNoAssociations(LojaEntradasProduto entity)
        {
            var entityList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var xmlQuery = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityList);
            return this.GetLojaEntradasProdutoByEntitySearchNoAssociations(xmlQuery);
        }
        /// <summary>
        /// For LojaEntradasDif, example searches are built the same way, and only the target search
        /// method differs.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaEntradasDif> GetLojaEntradasDifByExample(LojaEntradasDif entity)
        {
            var entityList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var xmlQuery = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityList);
            return this.GetLojaEntradasDifByEntitySearch(xmlQuery);
        }
        [Ignore]
        public IEnumerable<LojaEntradasDif> GetLojaEntradasDifByExampleNoAssociations(LojaEntradasDif entity)
        {
            var entityList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var xmlQuery = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityList);
            return this.GetLojaEntradasDifByEntitySearchNoAssociations(xmlQuery);
        }
        /// <summary>
        /// The w-prefixed example wrappers reach the same search methods that the search-id
        /// wrappers above forward to. A cached string and an example object therefore end in one
        /// query path.
        /// </summary>
        [Ignore]
        public IEnumerable<wLojaTransitoEntradas> GetwLojaTransitoEntradasByExample(wLojaTransitoEntradas entity)
        {
            var entityList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var xmlQuery = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityList);
            return this.GetwLojaTransitoEntradasByEntitySearch(xmlQuery);
        }
        [Ignore]
        public IEnumerable<wLojaTransitoEntradasProdutos> GetwLojaTransitoEntradasProdutosByExample(wLojaTransitoEntradasProdutos entity)
        {
            var entityList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var xmlQuery = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityList);
            return this.GetwLojaTransitoEntradasProdutosByEntitySearch(xmlQuery);
        }
        [Ignore]
        public IEnumerable<wLojaTransitoEntradas> GetwLojaTransitoEntradasByExampleNoAssociations(wLojaTransitoEntradas entity)
        {
            var entityList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var xmlQuery = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityList);
            return this.GetwLojaTransitoEntradasByEntitySearchNoAssociations(xmlQuery);
        }
        /// <summary>
        /// This is the last of the example wrappers, and it follows the identical sequence.
        /// </summary>
        [Ignore]
        public IEnumerable<wLojaTransitoEntradasProdutos> GetwLojaTransitoEntradasProdutosByExampleNoAssociations(wLojaTransitoEntradasProdutos entity)
        {
            var entityList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            var xmlQuery = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entityList);
            return this.GetwLojaTransitoEntradasProdutosByEntitySearchNoAssociations(xmlQuery);
        }
        /// <summary>
        /// Both authorization attributes apply to this operation. HasSideEffects = false lets the
        /// query travel over GET. Here the caller sends the serialized search itself, not a cache
        /// id.
        /// </summary>
        [LojaTransitoEntradasQueryCustomAuthorizationAuto]
        [LojaTransitoEntradasQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaTransitoEntradas> GetJsonLojaTransitoEntradasByEntitySearch(string serializedEntitySearch)
        {
            // The string is forwarded as received; no parsing or checking happens in this method.
            return this.GetLojaTransitoEntradasByEntitySearch(serializedEntitySearch);
        }
        #endregion
    }
}
#pragma warning restore 1591

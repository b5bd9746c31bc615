/*
 * Serves search queries on a domain service, all of which end in string-based search methods that
 * take a serialized list of EntitySearch criteria. The Guid-based queries read that string from a
 * web cache keyed by the Guid's text, so it must already be cached under that key. The
 * example-based queries derive the criteria from a filled-in entity and serialize them on the
 * spot. Either way the string goes unchanged to the matching ByEntitySearch or
 * ByEntitySearchNoAssociations method, which does the filtering. No state is kept between calls
 * here, so each query stands alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsParametro
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;
    [EnableClientAccess()]
    [TcsParametroDomainServiceCustomAuthorization]
    public partial class TcsParametroDomainService : LinqToEntitiesDomainService<TCS0101>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services clients send this query as an HTTP POST instead
        /// of a GET, even though it only reads the cache and delegates.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<ParametroValor> GetParametroValorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The key is the Guid's default hyphenated text, so the search must have been cached
            // under that same format. If the cached object is not a String, including a null
            // result, the as cast yields null instead of throwing, and that null is passed on.
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            // Unlike the other Guid-based queries, this one is typed IEnumerable, so further LINQ
            // operators on its result bind to Enumerable rather than Queryable.
            return GetParametroValorByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// This pair of TabelaSelecaoP queries differs only in which search method receives the
        /// cached string.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<TcsParametroTabelaSelecaoP> GetTcsParametroTabelaSelecaoPByEntitySearchId(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetTcsParametroTabelaSelecaoPByEntitySearch(serializedEntitySearch);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<TcsParametroTabelaSelecaoP> GetTcsParametroTabelaSelecaoPByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same cache lookup and null behaviour as above; only the target search method
            // changes.
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetTcsParametroTabelaSelecaoPByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Mirrors the TabelaSelecaoP pair for ChaveSelecaoP, with the same key format and cast.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<TcsParametroChaveSelecaoP> GetTcsParametroChaveSelecaoPByEntitySearchId(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetTcsParametroChaveSelecaoPByEntitySearch(serializedEntitySearch);
        }
        [Query(HasSideEffects = true)]
        public IQueryable<TcsParametroChaveSelecaoP> GetTcsParametroChaveSelecaoPByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;

            return GetTcsParametroChaveSelecaoPByEntitySearchNoAssociations(serializedEntitySearch);
        }



        /// <summary>
        /// [Ignore] keeps this method out of the operations exposed to clients, so only server-side
        /// code can call it with an example entity.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsParametro> GetTcsParametroByExample(TcsParametro entity)
        {
            // ReadQueryFromEntityObject decides how the example's property values become criteria;
            // this method adds no filtering of its own.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            // The criteria are turned into a string so they follow the same string path as the
            // cached and JSON queries, rather than a separate list-based path.
            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The search method's result is handed back typed as IEnumerable, so callers composing
            // more LINQ get in-memory operators.
            return GetTcsParametroByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Same build, serialize and delegate steps as GetTcsParametroByExample, applied to
        /// TcsParametroValor.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsParametroValor> GetTcsParametroValorByExample(TcsParametroValor entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsParametroValorByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Same three steps for TcsParametroValorVariacao.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsParametroValorVariacao> GetTcsParametroValorVariacaoByExample(TcsParametroValorVariacao entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsParametroValorVariacaoByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Same three steps for TcsParametroChaveSelecao.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsParametroChaveSelecao> GetTcsParametroChaveSelecaoByExample(TcsParametroChaveSelecao entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsParametroChaveSelecaoByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Same three steps for TcsParametroTabelaSelecao.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsParametroTabelaSelecao> GetTcsParametroTabelaSelecaoByExample(TcsParametroTabelaSelecao entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsParametroTabelaSelecaoByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// The NoAssociations variants build the criteria exactly as the plain ones; only the
        /// search method receiving the string differs.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsParametro> GetTcsParametroByExampleNoAssociations(TcsParametro entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsParametroByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// NoAssociations counterpart for TcsParametroValor, built the same way.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsParametroValor> GetTcsParametroValorByExampleNoAssociations(TcsParametroValor entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsParametroValorByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [Ignore]
        public IEnumerable<TcsParametroValorVariacao> GetTcsParametroValorVariacaoByExampleNoAssociations(TcsParametroValorVariacao entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsParametroValorVariacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// NoAssociations counterpart for TcsParametroChaveSelecao.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsParametroChaveSelecao> GetTcsParametroChaveSelecaoByExampleNoAssociations(TcsParametroChaveSelecao entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsParametroChaveSelecaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        [Ignore]
        public IEnumerable<TcsParametroTabelaSelecao> GetTcsParametroTabelaSelecaoByExampleNoAssociations(TcsParametroTabelaSelecao entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsParametroTabelaSelecaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Example-based entry for ParametroValor, which also has a Guid-based form near the top
        /// that reads the string from the cache.
        /// </summary>
        [Ignore]
        public IEnumerable<ParametroValor> GetParametroValorByExample(ParametroValor entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetParametroValorByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// Passing an entity built from the same values as the cached search yields the same string
        /// path, so both forms reach one search method.
        /// </summary>
        [Ignore]
        public IEnumerable<ParametroValor> GetParametroValorByExampleNoAssociations(ParametroValor entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetParametroValorByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Example-based counterpart of the TabelaSelecaoP Guid queries; here the criteria come
        /// from the entity, not the cache.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsParametroTabelaSelecaoP> GetTcsParametroTabelaSelecaoPByExample(TcsParametroTabelaSelecaoP entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsParametroTabelaSelecaoPByEntitySearch(serializedEntitySearch);
        }
        [Ignore]
        public IEnumerable<TcsParametroTabelaSelecaoP> GetTcsParametroTabelaSelecaoPByExampleNoAssociations(TcsParametroTabelaSelecaoP entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsParametroTabelaSelecaoPByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// Example-based counterpart of the ChaveSelecaoP Guid queries.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsParametroChaveSelecaoP> GetTcsParametroChaveSelecaoPByExample(TcsParametroChaveSelecaoP entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsParametroChaveSelecaoPByEntitySearch(serializedEntitySearch);
        }
        /// <summary>
        /// The last example-based query follows the same three steps, ending in the NoAssociations
        /// search for ChaveSelecaoP.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsParametroChaveSelecaoP> GetTcsParametroChaveSelecaoPByExampleNoAssociations(TcsParametroChaveSelecaoP entity)
        {
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);

            String serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetTcsParametroChaveSelecaoPByEntitySearchNoAssociations(serializedEntitySearch);
        }
        /// <summary>
        /// The only query here with HasSideEffects = false and a query-level authorization
        /// attribute on top of the class-level one. It takes the serialized criteria straight from
        /// the caller instead of from the cache.
        /// </summary>
        [TcsParametroQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<TcsParametro> GetJsonTcsParametroByEntitySearch(string serializedEntitySearch)
        {
            // It delegates directly, so given the same string it returns what the cached and
            // example paths return for TcsParametro.
            return this.GetTcsParametroByEntitySearch(serializedEntitySearch);
        }
        }
}

/*
 * Builds queries for twelve sale-related entity types and hands each one to a same-named
 * ByEntitySearch method, which takes a serialized search string. The input comes in one of three
 * forms. The Id methods read the serialized search from the web cache under a Guid key. The
 * Example methods build the search from a sample entity and serialize it as a List<EntitySearch>.
 * The Json method receives the serialized string directly from the client. The plain and
 * NoAssociations families are built the same way, so every path ends in the same string-based
 * call. A cache-based call finds a search only if one was stored under that key before the query
 * runs.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using System.Linq;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Transactions;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using Beltaro.POS9508.EDM;

	[LorveRexLojaVendaPgtoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services invoke this query with HTTP POST instead of
        /// GET, so the request is not sent as a plain cacheable GET. The client still receives an
        /// ordinary query result.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPgto> GetLojaVendaPgtoByEntitySearchId(Guid entitySearchId)
        {
            // The cache key is the Guid's default text form: 36 characters, with hyphens,
            // lowercase hex. The entry must have been stored under exactly that string. The
            // as-cast gives null when nothing is cached under the key and also when the cached
            // object is not a string. Nothing checks for that null, so it is passed on unchanged.
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The IQueryable is returned without being run here. RIA Services can add the client's
            // own filtering, sorting and paging to it before it executes.
            return GetLojaVendaPgtoByEntitySearch(entitySearchXml);
        }

        /// <summary>
        /// This does the same cache read and forwarding as GetLojaVendaPgtoByEntitySearchId, but
        /// returns LojaVendaParcelas. Only the element type and the target search method change.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaParcelas> GetLojaVendaParcelasByEntitySearchId(Guid entitySearchId)
        {
            // The same key format applies here. A search cached for one entity type can be read
            // back by any of these methods, because the key contains only the Guid and no type
            // information.
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaParcelasByEntitySearch(entitySearchXml);
        }

        /// <summary>
        /// This is the LojaVendaDadosCartao counterpart of the cache-based lookup.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaDadosCartao> GetLojaVendaDadosCartaoByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaDadosCartaoByEntitySearch(entitySearchXml);
        }

        /// <summary>
        /// This is the LojaVendaParcelasMfe counterpart. Like the others, it can be reached by the
        /// client because the class carries EnableClientAccess.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaParcelasMfe> GetLojaVendaParcelasMfeByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaParcelasMfeByEntitySearch(entitySearchXml);
        }

        /// <summary>
        /// Here the search is forwarded to the query for LojaVenda itself, not one of its related
        /// detail types.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVenda> GetLojaVendaByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaByEntitySearch(entitySearchXml);
        }

        /// <summary>
        /// This one targets LojaVendaTroca. The two methods that follow target LojaVendaTrocaOrigem
        /// and LojaVendaTrocaOms.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTroca> GetLojaVendaTrocaByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaTrocaByEntitySearch(entitySearchXml);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigemByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaTrocaOrigemByEntitySearch(entitySearchXml);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTrocaOms> GetLojaVendaTrocaOmsByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaTrocaOmsByEntitySearch(entitySearchXml);
        }

        /// <summary>
        /// This is the LojaVendaProduto counterpart. If GetWebCache throws for any reason, the
        /// exception leaves this method unhandled.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaProduto> GetLojaVendaProdutoByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaProdutoByEntitySearch(entitySearchXml);
        }

        /// <summary>
        /// This one targets LojaVendaVendedores. The next two target LojaVendaPromocao and
        /// LojaVendaPromocaoCupom, which completes the twelve types of the plain family.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaVendedores> GetLojaVendaVendedoresByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaVendedoresByEntitySearch(entitySearchXml);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPromocao> GetLojaVendaPromocaoByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaPromocaoByEntitySearch(entitySearchXml);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPromocaoCupom> GetLojaVendaPromocaoCupomByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaPromocaoCupomByEntitySearch(entitySearchXml);
        }

        /// <summary>
        /// The NoAssociations family starts here. Its twelve methods match the ones above
        /// one-for-one, but each forwards to the ByEntitySearchNoAssociations method of the same
        /// type instead of ByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPgto> GetLojaVendaPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The cache read and the null case are the same as in the plain variant. Only the
            // method that receives the string is different.
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaPgtoByEntitySearchNoAssociations(entitySearchXml);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaParcelas> GetLojaVendaParcelasByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaParcelasByEntitySearchNoAssociations(entitySearchXml);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaDadosCartao> GetLojaVendaDadosCartaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaDadosCartaoByEntitySearchNoAssociations(entitySearchXml);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaParcelasMfe> GetLojaVendaParcelasMfeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaParcelasMfeByEntitySearchNoAssociations(entitySearchXml);
        }

        /// <summary>
        /// This is the NoAssociations counterpart for LojaVenda. A client picks between the two
        /// families by calling a differently named query; both take the same Guid.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVenda> GetLojaVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaByEntitySearchNoAssociations(entitySearchXml);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTroca> GetLojaVendaTrocaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaTrocaByEntitySearchNoAssociations(entitySearchXml);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaTrocaOrigemByEntitySearchNoAssociations(entitySearchXml);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaTrocaOms> GetLojaVendaTrocaOmsByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaTrocaOmsByEntitySearchNoAssociations(entitySearchXml);
        }

        /// <summary>
        /// This is the NoAssociations counterpart for LojaVendaProduto.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaProduto> GetLojaVendaProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaProdutoByEntitySearchNoAssociations(entitySearchXml);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaVendedores> GetLojaVendaVendedoresByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaVendedoresByEntitySearchNoAssociations(entitySearchXml);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPromocao> GetLojaVendaPromocaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaPromocaoByEntitySearchNoAssociations(entitySearchXml);
        }

        /// <summary>
        /// This is the last cache-based method, for LojaVendaPromocaoCupom. It is still marked
        /// HasSideEffects = true, like every other Id method in this file.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaVendaPromocaoCupom> GetLojaVendaPromocaoCupomByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchXml = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLojaVendaPromocaoCupomByEntitySearchNoAssociations(entitySearchXml);
        }

        /// <summary>
        /// The Ignore attribute keeps this method out of the operations RIA Services publishes.
        /// Only server code that holds a service instance can call it, so it never takes part in
        /// client query composition.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaVendaPgto> GetLojaVendaPgtoByExample(LojaVendaPgto entity)
        {
            // The search criteria are taken from the values set on the sample entity. Which
            // property values count as criteria is decided inside
            // EntitySearch.ReadQueryFromEntityObject, not here. A null entity is passed straight
            // to that call.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // The criteria are serialized as List<EntitySearch>. That produces the same kind of
            // string the cache-based methods read back, so one search method handles both entry
            // points.
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // The declared return type is IEnumerable. Any further LINQ operators a caller applies
            // through that static type run in memory after the query executes; they are not
            // translated into the database query.
            return GetLojaVendaPgtoByEntitySearch(entitySearchXml);
        }

        /// <summary>
        /// The same example-to-string path as above, producing LojaVendaParcelas.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaVendaParcelas> GetLojaVendaParcelasByExample(LojaVendaParcelas entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaParcelasByEntitySearch(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LojaVendaDadosCartao> GetLojaVendaDadosCartaoByExample(LojaVendaDadosCartao entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaDadosCartaoByEntitySearch(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LojaVendaParcelasMfe> GetLojaVendaParcelasMfeByExample(LojaVendaParcelasMfe entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaParcelasMfeByEntitySearch(entitySearchXml);
        }

        /// <summary>
        /// Example search for LojaVenda. The sample entity is only read to build criteria; it is
        /// not attached to or saved through the context here.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaVenda> GetLojaVendaByExample(LojaVenda entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaByEntitySearch(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LojaVendaTroca> GetLojaVendaTrocaByExample(LojaVendaTroca entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaTrocaByEntitySearch(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigemByExample(LojaVendaTrocaOrigem entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaTrocaOrigemByEntitySearch(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LojaVendaTrocaOms> GetLojaVendaTrocaOmsByExample(LojaVendaTrocaOms entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaTrocaOmsByEntitySearch(entitySearchXml);
        }

        /// <summary>
        /// Example search for LojaVendaProduto. The serialization step needs the exact
        /// List&lt;EntitySearch&gt; type argument so that the string matches what the search method
        /// parses.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaVendaProduto> GetLojaVendaProdutoByExample(LojaVendaProduto entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaProdutoByEntitySearch(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LojaVendaVendedores> GetLojaVendaVendedoresByExample(LojaVendaVendedores entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaVendedoresByEntitySearch(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LojaVendaPromocao> GetLojaVendaPromocaoByExample(LojaVendaPromocao entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaPromocaoByEntitySearch(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LojaVendaPromocaoCupom> GetLojaVendaPromocaoCupomByExample(LojaVendaPromocaoCupom entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaPromocaoCupomByEntitySearch(entitySearchXml);
        }

        /// <summary>
        /// The NoAssociations example family starts here. Each method serializes exactly as the
        /// plain family does, then calls the NoAssociations search of its type.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaVendaPgto> GetLojaVendaPgtoByExampleNoAssociations(LojaVendaPgto entity)
        {
            // These criteria come out the same way as in GetLojaVendaPgtoByExample, so the two
            // variants of one type receive identical strings for the same sample entity.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaPgtoByEntitySearchNoAssociations(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LojaVendaParcelas> GetLojaVendaParcelasByExampleNoAssociations(LojaVendaParcelas entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaParcelasByEntitySearchNoAssociations(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LojaVendaDadosCartao> GetLojaVendaDadosCartaoByExampleNoAssociations(LojaVendaDadosCartao entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaDadosCartaoByEntitySearchNoAssociations(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LojaVendaParcelasMfe> GetLojaVendaParcelasMfeByExampleNoAssociations(LojaVendaParcelasMfe entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaParcelasMfeByEntitySearchNoAssociations(entitySearchXml);
        }

        /// <summary>
        /// NoAssociations example search for LojaVenda.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaVenda> GetLojaVendaByExampleNoAssociations(LojaVenda entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaByEntitySearchNoAssociations(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LojaVendaTroca> GetLojaVendaTrocaByExampleNoAssociations(LojaVendaTroca entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaTrocaByEntitySearchNoAssociations(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigemByExampleNoAssociations(LojaVendaTrocaOrigem entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaTrocaOrigemByEntitySearchNoAssociations(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LojaVendaTrocaOms> GetLojaVendaTrocaOmsByExampleNoAssociations(LojaVendaTrocaOms entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaTrocaOmsByEntitySearchNoAssociations(entitySearchXml);
        }

        /// <summary>
        /// NoAssociations example search for LojaVendaProduto. Like every method in this family, it
        /// is hidden by Ignore and returns IEnumerable.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaVendaProduto> GetLojaVendaProdutoByExampleNoAssociations(LojaVendaProduto entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaProdutoByEntitySearchNoAssociations(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LojaVendaVendedores> GetLojaVendaVendedoresByExampleNoAssociations(LojaVendaVendedores entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaVendedoresByEntitySearchNoAssociations(entitySearchXml);
        }

        [Ignore]
        public IEnumerable<LojaVendaPromocao> GetLojaVendaPromocaoByExampleNoAssociations(LojaVendaPromocao entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaPromocaoByEntitySearchNoAssociations(entitySearchXml);
        }

        /// <summary>
        /// This is the last example-based method, for LojaVendaPromocaoCupom. It completes twelve
        /// types times two families.
        /// </summary>
        [Ignore]
        public IEnumerable<LojaVendaPromocaoCupom> GetLojaVendaPromocaoCupomByExampleNoAssociations(LojaVendaPromocaoCupom entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearchXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLojaVendaPromocaoCupomByEntitySearchNoAssociations(entitySearchXml);
        }

        /// <summary>
        /// This query takes the serialized search from the client instead of a cache key. It
        /// carries two LojaVendaPgto query authorization attributes on top of the class-level one,
        /// and both are checked before it runs. HasSideEffects = false lets RIA Services issue it
        /// as a GET with the search string in the URL, so very long searches can hit URL length
        /// limits.
        /// </summary>
        [LojaVendaPgtoQueryCustomAuthorizationAuto]
        [LojaVendaPgtoQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaPgto> GetJsonLojaVendaPgtoByEntitySearch(string serializedEntitySearch)
        {
            // The string is not parsed or checked here; it goes on unchanged. It must therefore be
            // in the format GetLojaVendaPgtoByEntitySearch accepts, the same form the Example
            // methods produce. Among the types in this file, only LojaVendaPgto has this
            // direct-string entry.
            return GetLojaVendaPgtoByEntitySearch(serializedEntitySearch);
        }
    }
}

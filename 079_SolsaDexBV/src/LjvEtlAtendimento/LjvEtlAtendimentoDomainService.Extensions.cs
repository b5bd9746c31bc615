/*
 * Lets callers run the service's string-based entity searches either by a Guid that stands for a
 * search definition held in a web cache, or by an example entity whose values become the criteria.
 * On the Guid path, AddEntitySearchId stores the definition under the Guid's string form, and each
 * ByEntitySearchId query reads it back and passes it on. On the example path, the entity is turned
 * into a list of EntitySearch criteria and serialized to a string. Both paths end in the matching
 * ByEntitySearch or ByEntitySearchNoAssociations method, where the actual filtering is built. The
 * cache entry is the only shared state, so a Guid must be registered before its queries run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.BV.LjvEtlAtendimento;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.LinqExtensions;

namespace SolsaDex.BV.LjvEtlAtendimento
{
    public partial class LjvEtlAtendimentoDomainService
    {
        /// <summary>
        /// Ignore keeps this method out of the operations RIA Services exposes to clients, so only
        /// server-side code can register a search definition.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default string form, which is also the form every
            // ByEntitySearchId query and RemoveEntitySearchId builds, so the three only meet on
            // one entry while all of them keep calling ToString() with no format argument; the
            // value 8 is passed to the cache helper as given.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Also hidden from clients by Ignore; it builds the same key string as AddEntitySearchId,
        /// so it acts on the entry that method stored for this Guid.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// HasSideEffects = false marks a read-only query, which RIA Services lets a client invoke
        /// with an HTTP GET; the client sends only the Guid, never the search definition itself.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoByEntitySearchId(Guid entitySearchId)
        {
            // The cache is read when this method runs, not when the Guid was registered. The `as`
            // cast yields null instead of throwing when the cache returns null or a value that is
            // not a string, so such a lookup reaches the search method as a null definition.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The result is whatever IQueryable the string-based query builds. RIA Services can
            // compose the client's filter, sort and paging onto that IQueryable before it runs.
            return this.GetLjvAtendimentoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// The cache key holds only the Guid, not the entity type, so one registered definition can
        /// be read by this query and by any other ByEntitySearchId query in this class.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<Etl04_LjvAtendimentoPgto> GetEtl04_LjvAtendimentoPgtoByEntitySearchId(Guid entitySearchId)
        {
            // Each call makes its own lookup and keeps nothing between calls, so two calls with
            // one Guid both read whatever the cache holds for that key at the time.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEtl04_LjvAtendimentoPgtoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// In every delegation in this class the second argument is the same empty string, so the
        /// only input that differs between calls is the definition string.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<Etl03_LjvAtendimentoVendedor> GetEtl03_LjvAtendimentoVendedorByEntitySearchId(Guid entitySearchId)
        {
            // A Guid the cache does not hold takes the same route as a registered one. The lookup
            // result, null or not, is passed on unchecked.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEtl03_LjvAtendimentoVendedorByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Each of these methods follows one pattern: convert the Guid, read and cast the cached
        /// value, delegate. When adding an entity type, change the return type and the target
        /// method together so the query returns the type it names.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimentoItemVendedor> GetLjvAtendimentoItemVendedorByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The definition passes through unchanged, so any parsing or validation of it happens
            // in GetLjvAtendimentoItemVendedorByEntitySearch.
            return this.GetLjvAtendimentoItemVendedorByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Same Guid lookup for Etl01_LjvAtendimentoItem. A client can fetch items with the same
        /// Guid it used for the parent LjvAtendimento query, as long as the one definition suits
        /// both targets.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<Etl01_LjvAtendimentoItem> GetEtl01_LjvAtendimentoItemByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Nothing here checks that the cached definition was written for this entity type. The
            // target method gets it whatever it was registered for.
            return this.GetEtl01_LjvAtendimentoItemByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Read-only Guid query for LjvAtendimentoImposto. Like the others, it needs
        /// AddEntitySearchId to have run with this Guid beforehand.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimentoImposto> GetLjvAtendimentoImpostoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvAtendimentoImpostoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Guid query for Etl05_LjvAtendimentoFidelidade, delegating to its string-based search
        /// with the cached definition.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<Etl05_LjvAtendimentoFidelidade> GetEtl05_LjvAtendimentoFidelidadeByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEtl05_LjvAtendimentoFidelidadeByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Guid query for Etl06_LjvAtendimentoAcaoPromocao. The lookup and cast match the methods
        /// above step for step.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<Etl06_LjvAtendimentoAcaoPromocao> GetEtl06_LjvAtendimentoAcaoPromocaoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEtl06_LjvAtendimentoAcaoPromocaoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Guid query for Etl02_LjvAtendimentoDesconto.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<Etl02_LjvAtendimentoDesconto> GetEtl02_LjvAtendimentoDescontoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEtl02_LjvAtendimentoDescontoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Guid query for Etl07_LjvAtendimentoDocFiscal.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<Etl07_LjvAtendimentoDocFiscal> GetEtl07_LjvAtendimentoDocFiscalByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEtl07_LjvAtendimentoDocFiscalByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Guid query for Etl08_LjvAtendimentoAtributo.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<Etl08_LjvAtendimentoAtributo> GetEtl08_LjvAtendimentoAtributoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEtl08_LjvAtendimentoAtributoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Guid queries for the three delivery types begin here. They share the same cache key
        /// space as every other entity query in this class.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimentoEntrega> GetLjvAtendimentoEntregaByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvAtendimentoEntregaByEntitySearch(entitySearch, "");
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimentoEntregaTransportadora> GetLjvAtendimentoEntregaTransportadoraByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvAtendimentoEntregaTransportadoraByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// Last of the Guid queries that delegate to the association-aware search methods.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimentoEntregaEndereco> GetLjvAtendimentoEntregaEnderecoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvAtendimentoEntregaEnderecoByEntitySearch(entitySearch, "");
        }

        /// <summary>
        /// The NoAssociations Guid queries start here. They differ from the methods above only in
        /// calling the ByEntitySearchNoAssociations counterpart, so the same registered Guid serves
        /// both families.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The cached definition and the empty second argument are the same as in
            // GetLjvAtendimentoByEntitySearchId. Only the target method changes.
            return this.GetLjvAtendimentoByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// NoAssociations Guid query for Etl04_LjvAtendimentoPgto. It is read-only and reachable by
        /// GET like its counterpart.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<Etl04_LjvAtendimentoPgto> GetEtl04_LjvAtendimentoPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEtl04_LjvAtendimentoPgtoByEntitySearchNoAssociations(entitySearch, "");
        }

        [Query(HasSideEffects = false)]
        public IQueryable<Etl03_LjvAtendimentoVendedor> GetEtl03_LjvAtendimentoVendedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The null-on-miss behaviour of the `as` cast applies here as well. A null definition
            // reaches the NoAssociations method unchecked.
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEtl03_LjvAtendimentoVendedorByEntitySearchNoAssociations(entitySearch, "");
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimentoItemVendedor> GetLjvAtendimentoItemVendedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvAtendimentoItemVendedorByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// NoAssociations Guid query for Etl01_LjvAtendimentoItem.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<Etl01_LjvAtendimentoItem> GetEtl01_LjvAtendimentoItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEtl01_LjvAtendimentoItemByEntitySearchNoAssociations(entitySearch, "");
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimentoImposto> GetLjvAtendimentoImpostoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvAtendimentoImpostoByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// NoAssociations Guid query for Etl05_LjvAtendimentoFidelidade.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<Etl05_LjvAtendimentoFidelidade> GetEtl05_LjvAtendimentoFidelidadeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEtl05_LjvAtendimentoFidelidadeByEntitySearchNoAssociations(entitySearch, "");
        }

        [Query(HasSideEffects = false)]
        public IQueryable<Etl06_LjvAtendimentoAcaoPromocao> GetEtl06_LjvAtendimentoAcaoPromocaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEtl06_LjvAtendimentoAcaoPromocaoByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// NoAssociations Guid query for Etl02_LjvAtendimentoDesconto.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<Etl02_LjvAtendimentoDesconto> GetEtl02_LjvAtendimentoDescontoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEtl02_LjvAtendimentoDescontoByEntitySearchNoAssociations(entitySearch, "");
        }

        [Query(HasSideEffects = false)]
        public IQueryable<Etl07_LjvAtendimentoDocFiscal> GetEtl07_LjvAtendimentoDocFiscalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEtl07_LjvAtendimentoDocFiscalByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// NoAssociations Guid query for Etl08_LjvAtendimentoAtributo.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<Etl08_LjvAtendimentoAtributo> GetEtl08_LjvAtendimentoAtributoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetEtl08_LjvAtendimentoAtributoByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// NoAssociations Guid queries for the three delivery types follow. Each maps one-to-one
        /// onto its ByEntitySearchNoAssociations method.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimentoEntrega> GetLjvAtendimentoEntregaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvAtendimentoEntregaByEntitySearchNoAssociations(entitySearch, "");
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimentoEntregaTransportadora> GetLjvAtendimentoEntregaTransportadoraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvAtendimentoEntregaTransportadoraByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// Last Guid query. After the client has run the queries it needs, RemoveEntitySearchId can
        /// be called server-side with the same Guid.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimentoEntregaEndereco> GetLjvAtendimentoEntregaEnderecoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLjvAtendimentoEntregaEnderecoByEntitySearchNoAssociations(entitySearch, "");
        }

        /// <summary>
        /// The query-by-example methods begin here. Ignore hides them from clients, so server code
        /// can pass an entity instance directly instead of registering a Guid.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoByExample(LjvAtendimento entity)
        {
            // ReadQueryFromEntityObject turns the entity's values into EntitySearch criteria.
            // Which properties count as criteria is decided there, not here.
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            // The criteria are serialized to a string at this point. The string is immutable, so
            // changing the entity after the call does not alter the search already handed on.
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            // The serialized criteria go into the same string parameter that the Guid queries fill
            // from the cache. Both entry points therefore share one filtering implementation per
            // entity type.
            return this.GetLjvAtendimentoByEntitySearch(searchData, "");
        }

        /// <summary>
        /// Example query for Etl04_LjvAtendimentoPgto. It follows the same three steps: read
        /// criteria, serialize, delegate.
        /// </summary>
        [Ignore]
        public IQueryable<Etl04_LjvAtendimentoPgto> GetEtl04_LjvAtendimentoPgtoByExample(Etl04_LjvAtendimentoPgto entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetEtl04_LjvAtendimentoPgtoByEntitySearch(searchData, "");
        }

        /// <summary>
        /// The type argument fixes the serializer to List&lt;EntitySearch&gt; for every example
        /// method, so all entity types produce criteria in one serialized format.
        /// </summary>
        [Ignore]
        public IQueryable<Etl03_LjvAtendimentoVendedor> GetEtl03_LjvAtendimentoVendedorByExample(Etl03_LjvAtendimentoVendedor entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetEtl03_LjvAtendimentoVendedorByEntitySearch(searchData, "");
        }

        [Ignore]
        public IQueryable<LjvAtendimentoItemVendedor> GetLjvAtendimentoItemVendedorByExample(LjvAtendimentoItemVendedor entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetLjvAtendimentoItemVendedorByEntitySearch(searchData, "");
        }

        /// <summary>
        /// Example query for Etl01_LjvAtendimentoItem. A filled-in item instance becomes its own
        /// search criteria.
        /// </summary>
        [Ignore]
        public IQueryable<Etl01_LjvAtendimentoItem> GetEtl01_LjvAtendimentoItemByExample(Etl01_LjvAtendimentoItem entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetEtl01_LjvAtendimentoItemByEntitySearch(searchData, "");
        }

        [Ignore]
        public IQueryable<LjvAtendimentoImposto> GetLjvAtendimentoImpostoByExample(LjvAtendimentoImposto entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetLjvAtendimentoImpostoByEntitySearch(searchData, "");
        }

        /// <summary>
        /// Example query for Etl05_LjvAtendimentoFidelidade.
        /// </summary>
        [Ignore]
        public IQueryable<Etl05_LjvAtendimentoFidelidade> GetEtl05_LjvAtendimentoFidelidadeByExample(Etl05_LjvAtendimentoFidelidade entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetEtl05_LjvAtendimentoFidelidadeByEntitySearch(searchData, "");
        }

        [Ignore]
        public IQueryable<Etl06_LjvAtendimentoAcaoPromocao> GetEtl06_LjvAtendimentoAcaoPromocaoByExample(Etl06_LjvAtendimentoAcaoPromocao entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetEtl06_LjvAtendimentoAcaoPromocaoByEntitySearch(searchData, "");
        }

        /// <summary>
        /// Example query for Etl02_LjvAtendimentoDesconto.
        /// </summary>
        [Ignore]
        public IQueryable<Etl02_LjvAtendimentoDesconto> GetEtl02_LjvAtendimentoDescontoByExample(Etl02_LjvAtendimentoDesconto entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetEtl02_LjvAtendimentoDescontoByEntitySearch(searchData, "");
        }

        [Ignore]
        public IQueryable<Etl07_LjvAtendimentoDocFiscal> GetEtl07_LjvAtendimentoDocFiscalByExample(Etl07_LjvAtendimentoDocFiscal entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetEtl07_LjvAtendimentoDocFiscalByEntitySearch(searchData, "");
        }

        /// <summary>
        /// Example query for Etl08_LjvAtendimentoAtributo.
        /// </summary>
        [Ignore]
        public IQueryable<Etl08_LjvAtendimentoAtributo> GetEtl08_LjvAtendimentoAtributoByExample(Etl08_LjvAtendimentoAtributo entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetEtl08_LjvAtendimentoAtributoByEntitySearch(searchData, "");
        }

        /// <summary>
        /// Example queries for the three delivery types, each delegating to its association-aware
        /// search.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoEntrega> GetLjvAtendimentoEntregaByExample(LjvAtendimentoEntrega entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetLjvAtendimentoEntregaByEntitySearch(searchData, "");
        }

        [Ignore]
        public IQueryable<LjvAtendimentoEntregaTransportadora> GetLjvAtendimentoEntregaTransportadoraByExample(LjvAtendimentoEntregaTransportadora entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetLjvAtendimentoEntregaTransportadoraByEntitySearch(searchData, "");
        }

        /// <summary>
        /// Last example query that delegates to a ByEntitySearch method. The methods after it
        /// switch to the NoAssociations targets.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimentoEntregaEndereco> GetLjvAtendimentoEntregaEnderecoByExample(LjvAtendimentoEntregaEndereco entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetLjvAtendimentoEntregaEnderecoByEntitySearch(searchData, "");
        }

        /// <summary>
        /// The NoAssociations example queries start here. They build and serialize the criteria
        /// exactly as above and differ only in the target method.
        /// </summary>
        [Ignore]
        public IQueryable<LjvAtendimento> GetLjvAtendimentoByExampleNoAssociations(LjvAtendimento entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            // This serialized criteria string is the same one GetLjvAtendimentoByExample would
            // produce for the same entity. Only the method that receives it differs.
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            // The empty second argument matches every other delegation in this class.
            return this.GetLjvAtendimentoByEntitySearchNoAssociations(searchData, "");
        }

        [Ignore]
        public IQueryable<Etl04_LjvAtendimentoPgto> GetEtl04_LjvAtendimentoPgtoByExampleNoAssociations(Etl04_LjvAtendimentoPgto entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetEtl04_LjvAtendimentoPgtoByEntitySearchNoAssociations(searchData, "");
        }

        /// <summary>
        /// NoAssociations example query for Etl03_LjvAtendimentoVendedor.
        /// </summary>
        [Ignore]
        public IQueryable<Etl03_LjvAtendimentoVendedor> GetEtl03_LjvAtendimentoVendedorByExampleNoAssociations(Etl03_LjvAtendimentoVendedor entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetEtl03_LjvAtendimentoVendedorByEntitySearchNoAssociations(searchData, "");
        }

        [Ignore]
        public IQueryable<LjvAtendimentoItemVendedor> GetLjvAtendimentoItemVendedorByExampleNoAssociations(LjvAtendimentoItemVendedor entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetLjvAtendimentoItemVendedorByEntitySearchNoAssociations(searchData, "");
        }

        /// <summary>
        /// NoAssociations example query for Etl01_LjvAtendimentoItem.
        /// </summary>
        [Ignore]
        public IQueryable<Etl01_LjvAtendimentoItem> GetEtl01_LjvAtendimentoItemByExampleNoAssociations(Etl01_LjvAtendimentoItem entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetEtl01_LjvAtendimentoItemByEntitySearchNoAssociations(searchData, "");
        }

        [Ignore]
        public IQueryable<LjvAtendimentoImposto> GetLjvAtendimentoImpostoByExampleNoAssociations(LjvAtendimentoImposto entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetLjvAtendimentoImpostoByEntitySearchNoAssociations(searchData, "");
        }

        /// <summary>
        /// NoAssociations example query for Etl05_LjvAtendimentoFidelidade.
        /// </summary>
        [Ignore]
        public IQueryable<Etl05_LjvAtendimentoFidelidade> GetEtl05_LjvAtendimentoFidelidadeByExampleNoAssociations(Etl05_LjvAtendimentoFidelidade entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetEtl05_LjvAtendimentoFidelidadeByEntitySearchNoAssociations(searchData, "");
        }

        [Ignore]
        public IQueryable<Etl06_LjvAtendimentoAcaoPromocao> GetEtl06_LjvAtendimentoAcaoPromocaoByExampleNoAssociations(Etl06_LjvAtendimentoAcaoPromocao entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetEtl06_LjvAtendimentoAcaoPromocaoByEntitySearchNoAssociations(searchData, "");
        }

        /// <summary>
        /// NoAssociations example query for Etl02_LjvAtendimentoDesconto.
        /// </summary>
        [Ignore]
        public IQueryable<Etl02_LjvAtendimentoDesconto> GetEtl02_LjvAtendimentoDescontoByExampleNoAssociations(Etl02_LjvAtendimentoDesconto entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetEtl02_LjvAtendimentoDescontoByEntitySearchNoAssociations(searchData, "");
        }

        [Ignore]
        public IQueryable<Etl07_LjvAtendimentoDocFiscal> GetEtl07_LjvAtendimentoDocFiscalByExampleNoAssociations(Etl07_LjvAtendimentoDocFiscal entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            return this.GetEtl07_LjvAtendimentoDocFiscalByEntitySearchNoAssociations(searchData, "");
        }

        /// <summary>
        /// Last NoAssociations example query, for Etl08_LjvAtendimentoAtributo. Like the others, it
        /// needs no cache entry and leaves the cache untouched.
        /// </summary>
        [Ignore]
        public IQueryable<Etl08_LjvAtendimentoAtributo> GetEtl08_LjvAtendimentoAtributoByExampleNoAssociations(Etl08_LjvAtendimentoAtributo entity)
        {
            var searchObj = EntitySearch.ReadQueryFromEntityObject(entity);
            var searchData = SerializationManager<List<EntitySearch>>.ObjectToString(searchObj);
            // The result is returned unexecuted, so the caller can compose further operators onto
            // the IQueryable before enumerating it.
            return this.GetEtl08_LjvAtendimentoAtributoByEntitySearchNoAssociations(searchData, "");
        }
    }
}

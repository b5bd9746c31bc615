/*
 * Gives the service two ways into its entity searches, and both end in the ...ByEntitySearch or
 * ...ByEntitySearchNoAssociations method of this partial class that matches the entity type. The
 * ...ByEntitySearchId queries can be called by the client. The client sends only a Guid, and the
 * search text is read from the web cache under that Guid's string form, so that entry must be
 * stored before the call. The ...ByExample methods are marked [Ignore] and run only in server
 * code. They build the search text in process from a sample entity by way of EntitySearch and
 * SerializationManager, without using the cache. This part keeps no fields, so each call reads the
 * cache or builds a new string.
 */
#pragma warning disable 1591 // Ignore "Missing XML Comment" warning

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.MID6601.EDM;


    // Implements application logic using the MID6601 context.
    [EnableClientAccess()]
    [VisoesRepositoriosDSDomainServiceCustomAuthorization]
    [DomainIdentifier("ProcessorOverviewVisoesRepositoriosDSDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// The client sends only the Guid handle, and the search text itself stays on the server in
        /// the web cache. HasSideEffects = true makes RIA Services send this query as an HTTP POST
        /// instead of a GET. So a browser or proxy cannot replay an older response, and each call
        /// with the same Guid reads the cache again.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLogByEntitySearchId(Guid entitySearchId)
        {
            // Guid.ToString() gives the lowercase hyphenated 36-character form, such as
            // 3f2504e0-4f89-11d3-9a0c-0305e82c3301, so the entry must be cached under exactly that
            // text. A key written with ToString("N"), which has no hyphens, is a different string.
            // The as-cast returns null instead of throwing when the cached object is null or of
            // another type.
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // No null check is made here, so the text, or null, goes unchanged to
            // GetMidNotaNfcLogByEntitySearch. Because the result is typed IQueryable, RIA Services
            // can add the client's own filter, sort and paging to it before it runs.
            return this.GetMidNotaNfcLogByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Same lookup-then-delegate shape as the MidNotaNfcLog query above, here for MidNotaLote.
        /// Each ...ByEntitySearchId method repeats these two lines, so a change to the key format
        /// or the cast has to be made in all of them.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The cache entry is only read. Nothing here removes, refreshes or replaces it.
            return this.GetMidNotaLoteByEntitySearch(entitySearch);
        }

        /// <summary>
        /// The cached value is a plain string, so nothing in this method ties a Guid to one entity
        /// type. The method name only chooses which downstream method receives the text.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMov> GetMidNotaLoteMovByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteMovByEntitySearch(entitySearch);
        }

        /// <summary>
        /// The cache is read on every call. Two calls with the same Guid can therefore give
        /// different rows if the cached text was replaced between them, as well as when the stored
        /// data changes.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteMovEmailByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Returns MidNotaLoteDelete rows for the cached search. Nothing is deleted here, and the
        /// side-effects flag only affects how the query is sent.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDeleteByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteDeleteByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Entry point for MidNotaEntrada. The Evento and Log queries that follow differ from it
        /// only in entity type and target method.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntrada> GetMidNotaEntradaByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaEntradaByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaEvento> GetMidNotaEntradaEventoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaEntradaEventoByEntitySearch(entitySearch);
        }

        /// <summary>
        /// One Guid can be passed to the Entrada, EntradaEvento and EntradaLog queries in turn.
        /// Each one reads the same cached text and hands it to its own downstream method.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaLog> GetMidNotaEntradaLogByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaEntradaLogByEntitySearch(entitySearch);
        }

        /// <summary>
        /// The MidNotaNfe family follows: the base entity, then Evento, then Log, in the same order
        /// as the Entrada family above.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfe> GetMidNotaNfeByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfeByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfeEventoByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeLog> GetMidNotaNfeLogByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfeLogByEntitySearch(entitySearch);
        }

        /// <summary>
        /// The MidNotaNfs queries follow the Nfe pattern exactly. Only the generic entity type and
        /// the downstream method name change.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfs> GetMidNotaNfsByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfsByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfsEvento> GetMidNotaNfsEventoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfsEventoByEntitySearch(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfsLog> GetMidNotaNfsLogByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfsLogByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the last variant that calls a plain ...ByEntitySearch method. The queries after
        /// it pass the same cached string to the ...ByEntitySearchNoAssociations counterparts.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaCc> GetMidNotaCcByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaCcByEntitySearch(entitySearch);
        }

        /// <summary>
        /// In these names Id comes before NoAssociations, while the downstream method reads
        /// GetMidNotaByEntitySearchNoAssociations. RIA Services names the generated client query
        /// after this method with a Query suffix, so callers must use this spelling.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNota> GetMidNotaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Reads the same cache entry a with-associations query would read. The only difference
            // is which downstream method is called, so one stored search can be run either way.
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// MidNotaNfc and MidNotaNfcEvento are reachable by Guid here only through their
        /// NoAssociations variants.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfc> GetMidNotaNfcByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfcByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcEvento> GetMidNotaNfcEventoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfcEventoByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// Pairs with GetMidNotaNfcLogByEntitySearchId at the top of the class. It takes the same
        /// Guid and reads the same cached text, but calls a different downstream method.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfcLog> GetMidNotaNfcLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfcLogByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// The Lote, LoteMov, LoteMovEmail and LoteDelete NoAssociations queries mirror their
        /// with-associations counterparts line for line, apart from the call target.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLote> GetMidNotaLoteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMov> GetMidNotaLoteMovByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteMovByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// The cast result is not trimmed or validated before being passed on. An empty cached
        /// string reaches GetMidNotaLoteDeleteByEntitySearchNoAssociations as it is.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaLoteDelete> GetMidNotaLoteDeleteByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaLoteDeleteByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// The NoAssociations Entrada family starts here and keeps the base, Evento, Log order used
        /// throughout.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntrada> GetMidNotaEntradaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaEntradaByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaEvento> GetMidNotaEntradaEventoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaEntradaEventoByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaEntradaLog> GetMidNotaEntradaLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaEntradaLogByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// NoAssociations form for MidNotaNfe. The Guid's text form must match the stored key
        /// exactly, as in the other Id queries.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfe> GetMidNotaNfeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfeByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeEvento> GetMidNotaNfeEventoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfeEventoByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfeLog> GetMidNotaNfeLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfeLogByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// NoAssociations form for MidNotaNfs. It shares the cached text with
        /// GetMidNotaNfsByEntitySearchId when the same Guid is used.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfs> GetMidNotaNfsByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfsByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfsEvento> GetMidNotaNfsEventoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfsEventoByEntitySearchNoAssociations(entitySearch);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaNfsLog> GetMidNotaNfsLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaNfsLogByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// This is the last Mid* Guid query. The Dados types that follow use the same cache lookup
        /// but a different return type.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MidNotaCc> GetMidNotaCcByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetMidNotaCcByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// Unlike the Mid* queries, the DadosAutenticacao and DadosMigracaoRepositorio queries
        /// return IEnumerable. RIA Services then applies any client-composed filter, sort or paging
        /// to the returned sequence in memory instead of folding it into a store query.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosAutenticacao> GetDadosAutenticacaoByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The cached text goes to GetDadosAutenticacaoByEntitySearch in the same way as for
            // the Mid* entities, and a null from the as-cast reaches it too.
            return this.GetDadosAutenticacaoByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Same Guid lookup for DadosAutenticacao, sent to the NoAssociations downstream method.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosAutenticacao> GetDadosAutenticacaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosAutenticacaoByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// DadosMigracaoRepositorio works like DadosAutenticacao: it reads the cache and returns an
        /// in-memory-composable IEnumerable.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosMigracaoRepositorio> GetDadosMigracaoRepositorioByEntitySearchId(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosMigracaoRepositorioByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the last Guid-based query. From here on, methods take a sample entity instead of
        /// a cache handle.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<DadosMigracaoRepositorio> GetDadosMigracaoRepositorioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string entitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetDadosMigracaoRepositorioByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// [Ignore] stops RIA Services from exposing this as a domain operation, so only server
        /// code holding an instance of this service can call it. It reaches the same downstream
        /// method as the Id queries without going through the cache.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNota> GetMidNotaByExample(MidNota entity)
        {
            // EntitySearch.ReadQueryFromEntityObject turns the sample entity into the list of
            // search criteria. Which values of the entity it uses is decided there, not here, and
            // a null sample is passed to it as it is.
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing the list produces the string argument that GetMidNotaByEntitySearch
            // takes, so the example path can reuse that method. The string is never cached, so no
            // Guid handle exists for it.
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            // The result is returned with the static type IEnumerable. Any LINQ a caller adds
            // afterwards binds to Enumerable instead of Queryable, so it runs in memory after the
            // downstream query has been enumerated.
            return this.GetMidNotaByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Same sample-to-string conversion for MidNotaNfc. The serialized text exists only for the
        /// length of this call.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaNfc> GetMidNotaNfcByExample(MidNotaNfc entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaNfcByEntitySearch(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidNotaNfcEvento> GetMidNotaNfcEventoByExample(MidNotaNfcEvento entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaNfcEventoByEntitySearch(entitySearch);
        }

        /// <summary>
        /// For MidNotaNfcLog, the example path and GetMidNotaNfcLogByEntitySearchId end in the same
        /// downstream method. They differ only in where the search string comes from.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaNfcLog> GetMidNotaNfcLogByExample(MidNotaNfcLog entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaNfcLogByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Example query for MidNotaLote. The sample is read, serialized and handed off in that
        /// order, and each step needs the output of the one before.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaLote> GetMidNotaLoteByExample(MidNotaLote entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaLoteByEntitySearch(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidNotaLoteMov> GetMidNotaLoteMovByExample(MidNotaLoteMov entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaLoteMovByEntitySearch(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByExample(MidNotaLoteMovEmail entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaLoteMovEmailByEntitySearch(entitySearch);
        }

        /// <summary>
        /// For MidNotaLoteDelete, the sample only describes which rows to find, and this method
        /// returns them without removing anything.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaLoteDelete> GetMidNotaLoteDeleteByExample(MidNotaLoteDelete entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaLoteDeleteByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Example queries for the Entrada family follow. Each one converts its own entity type
        /// through the same generic serializer for List of EntitySearch.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaEntrada> GetMidNotaEntradaByExample(MidNotaEntrada entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaEntradaByEntitySearch(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidNotaEntradaEvento> GetMidNotaEntradaEventoByExample(MidNotaEntradaEvento entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaEntradaEventoByEntitySearch(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidNotaEntradaLog> GetMidNotaEntradaLogByExample(MidNotaEntradaLog entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaEntradaLogByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Example queries for the Nfe family. The sample's type decides only which downstream
        /// ...ByEntitySearch method receives the string.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaNfe> GetMidNotaNfeByExample(MidNotaNfe entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaNfeByEntitySearch(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidNotaNfeEvento> GetMidNotaNfeEventoByExample(MidNotaNfeEvento entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaNfeEventoByEntitySearch(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidNotaNfeLog> GetMidNotaNfeLogByExample(MidNotaNfeLog entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaNfeLogByEntitySearch(entitySearch);
        }

        /// <summary>
        /// Example queries for the Nfs family, in the same base, Evento, Log order as the other
        /// families.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaNfs> GetMidNotaNfsByExample(MidNotaNfs entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaNfsByEntitySearch(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidNotaNfsEvento> GetMidNotaNfsEventoByExample(MidNotaNfsEvento entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaNfsEventoByEntitySearch(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidNotaNfsLog> GetMidNotaNfsLogByExample(MidNotaNfsLog entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaNfsLogByEntitySearch(entitySearch);
        }

        /// <summary>
        /// This is the last example query that targets a plain ...ByEntitySearch method. The
        /// ...ByExampleNoAssociations methods that follow convert the sample in the same way and
        /// differ only in the final call.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaCc> GetMidNotaCcByExample(MidNotaCc entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaCcByEntitySearch(entitySearch);
        }

        /// <summary>
        /// NoAssociations example query for MidNota. Like every [Ignore] method here, it is not
        /// part of the client-facing surface.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNota> GetMidNotaByExampleNoAssociations(MidNota entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            // The same serialized criteria that GetMidNotaByExample would send go to
            // GetMidNotaByEntitySearchNoAssociations instead.
            return this.GetMidNotaByEntitySearchNoAssociations(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidNotaNfc> GetMidNotaNfcByExampleNoAssociations(MidNotaNfc entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaNfcByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// NoAssociations example query for MidNotaNfcEvento. It builds the criteria from the
        /// sample exactly as the with-associations version does.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaNfcEvento> GetMidNotaNfcEventoByExampleNoAssociations(MidNotaNfcEvento entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaNfcEventoByEntitySearchNoAssociations(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidNotaNfcLog> GetMidNotaNfcLogByExampleNoAssociations(MidNotaNfcLog entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaNfcLogByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// NoAssociations example queries for the Lote family follow, ending with
        /// MidNotaLoteDelete.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaLote> GetMidNotaLoteByExampleNoAssociations(MidNotaLote entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaLoteByEntitySearchNoAssociations(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidNotaLoteMov> GetMidNotaLoteMovByExampleNoAssociations(MidNotaLoteMov entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaLoteMovByEntitySearchNoAssociations(entitySearch);
        }

        [Ignore]
        public IEnumerable<MidNotaLoteMovEmail> GetMidNotaLoteMovEmailByExampleNoAssociations(MidNotaLoteMovEmail entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaLoteMovEmailByEntitySearchNoAssociations(entitySearch);
        }

        /// <summary>
        /// Final method of this part. Its result is also typed IEnumerable, so later LINQ from the
        /// caller runs in memory.
        /// </summary>
        [Ignore]
        public IEnumerable<MidNotaLoteDelete> GetMidNotaLoteDeleteByExampleNoAssociations(MidNotaLoteDelete entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string entitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetMidNotaLoteDeleteByEntitySearchNoAssociations(entitySearch);
        }
    }
}

/*
 * Adds three families of read-only lookups to the ETL domain service. Each method is a thin
 * adapter that turns its input into a serialized List<EntitySearch> string and hands it to the
 * matching ...ByEntitySearch or ...ByEntitySearchNoAssociations query of this class. The SearchId
 * methods take an already serialized search from the web cache, keyed by the Guid's string form.
 * The Example methods derive the search from a sample entity through
 * EntitySearch.ReadQueryFromEntityObject. The Key methods build an equality filter on the key
 * fields by hand. No state is kept between calls, so all filtering happens in the shared
 * EntitySearch queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
namespace SolsaDex.BV.LjvEtl
{
    [DomainIdentifierAttribute("ProcessorOverviewLjvEtlDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [EnableClientAccess()]
    public partial class LjvEtlDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Query with HasSideEffects = false marks this as a RIA Services query operation that
        /// clients may call over HTTP GET. The Guid carries no filter itself. The search text has
        /// to be in the web cache under entitySearchId.ToString() before this runs, since this
        /// method only reads it and never writes it.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // The as cast yields null when the cache has no entry for the key or holds something
            // other than a string. That null is passed on unchanged rather than rejected here.
            var cache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The empty second argument is passed the same way by every wrapper in this file, so
            // these entry points never supply a value of their own for it.
            return GetLjEtlEstatisticaByEntitySearchNoAssociations(cache, "");
        }


        /// <summary>
        /// Same cache lookup as the Estatistica method above, but it delegates to the variant
        /// without NoAssociations. Any difference in which related data comes back lies in that
        /// target query.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlExpProcesso> GetLjEtlExpProcessoByEntitySearchId(System.Guid entitySearchId)
        {
            // The cache key is the Guid's default string form, so whatever stores the search must
            // use the same formatting for the lookup to hit.
            var cache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlExpProcessoByEntitySearch(cache, "");
        }


        /// <summary>
        /// Cache-backed lookup for LjEtlExpLoteProcessamento, full variant; it follows the same
        /// read-then-delegate steps as the methods above.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlExpLoteProcessamento> GetLjEtlExpLoteProcessamentoByEntitySearchId(System.Guid entitySearchId)
        {
            // A missing or non-string cache entry again becomes null here.
            var cache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlExpLoteProcessamentoByEntitySearch(cache, "");
        }


        /// <summary>
        /// NoAssociations counterpart of the LjEtlExpProcesso cache lookup. Both variants read the
        /// same cache entry, so one stored search can serve either.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlExpProcesso> GetLjEtlExpProcessoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var cache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlExpProcessoByEntitySearchNoAssociations(cache, "");
        }


        /// <summary>
        /// NoAssociations counterpart of the LjEtlExpLoteProcessamento cache lookup.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlExpLoteProcessamento> GetLjEtlExpLoteProcessamentoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var cache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlExpLoteProcessamentoByEntitySearchNoAssociations(cache, "");
        }


        /// <summary>
        /// Cache-backed lookup for LjEtlExpOperacao, full variant.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlExpOperacao> GetLjEtlExpOperacaoByEntitySearchId(System.Guid entitySearchId)
        {
            var cache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlExpOperacaoByEntitySearch(cache, "");
        }


        /// <summary>
        /// NoAssociations counterpart of the LjEtlExpOperacao cache lookup.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlExpOperacao> GetLjEtlExpOperacaoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var cache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlExpOperacaoByEntitySearchNoAssociations(cache, "");
        }


        /// <summary>
        /// Cache-backed lookup for LjEtlLog, full variant.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlLog> GetLjEtlLogByEntitySearchId(System.Guid entitySearchId)
        {
            var cache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlLogByEntitySearch(cache, "");
        }


        /// <summary>
        /// NoAssociations counterpart of the LjEtlLog cache lookup, and the last of the Guid-based
        /// entry points.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjEtlLog> GetLjEtlLogByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var cache = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEtlLogByEntitySearchNoAssociations(cache, "");
        }


        /// <summary>
        /// IgnoreAttribute keeps RIA Services from exposing this method as a domain operation, so
        /// it is reachable only from server code that holds an LjEtlLogStatus instance to use as
        /// the sample.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlLogStatus> GetLjEtlLogStatusByExample(LjEtlLogStatus entity)
        {
            // ReadQueryFromEntityObject turns the sample entity into the search; whatever fields
            // it reads from the entity decide the filter.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serialized through SerializationManager<List<EntitySearch>>, the same list type the
            // ByKey methods build by hand. The downstream query therefore receives one string
            // format whichever entry point was used.
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            // Going through a string lets these in-process calls reuse the same string-based query
            // that the cache-backed SearchId methods feed.
            return GetLjEtlLogStatusByEntitySearch(entitySearchSerialized, "");
        }


        /// <summary>
        /// Same sample-to-search conversion as above, delegated to the NoAssociations query
        /// instead.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlLogStatus> GetLjEtlLogStatusByExampleNoAssociations(LjEtlLogStatus entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlLogStatusByEntitySearchNoAssociations(entitySearchSerialized, "");
        }


        /// <summary>
        /// Example lookup for LjEtlRepositorio, full variant.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioByExample(LjEtlRepositorio entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlRepositorioByEntitySearch(entitySearchSerialized, "");
        }


        /// <summary>
        /// NoAssociations Example lookup for LjEtlRepositorio.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioByExampleNoAssociations(LjEtlRepositorio entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlRepositorioByEntitySearchNoAssociations(entitySearchSerialized, "");
        }


        /// <summary>
        /// Example lookup for LjLxEtlTipo; its NoAssociations twin follows further down rather than
        /// next to it.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByExample(LjLxEtlTipo entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjLxEtlTipoByEntitySearch(entitySearchSerialized, "");
        }


        /// <summary>
        /// Example lookup for LjEtlArquivo, full variant.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByExample(LjEtlArquivo entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlArquivoByEntitySearch(entitySearchSerialized, "");
        }


        /// <summary>
        /// Example lookup for LjEtlProcesso, full variant.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlProcesso> GetLjEtlProcessoByExample(LjEtlProcesso entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlProcessoByEntitySearch(entitySearchSerialized, "");
        }


        /// <summary>
        /// Example lookup for LjEtlEstatistica, full variant.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaByExample(LjEtlEstatistica entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlEstatisticaByEntitySearch(entitySearchSerialized, "");
        }


        /// <summary>
        /// NoAssociations Example lookup for LjLxEtlTipo.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByExampleNoAssociations(LjLxEtlTipo entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjLxEtlTipoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }


        /// <summary>
        /// NoAssociations Example lookup for LjEtlArquivo.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlArquivo> GetLjEtlArquivoByExampleNoAssociations(LjEtlArquivo entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlArquivoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }


        /// <summary>
        /// NoAssociations Example lookup for LjEtlProcesso.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlProcesso> GetLjEtlProcessoByExampleNoAssociations(LjEtlProcesso entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlProcessoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }


        /// <summary>
        /// NoAssociations Example lookup for LjEtlEstatistica.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaByExampleNoAssociations(LjEtlEstatistica entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlEstatisticaByEntitySearchNoAssociations(entitySearchSerialized, "");
        }


        /// <summary>
        /// Example lookup for LjEtlExpProcesso, full variant.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlExpProcesso> GetLjEtlExpProcessoByExample(LjEtlExpProcesso entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlExpProcessoByEntitySearch(entitySearchSerialized, "");
        }


        /// <summary>
        /// Example lookup for LjEtlExpLoteProcessamento, full variant.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlExpLoteProcessamento> GetLjEtlExpLoteProcessamentoByExample(LjEtlExpLoteProcessamento entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlExpLoteProcessamentoByEntitySearch(entitySearchSerialized, "");
        }


        /// <summary>
        /// NoAssociations Example lookup for LjEtlExpProcesso.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlExpProcesso> GetLjEtlExpProcessoByExampleNoAssociations(LjEtlExpProcesso entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlExpProcessoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }


        /// <summary>
        /// NoAssociations Example lookup for LjEtlExpLoteProcessamento.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlExpLoteProcessamento> GetLjEtlExpLoteProcessamentoByExampleNoAssociations(LjEtlExpLoteProcessamento entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlExpLoteProcessamentoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }


        /// <summary>
        /// Example lookup for LjEtlExpOperacao, full variant.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlExpOperacao> GetLjEtlExpOperacaoByExample(LjEtlExpOperacao entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlExpOperacaoByEntitySearch(entitySearchSerialized, "");
        }


        /// <summary>
        /// NoAssociations Example lookup for LjEtlExpOperacao.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlExpOperacao> GetLjEtlExpOperacaoByExampleNoAssociations(LjEtlExpOperacao entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlExpOperacaoByEntitySearchNoAssociations(entitySearchSerialized, "");
        }


        /// <summary>
        /// Example lookup for LjEtlLog, full variant.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlLog> GetLjEtlLogByExample(LjEtlLog entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlLogByEntitySearch(entitySearchSerialized, "");
        }


        /// <summary>
        /// NoAssociations Example lookup for LjEtlLog, the last of the sample-based entry points.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LjEtlLog> GetLjEtlLogByExampleNoAssociations(LjEtlLog entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);

            return GetLjEtlLogByEntitySearchNoAssociations(entitySearchSerialized, "");
        }


        /// <summary>
        /// Builds one root EntitySearch whose expression list is a flat token sequence of
        /// PropertyOrField, Operator and Value. For idEtlArquivo 42 the tokens are IdEtlArquivo,
        /// ==, 42, which reads as IdEtlArquivo == 42.
        /// </summary>
        [IgnoreAttribute]
        public LjEtlArquivo GetLjEtlArquivoByKey(System.Int32 idEtlArquivo)
        {
            // The query methods take a list of roots, so even a single filter is wrapped in a
            // list.
            var entitySearch = new List<EntitySearch>();
            // The entity and the property below are named by string literals, so renaming the
            // LjEtlArquivo type or its IdEtlArquivo member is not caught by the compiler here.
            var entitySearchRoot = new EntitySearch("LjEtlArquivo");
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyOrField, "IdEtlArquivo"));
            // The operator is passed as the text "==", not as a typed comparison.
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The key value goes in with its declared Int32 type; nothing here checks its range,
            // so 0 or a negative id is searched like any other.
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEtlArquivo));
            // The root is added only after its expressions are complete, so the serialized list
            // always carries the full triple.
            entitySearch.Add(entitySearchRoot);

            // Serialized the same way as the Example methods, so the downstream query cannot tell
            // a hand-built key filter from a sample-derived one.
            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // Key lookups always use the NoAssociations query. Select(r => r) is an identity
            // projection. FirstOrDefault returns the type's default when no row matches, and only
            // the first row when several do.
            return GetLjEtlArquivoByEntitySearchNoAssociations(entitySearchSerialized, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// Key lookup for LjEtlProcesso on IdEtlProcesso, built the same way as the LjEtlArquivo
        /// one.
        /// </summary>
        [IgnoreAttribute]
        public LjEtlProcesso GetLjEtlProcessoByKey(System.Int32 idEtlProcesso)
        {
            var entitySearch = new List<EntitySearch>();
            var entitySearchRoot = new EntitySearch("LjEtlProcesso");
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyOrField, "IdEtlProcesso"));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEtlProcesso));
            entitySearch.Add(entitySearchRoot);

            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // No match gives the default value rather than an exception, so callers must check the
            // result.
            return GetLjEtlProcessoByEntitySearchNoAssociations(entitySearchSerialized, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// Key lookup for LjEtlLogStatus on IdEtlLogStatus.
        /// </summary>
        [IgnoreAttribute]
        public LjEtlLogStatus GetLjEtlLogStatusByKey(System.Int32 idEtlLogStatus)
        {
            var entitySearch = new List<EntitySearch>();
            var entitySearchRoot = new EntitySearch("LjEtlLogStatus");
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyOrField, "IdEtlLogStatus"));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEtlLogStatus));
            entitySearch.Add(entitySearchRoot);

            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjEtlLogStatusByEntitySearchNoAssociations(entitySearchSerialized, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// The key here is Int64 and the property is plain Id, unlike the IdEtl... names the other
        /// key lookups filter on.
        /// </summary>
        [IgnoreAttribute]
        public LjEtlRepositorio GetLjEtlRepositorioByKey(System.Int64 id)
        {
            var entitySearch = new List<EntitySearch>();
            var entitySearchRoot = new EntitySearch("LjEtlRepositorio");
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyOrField, "Id"));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The Int64 value is added as is; nothing narrows it to a smaller integer type.
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, id));
            entitySearch.Add(entitySearchRoot);

            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjEtlRepositorioByEntitySearchNoAssociations(entitySearchSerialized, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// The key here is Int16. Callers holding an int must narrow it before calling, and values
        /// outside Int16 range cannot be passed.
        /// </summary>
        [IgnoreAttribute]
        public LjLxEtlTipo GetLjLxEtlTipoByKey(System.Int16 idEtlTipo)
        {
            var entitySearch = new List<EntitySearch>();
            var entitySearchRoot = new EntitySearch("LjLxEtlTipo");
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyOrField, "IdEtlTipo"));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEtlTipo));
            entitySearch.Add(entitySearchRoot);

            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjLxEtlTipoByEntitySearchNoAssociations(entitySearchSerialized, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// Composite key with three triples joined by LogicalOperator "&amp;&amp;" tokens. The
        /// result is CodigoFilial == codigoFilial &amp;&amp; DataEstatistica == dataEstatistica
        /// &amp;&amp; IdEtlTipo == idEtlTipo, so a row must match all three parts.
        /// </summary>
        [IgnoreAttribute]
        public LjEtlEstatistica GetLjEtlEstatisticaByKey(System.String codigoFilial, System.DateTime dataEstatistica, System.Int16 idEtlTipo)
        {
            var entitySearch = new List<EntitySearch>();
            var entitySearchRoot = new EntitySearch("LjEtlEstatistica");
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyOrField, "CodigoFilial"));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // codigoFilial is added as given; a null or empty branch code is not checked here and
            // goes into the filter unchanged.
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, codigoFilial));
            // Each "&&" sits between two complete triples. Dropping one, or adding one after the
            // last triple, breaks the alternating token pattern.
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyOrField, "DataEstatistica"));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The DateTime is passed with its time part intact; nothing here truncates it to a
            // date before comparison.
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, dataEstatistica));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyOrField, "IdEtlTipo"));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // IdEtlTipo is Int16 here as well, the same type used by GetLjLxEtlTipoByKey.
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEtlTipo));
            entitySearch.Add(entitySearchRoot);

            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // Same NoAssociations delegation and FirstOrDefault handling as the single-key
            // lookups.
            return GetLjEtlEstatisticaByEntitySearchNoAssociations(entitySearchSerialized, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// Key lookup for LjEtlExpProcesso on IdEtlExpProcesso.
        /// </summary>
        [IgnoreAttribute]
        public LjEtlExpProcesso GetLjEtlExpProcessoByKey(System.Int32 idEtlExpProcesso)
        {
            var entitySearch = new List<EntitySearch>();
            var entitySearchRoot = new EntitySearch("LjEtlExpProcesso");
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyOrField, "IdEtlExpProcesso"));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEtlExpProcesso));
            entitySearch.Add(entitySearchRoot);

            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjEtlExpProcessoByEntitySearchNoAssociations(entitySearchSerialized, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// Key lookup for LjEtlExpLoteProcessamento on IdEtlExpLoteProcessamento.
        /// </summary>
        [IgnoreAttribute]
        public LjEtlExpLoteProcessamento GetLjEtlExpLoteProcessamentoByKey(System.Int32 idEtlExpLoteProcessamento)
        {
            var entitySearch = new List<EntitySearch>();
            var entitySearchRoot = new EntitySearch("LjEtlExpLoteProcessamento");
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyOrField, "IdEtlExpLoteProcessamento"));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEtlExpLoteProcessamento));
            entitySearch.Add(entitySearchRoot);

            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLjEtlExpLoteProcessamentoByEntitySearchNoAssociations(entitySearchSerialized, "").Select(r => r).FirstOrDefault();
        }


        /// <summary>
        /// Key lookup for LjEtlExpOperacao on IdEtlExpOperacao.
        /// </summary>
        [IgnoreAttribute]
        public LjEtlExpOperacao GetLjEtlExpOperacaoByKey(System.Int32 idEtlExpOperacao)
        {
            var entitySearch = new List<EntitySearch>();
            var entitySearchRoot = new EntitySearch("LjEtlExpOperacao");
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyOrField, "IdEtlExpOperacao"));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearchRoot.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEtlExpOperacao));
            entitySearch.Add(entitySearchRoot);

            string entitySearchSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // As with every key lookup here, a missing row returns the default value and duplicate
            // matches are cut to the first.
            return GetLjEtlExpOperacaoByEntitySearchNoAssociations(entitySearchSerialized, "").Select(r => r).FirstOrDefault();
        }
    }
}

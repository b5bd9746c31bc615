using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Data.Objects;
using SolsaDex.EDM;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    // Implements application logic using the ETL object context.
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewLjEtlApiDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {
		#region United Query Methods
		
		/// <summary>
		/// HasSideEffects = true makes RIA Services send this query as a POST instead of a
		/// cacheable GET, which keeps intermediaries from serving stale version settings.
		/// </summary>
		[Query(HasSideEffects = true)]
		[LjEtlUrlConfigVersaoQueryCustomAuthorization]
		public IQueryable<LjEtlUrlConfigVersao> GetLjEtlUrlConfigVersaoNoAssociations()
		{
		    // The rows are projected into LjEtlUrlConfigVersao instead of returning the EF entity
		    // set, so only these five columns reach the client and no navigation properties are
		    // loaded. Because the result stays IQueryable, client-side filters and paging are
		    // composed onto this projection and run in the database.
		    return this.ObjectContext.LJ_ETL_URL_CONFIG_VERSAO
                       .Select(entity0 => new LjEtlUrlConfigVersao() { IdUrlConfigVersao = entity0.ID_URL_CONFIG_VERSAO, PortaEtl = entity0.PORTA_ETL, UrlEtl = entity0.URL_ETL, Versao = entity0.VERSAO, Versaobuild = entity0.VERSAOBUILD });
		}
		
		/// <summary>
		/// Adds a new graph of entities on web cache, so it can be further querying by ID search mechanism.<br/>
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
		{
			// The cache key is the Guid in its default hyphenated ToString() form. Every
			// ...ByEntitySearchId reader rebuilds the key the same way, so changing the format
			// here breaks all lookups. Adding an ID that is already present goes through
			// WebCacheHelper unchanged; this method does not check for duplicates. The third
			// argument is passed through as given.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}
		
		/// <summary>
		/// Removes graph of entities from web cache<br/>
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(System.Guid entitySearchId)
		{
		    // The key format must stay identical to AddEntitySearchId, or the entry is left in the
		    // cache. Removing an ID that was never added is not checked for here.
		    WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlArquivo from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchId(System.Guid entitySearchId)
		{
		    // The key must be built with the same Guid.ToString() format that AddEntitySearchId
		    // uses. Otherwise a stored search is never found. The "as" cast turns a missing entry,
		    // an evicted entry or a non-string entry into null, and that null is passed on
		    // unchanged to GetLjEtlArquivoByEntitySearch.
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// Both the ...ByEntitySearchId and ...ByExample paths end in this overload, so its
			// handling of a null or malformed definition applies to expired cache IDs too.
			return GetLjEtlArquivoByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlProcesso from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlProcesso> GetLjEtlProcessoByEntitySearchId(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlProcessoByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlArquivo from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			// The NoAssociations variant reads the same cached definition as the full variant. One
			// cached ID can serve both shapes.
			return GetLjEtlArquivoByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlProcesso from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlProcesso> GetLjEtlProcessoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlProcessoByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjLxEtlTipo from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchId(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjLxEtlTipoByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjLxEtlTipo from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjLxEtlTipoByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type QueryParametros from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<QueryParametros> GetQueryParametrosByEntitySearchId(System.Guid entitySearchId)
		{
		    // QueryParametros is returned as IEnumerable, not IQueryable, so client query
		    // operators on it are applied in memory after the whole result is built.
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetQueryParametrosByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type QueryParametros from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<QueryParametros> GetQueryParametrosByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetQueryParametrosByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type SubmitLjEtlArquivoParametros from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<SubmitLjEtlArquivoParametros> GetSubmitLjEtlArquivoParametrosByEntitySearchId(System.Guid entitySearchId)
		{
		    // The cache read is repeated in every method instead of shared. Each method must use
		    // the same key format and the same null behaviour.
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetSubmitLjEtlArquivoParametrosByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type SubmitLjEtlArquivoParametros from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<SubmitLjEtlArquivoParametros> GetSubmitLjEtlArquivoParametrosByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetSubmitLjEtlArquivoParametrosByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlEstatistica from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchId(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlEstatisticaByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlEstatistica from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlEstatisticaByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlArquivoLoja from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlArquivoLoja> GetLjEtlArquivoLojaByEntitySearchId(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlArquivoLojaByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlArquivoLoja from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlArquivoLoja> GetLjEtlArquivoLojaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlArquivoLojaByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type SubmitParametros from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<SubmitParametros> GetSubmitParametrosByEntitySearchId(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetSubmitParametrosByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type SubmitParametros from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<SubmitParametros> GetSubmitParametrosByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetSubmitParametrosByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type SubmitResult from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<SubmitResult> GetSubmitResultByEntitySearchId(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetSubmitResultByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type SubmitResult from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<SubmitResult> GetSubmitResultByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetSubmitResultByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlLogStatus from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<LjEtlLogStatus> GetLjEtlLogStatusByEntitySearchId(System.Guid entitySearchId)
		{
		    // LjEtlLogStatus has a by-ID query but no by-example overload here. A client can reach
		    // it only through a cached search definition.
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlLogStatusByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlLogStatusItem from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<LjEtlLogStatusItem> GetLjEtlLogStatusItemByEntitySearchId(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlLogStatusItemByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlLogStatus from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<LjEtlLogStatus> GetLjEtlLogStatusByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlLogStatusByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlLogStatusItem from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<LjEtlLogStatusItem> GetLjEtlLogStatusItemByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlLogStatusItemByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type PostObject from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<PostObject> GetPostObjectByEntitySearchId(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetPostObjectByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type PostObject from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<PostObject> GetPostObjectByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetPostObjectByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type QueryResult from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<QueryResult> GetQueryResultByEntitySearchId(System.Guid entitySearchId)
		{
		    // QueryResult, QueryResultFiles and QueryResultTypes each read the same cached
		    // definition, so one cached ID can be queried as any of these three types.
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetQueryResultByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type QueryResultFiles from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<QueryResultFiles> GetQueryResultFilesByEntitySearchId(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetQueryResultFilesByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type QueryResultTypes from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<QueryResultTypes> GetQueryResultTypesByEntitySearchId(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetQueryResultTypesByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type QueryResult from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<QueryResult> GetQueryResultByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetQueryResultByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type QueryResultFiles from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<QueryResultFiles> GetQueryResultFilesByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetQueryResultFilesByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type QueryResultTypes from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<QueryResultTypes> GetQueryResultTypesByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetQueryResultTypesByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlTipoComponente from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlTipoComponente> GetLjEtlTipoComponenteByEntitySearchId(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlTipoComponenteByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlTipoComponente from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlTipoComponente> GetLjEtlTipoComponenteByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlTipoComponenteByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type EntityFilter from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<EntityFilter> GetEntityFilterByEntitySearchId(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetEntityFilterByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type EntityFilter from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<EntityFilter> GetEntityFilterByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetEntityFilterByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type ParametrosCarga from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<ParametrosCarga> GetParametrosCargaByEntitySearchId(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetParametrosCargaByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type ParametrosCarga from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<ParametrosCarga> GetParametrosCargaByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetParametrosCargaByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlArquivoProcessado from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlArquivoProcessado> GetLjEtlArquivoProcessadoByEntitySearchId(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlArquivoProcessadoByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlArquivoProcessado from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlArquivoProcessado> GetLjEtlArquivoProcessadoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlArquivoProcessadoByEntitySearchNoAssociations(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlUrlConfigVersao from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlUrlConfigVersao> GetLjEtlUrlConfigVersaoByEntitySearchId(System.Guid entitySearchId)
		{
		    // This reaches the same table as GetLjEtlUrlConfigVersaoNoAssociations, but it is
		    // filtered by the cached definition instead of returning every row.
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlUrlConfigVersaoByEntitySearch(searchDefinition);
		}
		
		/// <summary>
		/// Fetches entities of type LjEtlUrlConfigVersao from a previously added graph of entities. You can use ID search mechanism to fetch related entities too.<br/>
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlUrlConfigVersao> GetLjEtlUrlConfigVersaoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
		{
		    string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlUrlConfigVersaoByEntitySearchNoAssociations(searchDefinition);
		}
		
		#endregion


		#region Query parsed using BoomerangHook

		/// <summary>
		/// Query a graph of entities called LjEtlArquivo.<br/>
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlArquivo> GetLjEtlArquivoByExample(LjEtlArquivo entity)
		{
		    // The example entity is turned into the same List<EntitySearch> form that clients
		    // cache through AddEntitySearchId. This lets by-example and by-ID queries share one
		    // parser. The serialized text must therefore stay compatible with what clients store.
		    List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			// The list is serialized to text rather than passed directly because the
			// ...ByEntitySearch overloads accept only the string form. This is the same form a
			// cached definition has.
			string searchDefinitionText = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			// [Ignore] keeps this method out of the exposed domain operations, so it can be called
			// only from server code. The result is an IEnumerable, so further filtering by the
			// caller is not translated into the query.
			return GetLjEtlArquivoByEntitySearch(searchDefinitionText);
	    }
		
		/// <summary>
		/// Query a graph of entities called LjEtlProcesso.<br/>
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlProcesso> GetLjEtlProcessoByExample(LjEtlProcesso entity)
		{
		    List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinitionText = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			return GetLjEtlProcessoByEntitySearch(searchDefinitionText);
	    }
		
		/// <summary>
		/// Query a graph of entities called LjEtlArquivo.<br/>
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlArquivo> GetLjEtlArquivoByExampleNoAssociations(LjEtlArquivo entity)
		{
		    // The definition is the same as in GetLjEtlArquivoByExample. Only the final overload
		    // differs, so both variants filter the same way and differ only in the returned shape.
		    List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinitionText = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			return GetLjEtlArquivoByEntitySearchNoAssociations(searchDefinitionText);
	    }
		
		/// <summary>
		/// Query a graph of entities called LjEtlProcesso.<br/>
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlProcesso> GetLjEtlProcessoByExampleNoAssociations(LjEtlProcesso entity)
		{
		    List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinitionText = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			return GetLjEtlProcessoByEntitySearchNoAssociations(searchDefinitionText);
	    }
		
		/// <summary>
		/// Query a graph of entities called LjLxEtlTipo.<br/>
		/// </summary>
		[Ignore]
		public IEnumerable<LjLxEtlTipo> GetLjLxEtlTipoByExample(LjLxEtlTipo entity)
		{
		    List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinitionText = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			return GetLjLxEtlTipoByEntitySearch(searchDefinitionText);
	    }
		
		/// <summary>
		/// Query a graph of entities called LjLxEtlTipo.<br/>
		/// </summary>
		[Ignore]
		public IEnumerable<LjLxEtlTipo> GetLjLxEtlTipoByExampleNoAssociations(LjLxEtlTipo entity)
		{
		    List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinitionText = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			return GetLjLxEtlTipoByEntitySearchNoAssociations(searchDefinitionText);
	    }
		
		/// <summary>
		/// Query a graph of entities called QueryParametros.<br/>
		/// </summary>
		[Ignore]
		public IEnumerable<QueryParametros> GetQueryParametrosByExample(QueryParametros entity)
		{
		    // The example object is read only to build the search definition. The returned rows
		    // are new results, not the entity passed in.
		    List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinitionText = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			return GetQueryParametrosByEntitySearch(searchDefinitionText);
	    }
		
		/// <summary>
		/// Query a graph of entities called QueryParametros.<br/>
		/// </summary>
		[Ignore]
		public IEnumerable<QueryParametros> GetQueryParametrosByExampleNoAssociations(QueryParametros entity)
		{
		    List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinitionText = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			return GetQueryParametrosByEntitySearchNoAssociations(searchDefinitionText);
	    }
		
		/// <summary>
		/// Query a graph of entities called SubmitLjEtlArquivoParametros.<br/>
		/// </summary>
		[Ignore]
		public IEnumerable<SubmitLjEtlArquivoParametros> GetSubmitLjEtlArquivoParametrosByExample(SubmitLjEtlArquivoParametros entity)
		{
		    List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinitionText = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			return GetSubmitLjEtlArquivoParametrosByEntitySearch(searchDefinitionText);
	    }
		
		/// <summary>
		/// Query a graph of entities called SubmitLjEtlArquivoParametros.<br/>
		/// </summary>
		[Ignore]
		public IEnumerable<SubmitLjEtlArquivoParametros> GetSubmitLjEtlArquivoParametrosByExampleNoAssociations(SubmitLjEtlArquivoParametros entity)
		{
		    List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinitionText = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			return GetSubmitLjEtlArquivoParametrosByEntitySearchNoAssociations(searchDefinitionText);
	    }
		
		/// <summary>
		/// Query a graph of entities called LjEtlEstatistica.<br/>
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlEstatistica> GetLjEtlEstatisticaByExample(LjEtlEstatistica entity)
		{
		    List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinitionText = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			return GetLjEtlEstatisticaByEntitySearch(searchDefinitionText);
	    }
		
		/// <summary>
		/// Query a graph of entities called LjEtlEstatistica.<br/>
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlEstatistica> GetLjEtlEstatisticaByExampleNoAssociations(LjEtlEstatistica entity)
		{
		    List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinitionText = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			return GetLjEtlEstatisticaByEntitySearchNoAssociations(searchDefinitionText);
	    }
		
		/// <summary>
		/// Query a graph of entities called LjEtlArquivoLoja.<br/>
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlArquivoLoja> GetLjEtlArquivoLojaByExample(LjEtlArquivoLoja entity)
		{
		    // An example whose properties are all unset produces whatever
		    // EntitySearch.ReadQueryFromEntityObject yields for no criteria. This method adds no
		    // filter of its own.
		    List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinitionText = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			return GetLjEtlArquivoLojaByEntitySearch(searchDefinitionText);
	    }
		
		/// <summary>
		/// Query a graph of entities called LjEtlArquivoLoja.<br/>
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlArquivoLoja> GetLjEtlArquivoLojaByExampleNoAssociations(LjEtlArquivoLoja entity)
		{
		    List<EntitySearch> searchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinitionText = SerializationManager<List<EntitySearch>>.ObjectToString(searchDefinition);
			return GetLjEtlArquivoLojaByEntitySearchNoAssociations(searchDefinitionText);
	    }

		#endregion

	}
}

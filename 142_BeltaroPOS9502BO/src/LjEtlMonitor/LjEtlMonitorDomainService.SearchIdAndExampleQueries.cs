/*
 * Serves read-only query endpoints for ETL monitor details, reconciliation rows and filters, plus
 * a way to run a search by cached ID or by example entity. A client first stores a serialized list
 * of EntitySearch criteria under a GUID with AddEntitySearchId. It then calls one of the
 * ByEntitySearchId queries with that GUID, and may clear the entry with RemoveEntitySearchId. The
 * ByEntitySearchId methods read the string back from the web cache and hand it to the matching
 * ByEntitySearch method. The ByExample methods build and serialize the same kind of criteria list
 * from an entity's property values instead.
 */
namespace Beltaro.POS9502.BO.LjEtlMonitor
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9502.EDM;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.Business.Tools;
		
	
	
	/// <summary>
	/// The 'LjEtlMonitorDomainService' domain service exposes methods to the client
	/// to work on the entities:
	/// -'LjEtlMonitor'
	/// -'LjEtlMonitorDetalhes'
	/// -'LjEtlFilter'
	/// -'LjEtlConferencia'
	/// Those methods allow individual CRUD operations as well as prestructured queries.
	/// </summary>
	public partial class LjEtlMonitorDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
	{
	    #region LjEtlMonitorDetalhes Methods

		/// <summary>
		/// HasSideEffects = true makes RIA Services send this query by POST instead of GET; the
		/// GetJson wrappers below use false so the same data can be fetched by GET.
		/// </summary>
		[Query(HasSideEffects = true)]
        [LjEtlMonitorDetalhesQueryCustomAuthorization]
        public IQueryable<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesNoAssociations()
        {
		    // Each LJ_ETL_MONITOR_DETALHES row becomes a flat LjEtlMonitorDetalhes.
		    // DataHoraUltimoPing, DescEtlTipo and Uf are set to empty strings, and DiaId and
		    // Empresa to 0, because this projection takes no value for them from the table.
		    return from entity0 in this.ObjectContext.LJ_ETL_MONITOR_DETALHES
                   select new LjEtlMonitorDetalhes
				   {
					   Ano = entity0.ANO,
					   CodigoFilial = entity0.CODIGO_FILIAL,
					   DataHoraUltimoPing = "",
					   DataProcesso = entity0.DATA_PROCESSO,
					   DescEtlTipo = "",
					   Dia = entity0.DIA,
					   DiaId = 0,
					   Empresa = 0,
					   Filial = entity0.FILIAL,
					   Id = entity0.ID,
					   IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
					   IdEtlProcesso = entity0.ID_ETL_PROCESSO,
					   LancamentoCaixa = entity0.LANCAMENTO_CAIXA,
					   Mensagem = entity0.MENSAGEM,
					   Mes = entity0.MES,
					   Origem = entity0.ORIGEM,
					   StatusMovimento = entity0.STATUS_MOVIMENTO,
					   Terminal = entity0.TERMINAL,
					   Ticket = entity0.TICKET,
					   Uf = ""
				   };
		}

		#endregion
				
		#region LjEtlConferencia Methods

		/// <summary>
		/// Delegates to GetLjEtlConferencia, so both return the same projection; only the transport
		/// flag and authorization attribute are declared here.
		/// </summary>
		[Query(HasSideEffects = false)]
        [LjEtlConferenciaQueryCustomAuthorization]
        
        public IQueryable<LjEtlConferencia> GetJsonLjEtlConferencia()
        {
			return GetLjEtlConferencia();
        }

        [Query(HasSideEffects = true)]
        [LjEtlConferenciaQueryCustomAuthorization]
        public IQueryable<LjEtlConferencia> GetLjEtlConferencia()
        {
			// Copies the four reconciliation columns into a new LjEtlConferencia per row; the
			// result stays an IQueryable, so later filters or paging from the caller are composed
			// into the database query.
			return from entity0 in this.ObjectContext.LJ_ETL_CONFERENCIA
                   select new LjEtlConferencia
				   {
					   CodigoFilial = entity0.CODIGO_FILIAL,
					   DataMovimento = entity0.DATA_MOVIMENTO,
					   Filial = entity0.FILIAL,
					   Id = entity0.ID
				   };
		}

		/// <summary>
		/// Same delegation pattern as GetJsonLjEtlConferencia, but targets the NoAssociations
		/// variant.
		/// </summary>
		[Query(HasSideEffects = false)]
        [LjEtlConferenciaQueryCustomAuthorization]
        
        public IQueryable<LjEtlConferencia> GetJsonLjEtlConferenciaNoAssociations()
        {
			return GetLjEtlConferenciaNoAssociations();
        }

        [Query(HasSideEffects = true)]
        [LjEtlConferenciaQueryCustomAuthorization]
        public IQueryable<LjEtlConferencia> GetLjEtlConferenciaNoAssociations()
        {
			// The projection is identical to GetLjEtlConferencia; any column added there must be
			// added here too to keep both shapes in step.
			return from entity0 in this.ObjectContext.LJ_ETL_CONFERENCIA
                   select new LjEtlConferencia
				   {
					   CodigoFilial = entity0.CODIGO_FILIAL,
					   DataMovimento = entity0.DATA_MOVIMENTO,
					   Filial = entity0.FILIAL,
					   Id = entity0.ID
				   };
		}
		#endregion



		#region Entity Search Methods

		/// <summary>
		/// Must be called before any ByEntitySearchId query that uses the same GUID, otherwise the
		/// cache lookup finds nothing.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The GUID's string form is the cache key, so the same Guid value always maps to the
			// same entry; the 8 is passed through to WebCacheHelper unchanged.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// Removes the cached criteria; ByEntitySearchId calls made afterwards with this GUID no
		/// longer see them.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}



		/// <summary>
		/// The returned filters depend on whatever string is cached under the GUID at call time.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<LjEtlFilter> GetLjEtlFilterByEntitySearchId(Guid entitySearchId)
		{
			// The as cast yields null when the key is missing or the cached value is not a string.
			// GetLjEtlFilterByEntitySearch treats null as an empty criteria list.
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlFilterByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Reads the cached criteria for the monitor search; what a null string does here depends
		/// on GetLjEtlMonitorByEntitySearch.
		/// </summary>
		[Query(HasSideEffects = true)]
        public IQueryable<LjEtlMonitor> GetLjEtlMonitorByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlMonitorByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Same cache lookup as above, routed to the monitor-details search.
		/// </summary>
		[Query(HasSideEffects = true)]
        public IQueryable<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlMonitorDetalhesByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<LjEtlFilter> GetLjEtlFilterByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlFilterByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
        public IQueryable<LjEtlMonitor> GetLjEtlMonitorByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlMonitorByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
        public IQueryable<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlMonitorDetalhesByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Same cache lookup, routed to the reconciliation search.
		/// </summary>
		[Query(HasSideEffects = true)]
        public IQueryable<LjEtlConferencia> GetLjEtlConferenciaByEntitySearchId(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlConferenciaByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
        public IQueryable<LjEtlConferencia> GetLjEtlConferenciaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlConferenciaByEntitySearchNoAssociations(serializedEntitySearch);
		}


		/// <summary>
		/// [Ignore] keeps this method off the client-facing domain service surface, so it can only
		/// be called from server code.
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlFilter> GetLjEtlFilterByExample(LjEtlFilter entity)
		{
			// Builds the criteria list from the example entity's property values. Serializing it
			// into a string lets the string-based search methods be reused unchanged.
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			// Produces the same string form a client would cache with AddEntitySearchId, so
			// searching by example and searching by ID go through one code path.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLjEtlFilterByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<LjEtlMonitor> GetLjEtlMonitorByExample(LjEtlMonitor entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLjEtlMonitorByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByExample(LjEtlMonitorDetalhes entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLjEtlMonitorDetalhesByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<LjEtlFilter> GetLjEtlFilterByExampleNoAssociations(LjEtlFilter entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLjEtlFilterByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<LjEtlMonitor> GetLjEtlMonitorByExampleNoAssociations(LjEtlMonitor entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLjEtlMonitorByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Same example-to-string flow, but ends in the details search without associations.
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByExampleNoAssociations(LjEtlMonitorDetalhes entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLjEtlMonitorDetalhesByEntitySearchNoAssociations(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<LjEtlConferencia> GetLjEtlConferenciaByExample(LjEtlConferencia entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLjEtlConferenciaByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Same example-to-string flow, but ends in the reconciliation search without associations.
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlConferencia> GetLjEtlConferenciaByExampleNoAssociations(LjEtlConferencia entity)
		{
			List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLjEtlConferenciaByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
		
		#region Filter Methods

		/// <summary>
		/// Kept as a separate method so GET access (HasSideEffects = false) can be offered
		/// alongside the POST query below.
		/// </summary>
		[Query(HasSideEffects = false)]
		[LjEtlFilterQueryCustomAuthorization]
		public IEnumerable<LjEtlFilter> GetJsonLjEtlFilterByEntitySearch(string serializedEntitySearch)
		{
			return this.GetLjEtlFilterByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = true)]
		[LjEtlFilterQueryCustomAuthorization]
		public IEnumerable<LjEtlFilter> GetLjEtlFilterByEntitySearch(string serializedEntitySearch)
		{
			// A null or empty string becomes an empty list instead of being deserialized. For
			// example, a GUID with no cache entry reaches this line as null and searches with no
			// criteria.
			var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ?
				new List<EntitySearch>() :
				SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			// LjEtlFilter.OnSearchingReplacement produces the filter rows from the criteria list.
			// The Select returns each element unchanged, so the sequence is enumerated lazily when
			// the caller reads it.
			return LjEtlFilter.OnSearchingReplacement(entitySearchList).Select(entity0 => {
				return entity0;
			});
		}
		
		#endregion
		
		#region LjEtlMonitor Methods

		/// <summary>
		/// GET-capable entry point that forwards the serialized criteria string directly to
		/// GetLjEtlMonitorByEntitySearch.
		/// </summary>
		[Query(HasSideEffects = false)]
        [LjEtlMonitorQueryCustomAuthorization]
        
        public IQueryable<LjEtlMonitor> GetJsonLjEtlMonitorByEntitySearch(string serializedEntitySearch)
        {
			return GetLjEtlMonitorByEntitySearch(serializedEntitySearch);
        }

		#endregion
  }
}

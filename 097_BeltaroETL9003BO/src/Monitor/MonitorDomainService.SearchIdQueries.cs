/*
 * Serves monitor queries and saved searches for a domain service. GetMonitorNoAssociations and
 * GetMonitorDetalhesNoAssociations authorize once, then build a second MonitorDomainService on the
 * same EDM context and headers and project its rows into the Monitor and MonitorDetalhes shapes.
 * AddEntitySearchId stores a search definition string in a web cache under a Guid for eight hours,
 * each ...ByEntitySearchId query reads that string back and hands it to the matching
 * ...ByEntitySearch method, and RemoveEntitySearchId drops the entry, so a client must add the
 * Guid before querying with it. The ...ByExample methods build the same kind of string from an
 * entity instead of the cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SolsaDex.EDM;
using Beltaro.ETL9003.BO.ParametrosLoja;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;

using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server.ApplicationServices;

namespace Beltaro.ETL9003.BO.Monitor
{
	// OBSERVAÇÃO: Para gerar um arquivo de classe Metadata com a qualificação adicional dos seus atributos do usuário, clique com o botão direito do mouse no projeto do servidor e selecione "Gerar itens de código" -> "Adicionar nova classe Metadata". Talvez você precise atualizar a página para poder acessar a guia.
	public partial class MonitorDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Returns one Monitor row per monitor and store-parameter pairing, sorted by CodigoFilial,
		/// with DataHoraUltimoPing taken from the store parameter's ValorAtual.
		/// </summary>
		[MonitorQueryCustomAuthorizationAuto()]
		[MonitorQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		public IEnumerable<Monitor> GetMonitorNoAssociations()
		{
			// The operation name is wrapped in commas before the Contains test so only whole names
			// match. For example, an operation named "GetMonitor" becomes ",GetMonitor,", which is
			// not in the list, so authorization still runs for it.
			if (!IsSecure)
			{
				// Verifica se a chamada vem da mesma classe, dessa forma não haverá
				// dupla verificação
				if (AuthorizationContext == null ||
				    ServiceContext == null ||
				    ServiceContext.Operation == null ||
				    !(",GetMonitorNoAssociations,GetJsonMonitorNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
    	         	// A refused result throws DomainException with the attribute's message and
    	         	// stops the query. A successful check sets IsSecure, so later calls on this
    	         	// instance skip the check.
    	         	AuthorizationResult authorizationResult = new MonitorQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
				
			}
				
			// Both helper services receive the current IsSecure value, and the monitor service
			// reuses this instance's EDM context. The parameters service gets only the headers.
			var monitorDomainService = new MonitorDomainService(GetEDM(), Headers){IsSecure = IsSecure};
			var parametrosLojaDomainService = new ParametrosLojaDomainService(Headers){IsSecure = IsSecure};

			// ToArray materializes both sources first, so the join, the null check and the orderby
			// run in memory over two arrays rather than as one database query. Each matching
			// parameter row yields its own output row: a monitor with CodigoFilial 12 and two
			// parameter rows with CodigoFilial 12 appears twice.
			var resultMonitor = 	from monitor in monitorDomainService.GetLjEtlMonitorNoAssociations().ToArray()
									join parametroLoja in parametrosLojaDomainService.GetParametrosLojaNoAssociations().ToArray() on 
										monitor.CodigoFilial equals parametroLoja.CodigoFilial
										into joinedParametroLoja
									from parametroLoja in joinedParametroLoja.DefaultIfEmpty()
									orderby monitor.CodigoFilial
									select new Monitor {
										// This is a left join: a monitor row with no matching
										// store parameter still appears. In that case
										// parametroLoja is null and DataHoraUltimoPing keeps
										// its default value.
										Ano = monitor.Ano,
										CodigoFilial = monitor.CodigoFilial,
										DataHoraUltimoPing = parametroLoja == null ? null : parametroLoja.ValorAtual,
										Dia = monitor.Dia,
										Dia1 = monitor.Dia1,
										Dia10 = monitor.Dia10,
										Dia11 = monitor.Dia11,
										Dia12 = monitor.Dia12,
										Dia13 = monitor.Dia13,
										Dia14 = monitor.Dia14,
										Dia15 = monitor.Dia15,
										Dia16 = monitor.Dia16,
										Dia17 = monitor.Dia17,
										Dia18 = monitor.Dia18,
										Dia19 = monitor.Dia19,
										Dia2 = monitor.Dia2,
										Dia20 = monitor.Dia20,
										Dia21 = monitor.Dia21,
										Dia22 = monitor.Dia22,
										Dia23 = monitor.Dia23,
										Dia24 = monitor.Dia24,
										Dia25 = monitor.Dia25,
										Dia26 = monitor.Dia26,
										Dia27 = monitor.Dia27,
										Dia28 = monitor.Dia28,
										Dia29 = monitor.Dia29,
										Dia3 = monitor.Dia3,
										Dia30 = monitor.Dia30,
										Dia31 = monitor.Dia31,
										Dia4 = monitor.Dia4,
										Dia5 = monitor.Dia5,
										Dia6 = monitor.Dia6,
										Dia7 = monitor.Dia7,
										Dia8 = monitor.Dia8,
										Dia9 = monitor.Dia9,
										Empresa = monitor.Empresa,
										Filial = monitor.Filial,
										Id = monitor.Id,
										Mes = monitor.Mes,
										Ping = monitor.Ping,
										Uf = monitor.Uf
								};
			// The projection is deferred, but both inputs were already read by ToArray, so
			// enumerating the result runs only the in-memory join.
			return resultMonitor;
		}
	
		/// <summary>
		/// JSON-facing entry point that keeps its own authorization attributes and is marked as a
		/// query without side effects.
		/// </summary>
		[MonitorDetalhesQueryCustomAuthorizationAuto()]
		[MonitorDetalhesQueryCustomAuthorization()]
		[Query(HasSideEffects = false)]
		public IEnumerable<MonitorDetalhes> GetJsonMonitorDetalhesNoAssociations()
		{
			// This operation name is in the list checked inside GetMonitorDetalhesNoAssociations,
			// so when this method is the running operation, the inner method skips its own
			// authorization call.
			return GetMonitorDetalhesNoAssociations();
		}
	
		// Expondo metodos customizados
	
		[MonitorDetalhesQueryCustomAuthorizationAuto()]
		[MonitorDetalhesQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		public IQueryable<MonitorDetalhes> GetMonitorDetalhesNoAssociations()
		{
			// Same once-only authorization as GetMonitorNoAssociations, keyed on this pair of
			// operation names.
			if (!IsSecure)
			{
				// Verifica se a chamada vem da mesma classe, dessa forma não haverá
				// dupla verificação
				if (AuthorizationContext == null ||
				    ServiceContext == null ||
				    ServiceContext.Operation == null ||
				    !(",GetMonitorDetalhesNoAssociations,GetJsonMonitorDetalhesNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
				{
    	         	AuthorizationResult authorizationResult = new MonitorDetalhesQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authorizationResult != AuthorizationResult.Allowed)
					{
						throw new DomainException(authorizationResult.ErrorMessage);
					}
					IsSecure = true;
				}
				
			}
				
			// Unlike the Monitor query, there is no ToArray and no join. The projection is
			// composed directly over GetLjEtlMonitorDetalhesNoAssociations and stays an
			// IQueryable.
			var monitorDomainService = new MonitorDomainService(GetEDM(), Headers){IsSecure = IsSecure};

			var resultMonitorDetalhes = 	from monitorDetalhes in monitorDomainService.GetLjEtlMonitorDetalhesNoAssociations()
											select new MonitorDetalhes {
												Ano = monitorDetalhes.Ano,
												CodigoFilial = monitorDetalhes.CodigoFilial,
												DataProcesso = monitorDetalhes.DataProcesso,
												Dia = monitorDetalhes.Dia,
												Filial = monitorDetalhes.Filial,
												Id = monitorDetalhes.Id,
												IdEtlArquivo = monitorDetalhes.IdEtlArquivo,
												IdEtlProcesso = monitorDetalhes.IdEtlProcesso,
												LancamentoCaixa = monitorDetalhes.LancamentoCaixa,
												Mensagem = monitorDetalhes.Mensagem,
												Mes = monitorDetalhes.Mes,
												Origem = monitorDetalhes.Origem,
												StatusMovimento = monitorDetalhes.StatusMovimento,
												Terminal = monitorDetalhes.Terminal,
												Ticket = monitorDetalhes.Ticket	
							                };
			
			// Because the result is still a query, a caller can add filters or paging before it
			// runs. Where that executes depends on the source query.
			return resultMonitorDetalhes;
		}
	
		/// <summary>
		/// The Guid's string form is the cache key and the entry lives for 8 hours. Queries by this
		/// Guid find the definition only within that window.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8 /*Horas*/);
		}
	
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// Removes the cached definition early. Later ...ByEntitySearchId calls with this Guid
			// then get no string from the cache.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}
		/// <summary>
		/// Every ...ByEntitySearchId method follows this pattern. The `as string` cast yields null
		/// when the cache holds nothing for the key or holds a non-string, and that null is passed
		/// on unchanged.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlMonitor> GetLjEtlMonitorByEntitySearchId(Guid entitySearchId)
		{
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlMonitorByEntitySearch(entitySearchDefinition);
		}
		/// <summary>
		/// Details variant of the cached-search lookup; the result stays an IQueryable for further
		/// composition.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByEntitySearchId(Guid entitySearchId)
		{
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlMonitorDetalhesByEntitySearch(entitySearchDefinition);
		}
		/// <summary>
		/// NoAssociations variant: same cache lookup, delegating to the search method without
		/// associations.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlMonitor> GetLjEtlMonitorByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlMonitorByEntitySearchNoAssociations(entitySearchDefinition);
		}
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlMonitorDetalhesByEntitySearchNoAssociations(entitySearchDefinition);
		}
		/// <summary>
		/// Same cache lookup for LjEtlArquivo records.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchId(Guid entitySearchId)
		{
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlArquivoByEntitySearch(entitySearchDefinition);
		}
		/// <summary>
		/// Same cache lookup for LjEtlProcesso records.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlProcesso> GetLjEtlProcessoByEntitySearchId(Guid entitySearchId)
		{
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlProcessoByEntitySearch(entitySearchDefinition);
		}
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlArquivo> GetLjEtlArquivoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlArquivoByEntitySearchNoAssociations(entitySearchDefinition);
		}
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlProcesso> GetLjEtlProcessoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlProcessoByEntitySearchNoAssociations(entitySearchDefinition);
		}
		/// <summary>
		/// Same cache lookup for LjEtlEstatistica records, with a NoAssociations twin below.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchId(Guid entitySearchId)
		{
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlEstatisticaByEntitySearch(entitySearchDefinition);
		}
		[Query(HasSideEffects = true)]
		public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetLjEtlEstatisticaByEntitySearchNoAssociations(entitySearchDefinition);
		}
		/// <summary>
		/// The Filtro, Monitor and MonitorDetalhes lookups return IEnumerable rather than
		/// IQueryable, matching the search methods they delegate to.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<Filtro> GetFiltroByEntitySearchId(Guid entitySearchId)
		{
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetFiltroByEntitySearch(entitySearchDefinition);
		}
		/// <summary>
		/// Monitor rows found through a cached definition; the key must have been stored with
		/// AddEntitySearchId first.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<Monitor> GetMonitorByEntitySearchId(Guid entitySearchId)
		{
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMonitorByEntitySearch(entitySearchDefinition);
		}
		[Query(HasSideEffects = true)]
		public IEnumerable<MonitorDetalhes> GetMonitorDetalhesByEntitySearchId(Guid entitySearchId)
		{
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMonitorDetalhesByEntitySearch(entitySearchDefinition);
		}
		/// <summary>
		/// Filtro, Monitor and MonitorDetalhes NoAssociations lookups repeat the same
		/// Guid-to-string path.
		/// </summary>
		[Query(HasSideEffects = true)]
		public IEnumerable<Filtro> GetFiltroByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetFiltroByEntitySearchNoAssociations(entitySearchDefinition);
		}
		[Query(HasSideEffects = true)]
		public IEnumerable<Monitor> GetMonitorByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMonitorByEntitySearchNoAssociations(entitySearchDefinition);
		}
		[Query(HasSideEffects = true)]
		public IEnumerable<MonitorDetalhes> GetMonitorDetalhesByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var entitySearchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return GetMonitorDetalhesByEntitySearchNoAssociations(entitySearchDefinition);
		}
		
		/// <summary>
		/// [Ignore] keeps the method off the domain service's exposed operations, so only server
		/// code can call it. EntitySearch.ReadQueryFromEntityObject turns the example entity into a
		/// list of criteria. That list is serialized to a string so the same string-taking search
		/// method used by the cached path can run it, with no cache entry involved.
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlMonitor> GetLjEtlMonitorByExample(LjEtlMonitor entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLjEtlMonitorByEntitySearch(entitySearchDefinition);
		}
		
		/// <summary>
		/// Same example-to-string conversion, searching LjEtlMonitorDetalhes.
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByExample(LjEtlMonitorDetalhes entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLjEtlMonitorDetalhesByEntitySearch(entitySearchDefinition);
		}
		
		/// <summary>
		/// NoAssociations variant of the LjEtlMonitor example search.
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlMonitor> GetLjEtlMonitorByExampleNoAssociations(LjEtlMonitor entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLjEtlMonitorByEntitySearchNoAssociations(entitySearchDefinition);
		}
		
		[Ignore]
		public IEnumerable<LjEtlMonitorDetalhes> GetLjEtlMonitorDetalhesByExampleNoAssociations(LjEtlMonitorDetalhes entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLjEtlMonitorDetalhesByEntitySearchNoAssociations(entitySearchDefinition);
		}
		
		/// <summary>
		/// Example search for LjEtlArquivo, built the same way as the monitor ones.
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlArquivo> GetLjEtlArquivoByExample(LjEtlArquivo entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLjEtlArquivoByEntitySearch(entitySearchDefinition);
		}
		
		/// <summary>
		/// Example search for LjEtlProcesso, built the same way.
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlProcesso> GetLjEtlProcessoByExample(LjEtlProcesso entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLjEtlProcessoByEntitySearch(entitySearchDefinition);
		}
		
		[Ignore]
		public IEnumerable<LjEtlArquivo> GetLjEtlArquivoByExampleNoAssociations(LjEtlArquivo entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLjEtlArquivoByEntitySearchNoAssociations(entitySearchDefinition);
		}
		
		/// <summary>
		/// Last NoAssociations example search. Like the others, it rebuilds and reserializes the
		/// criteria on every call.
		/// </summary>
		[Ignore]
		public IEnumerable<LjEtlProcesso> GetLjEtlProcessoByExampleNoAssociations(LjEtlProcesso entity)
		{
			var entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
			string entitySearchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			return GetLjEtlProcessoByEntitySearchNoAssociations(entitySearchDefinition);
		}
	}
}

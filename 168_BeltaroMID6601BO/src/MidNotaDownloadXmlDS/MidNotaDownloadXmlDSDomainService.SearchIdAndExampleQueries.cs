using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Web.Configuration;

using Beltaro;

using Beltaro.Tools;

using Beltaro.Data;

using Beltaro.MID6601.EDM;

using System.Linq.Expressions;

namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
	/// <summary>
	/// Implementação do serviço de domínio MidNotaDownloadXmlDSDomainService.
	/// </summary>
	public partial class MidNotaDownloadXmlDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
	{
		/// <summary>
		/// Recupera um IEnumerable de ProdutoNotasIds, sem retornar informações do foreign key table ou outras entidades que tenham relação N-N
		/// </summary>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		[ProdutoNotasIdsQueryCustomAuthorizationAuto]
		[ProdutoNotasIdsQueryCustomAuthorization]
		public IEnumerable<ProdutoNotasIds> GetProdutoNotasIdsNoAssociations()
		{
			// Decorator de autorização.
			if (!IsSecure)
			{
				// Valores reservados para checar se está sendo executado GetJsonProdutoNotasIdsNoAssociations.
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetProdutoNotasIdsNoAssociations,GetJsonProdutoNotasIdsNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// Nenhum decorator de autorização para ser executada. GetJsonProdutoNotasIdsNoAssociations tem um decorator de autorização próprio
				}
				else
				{
					// Executa decorator de autorização da operação de domínio GetProdutoNotasIdsNoAssociations
					AuthorizationResult ar = new ProdutoNotasIdsQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// Any result other than Allowed, including a denial with no message, aborts
					// the query before data is touched.
					if (ar != AuthorizationResult.Allowed)
					{
						// Se o decorator de autorização falhou, lança exceção.
						throw new DomainException(ar.ErrorMessage);
					}
					// Setting IsSecure marks this service instance as already authorized. Any
					// later query on the same instance skips the whole check, so the flag must be
					// set only after the Allowed result above.
					IsSecure = true;
				}
			}

			return new List<ProdutoNotasIds>();
		}
		
		/// <summary>
		/// Métodos para controle de caches de resultados de pesquisa
		/// são necessários por problemas de limite do tamanho de transferência de dados no WCF
		/// </summary>
		
		/// <summary>
		/// Adiciona uma pesquisa efetuada ao cache de pesquisas
		/// </summary>
		/// <param name="entitySearchId"></param>
		/// <param name="searchDefinition"></param>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			// The key is the Guid's default string form (e.g.
			// "0f8fad5b-d9cb-469f-a165-70867728950e"). Every lookup and removal below must build
			// the key the same way or it will not find the entry.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}
		
		/// <summary>
		/// Remove uma pesquisa efetuada ao cache de pesquisas
		/// </summary>
		/// <param name="entitySearchId"></param>
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			// This uses the same key format as AddEntitySearchId. Only the cached search
			// definition is dropped.
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		#region Consultar

		/// <summary>
		/// Recupera um IEnumerable de entidade por um critério de pesquisa
		/// </summary>
		/// <param name="entitySearchId">Id da pesquisa</param>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<Notas> GetNotasByEntitySearchId(Guid entitySearchId)
		{
			// The "as string" cast gives null when the key is absent or holds a non-string value.
			// That null is forwarded as is and, in the string overload, becomes an empty criteria
			// list.
			var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetNotasByEntitySearch(entitySearch);
		}

		/// <summary>
		/// Recupera um IEnumerable de entidade por um critério de pesquisa, sem retornar informações do foreign key table ou outras entidades que tenham relação N-N
		/// </summary>
		/// <param name="entitySearchId">Id da pesquisa</param>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<Notas> GetNotasByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetNotasByEntitySearchNoAssociations(entitySearch);
		}
		
		/// <summary>
		/// Recupera um IQueryable de entidade por um critério de pesquisa
		/// </summary>
		/// <param name="entitySearchId">Id da pesquisa</param>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IQueryable<MidCadastro> GetMidCadastroByEntitySearchId(Guid entitySearchId)
		{
			// A missing cache entry is forwarded as null to the MidCadastro query.
			var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetMidCadastroByEntitySearch(entitySearch);
		}

		/// <summary>
		/// Recupera um IQueryable de entidade por um critério de pesquisa, sem retornar informações do foreign key table ou outras entidades que tenham relação N-N
		/// </summary>
		/// <param name="entitySearchId">Id da pesquisa</param>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IQueryable<MidCadastro> GetMidCadastroByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetMidCadastroByEntitySearchNoAssociations(entitySearch);
		}

		/// <summary>
		/// Recupera um IQueryable de entidade por um critério de pesquisa
		/// </summary>
		/// <param name="entitySearchId">Id da pesquisa</param>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IQueryable<MidDownload> GetMidDownloadByEntitySearchId(Guid entitySearchId)
		{
			var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetMidDownloadByEntitySearch(entitySearch);
		}

		/// <summary>
		/// Recupera um IQueryable de entidade por um critério de pesquisa, sem retornar informações do foreign key table ou outras entidades que tenham relação N-N
		/// </summary>
		/// <param name="entitySearchId">Id da pesquisa</param>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IQueryable<MidDownload> GetMidDownloadByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetMidDownloadByEntitySearchNoAssociations(entitySearch);
		}

		/// <summary>
		/// Recupera um IEnumerable de entidade por um critério de pesquisa
		/// </summary>
		/// <param name="entitySearchId">Id da pesquisa</param>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<ProdutoNotasIds> GetProdutoNotasIdsByEntitySearchId(Guid entitySearchId)
		{
			// The criteria cached under the Guid replace a long serialized search in the request.
			// This keeps the payload within the WCF transfer limits described in the notes above.
			var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetProdutoNotasIdsByEntitySearch(entitySearch);
		}

		/// <summary>
		/// Recupera um IEnumerable de entidade por um critério de pesquisa, sem retornar informações do foreign key table ou outras entidades que tenham relação N-N
		/// </summary>
		/// <param name="entitySearchId">Id da pesquisa</param>
		/// <returns></returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<ProdutoNotasIds> GetProdutoNotasIdsByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			var entitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetProdutoNotasIdsByEntitySearchNoAssociations(entitySearch);
		}
		#endregion
		#region Consultar por Example

		/// <summary>
		/// Ignore keeps this method off the exposed domain operations. It is reachable only from
		/// server code.
		/// </summary>
		[Ignore]
		public IEnumerable<Notas> GetNotasByExample(Notas entity)
		{
			// The example entity is turned into criteria from its properties. It is then
			// serialized and sent through the string overload, so the authorization check and
			// parsing are the same as for a client-supplied search.
			var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetNotasByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// This is the NoAssociations counterpart of GetNotasByExample and follows the same
		/// serialize-then-forward path.
		/// </summary>
		[Ignore]
		public IEnumerable<Notas> GetNotasByExampleNoAssociations(Notas entity)
		{
			var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetNotasByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Através das propriedades que estão com valor em uma entidade de pesquisa são trazidos os registros da tabela MidCadastro
		/// </summary>
		/// <param name="entity">Entidade de pesquisa</param>
		/// <returns></returns>
		[Ignore]
		public IEnumerable<MidCadastro> GetMidCadastroByExample(MidCadastro entity)
		{
			var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetMidCadastroByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Através das propriedades que estão com valor em uma entidade de pesquisa são trazidos os registros da tabela MidCadastro
		/// Sem retornar informações do foreign key table ou outras entidades que tenham relação N-N
		/// </summary>
		/// <param name="entity">Entidade de pesquisa</param>
		/// <returns></returns>
		[Ignore]
		public IEnumerable<MidCadastro> GetMidCadastroByExampleNoAssociations(MidCadastro entity)
		{
			var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetMidCadastroByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// Através das propriedades que estão com valor em uma entidade de pesquisa são trazidos os registros da tabela MidDownload
		/// </summary>
		/// <param name="entity">Entidade de pesquisa</param>
		/// <returns></returns>
		[Ignore]
		public IEnumerable<MidDownload> GetMidDownloadByExample(MidDownload entity)
		{
			var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetMidDownloadByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Através das propriedades que estão com valor em uma entidade de pesquisa são trazidos os registros da tabela MidDownload
		/// Sem retornar informações do foreign key table ou outras entidades que tenham relação N-N
		/// </summary>
		/// <param name="entity">Entidade de pesquisa</param>
		/// <returns></returns>
		[Ignore]
		public IEnumerable<MidDownload> GetMidDownloadByExampleNoAssociations(MidDownload entity)
		{
			var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetMidDownloadByEntitySearchNoAssociations(serializedEntitySearch);
		}

		/// <summary>
		/// This is server-only, like the other by-example methods. Authorization happens in the
		/// string overload it calls.
		/// </summary>
		[Ignore]
		public IEnumerable<ProdutoNotasIds> GetProdutoNotasIdsByExample(ProdutoNotasIds entity)
		{
			var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetProdutoNotasIdsByEntitySearch(serializedEntitySearch);
		}

		[Ignore]
		public IEnumerable<ProdutoNotasIds> GetProdutoNotasIdsByExampleNoAssociations(ProdutoNotasIds entity)
		{
			var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
			return this.GetProdutoNotasIdsByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
		#region Consultar JSON
		
		/// <summary>
		/// The operation name of this JSON entry point is in the reserved list checked by
		/// GetNotasByEntitySearch, so the inner call skips its manual check. Authorization here
		/// relies on the attributes on this method, which the framework applies. HasSideEffects is
		/// false, while the inner query declares true.
		/// </summary>
		[Query(HasSideEffects = false)]
		[NotasQueryCustomAuthorizationAuto]
		[NotasQueryCustomAuthorization]
		public IEnumerable<Notas> GetJsonNotasByEntitySearch(string serializedEntitySearch)
		{
			return this.GetNotasByEntitySearch(serializedEntitySearch);
		}
		
		/// <summary>
		/// The manual check runs only when the current domain operation is not this method or its
		/// JSON wrapper. Those operations already carry the same attributes, which the framework
		/// evaluates. Calls from other operations of this service go through the check here.
		/// </summary>
		[Query(HasSideEffects = true)]
		[NotasQueryCustomAuthorizationAuto]
		[NotasQueryCustomAuthorization]
		public IEnumerable<Notas> GetNotasByEntitySearch(string serializedEntitySearch)
		{
			// Decorator de autorização.
			if (!IsSecure)
			{
				// Valores reservados para checar se está sendo executado GetJsonNotasByEntitySearch.
				// Segue o padrão que a operação de domínio que gerou o error se term outro nome, para que não entre em loop.
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetNotasByEntitySearch,GetJsonNotasByEntitySearch,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// Nenhum decorator de autorização para ser executada. GetJsonNotasByEntitySearch tem um decorator de autorização próprio
				}
				else
				{
					// Executa decorator de autorização da operação de domínio GetNotasByEntitySearch
					AuthorizationResult ar = new NotasQueryCustomAuthorizationAutoAttribute().Authorize(this);
					// A failed check throws instead of returning an empty result, so the client
					// sees the attribute's error message.
					if (ar != AuthorizationResult.Allowed)
					{
						// Se o decorator de autorização falhou, lança exceção.
						throw new DomainException(ar.ErrorMessage);
					}
					// From here on, nested calls on this instance, such as the by-example or
					// by-search-id paths, do not repeat the check.
					IsSecure = true;
				}
			}

			// A null or empty string yields an empty criteria list rather than a deserialization
			// call, so a search id with nothing cached still reaches this point without throwing.
			var entitySearchList = String.IsNullOrEmpty(serializedEntitySearch)
									   ? new List<EntitySearch>()
									   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			return new List<Notas>();
		}
		
		/// <summary>
		/// Like GetJsonNotasByEntitySearch, this entry point is named in the reserved list of the
		/// method it calls. Its own attributes stand in for the manual check there.
		/// </summary>
		[Query(HasSideEffects = false)]
		[NotasQueryCustomAuthorizationAuto]
		[NotasQueryCustomAuthorization]
		public IEnumerable<Notas> GetJsonNotasByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetNotasByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// This uses the same reserved-name rule as GetNotasByEntitySearch, with names specific to
		/// the NoAssociations pair.
		/// </summary>
		[Query(HasSideEffects = true)]
		[NotasQueryCustomAuthorizationAuto]
		[NotasQueryCustomAuthorization]
		public IEnumerable<Notas> GetNotasByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			// Decorator de autorização.
			if (!IsSecure)
			{
				// Valores reservados para checar se está sendo executado GetJsonNotasByEntitySearchNoAssociations.
				// Segue o padrão que a operação de domínio que gerou o error se term outro nome, para que não entre em loop.
				if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetNotasByEntitySearchNoAssociations,GetJsonNotasByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					// Nenhum decorator de autorização para ser executada. GetJsonNotasByEntitySearchNoAssociations tem um decorator de autorização próprio
				}
				else
				{
					// Executa decorator de autorização da operação de domínio GetNotasByEntitySearchNoAssociations
					AuthorizationResult ar = new NotasQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (ar != AuthorizationResult.Allowed)
					{
						// Se o decorator de autorização falhou, lança exceção.
						throw new DomainException(ar.ErrorMessage);
					}
					// This mirrors the flag set in GetNotasByEntitySearch. Both overloads share
					// the same IsSecure state on the instance.
					IsSecure = true;
				}
			}

			var entitySearchList = String.IsNullOrEmpty(serializedEntitySearch)
									   ? new List<EntitySearch>()
									   : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			return new List<Notas>();
		}
		
		/// <summary>
		/// Authorization for this entry point comes from the attributes on it. The called query
		/// decides whether it checks again.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MidCadastroQueryCustomAuthorizationAuto]
		[MidCadastroQueryCustomAuthorization]
		public IQueryable<MidCadastro> GetJsonMidCadastroByEntitySearch(string serializedEntitySearch)
		{
			return this.GetMidCadastroByEntitySearch(serializedEntitySearch);
		}
		
		[Query(HasSideEffects = false)]
		[MidCadastroQueryCustomAuthorizationAuto]
		[MidCadastroQueryCustomAuthorization]
		public IQueryable<MidCadastro> GetJsonMidCadastroByEntitySearchNoAssociations(string serializedEntitySearch)
		{
			return this.GetMidCadastroByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
	}
}

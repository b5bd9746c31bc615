using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Entity;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using System.Transactions;
using System.Data.SqlClient;

namespace Beltaro.ETL9001.BO.LjEtlCadastroCliFor
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
	/// <summary>
	/// Consulta para a tabela LJ_ETL_CADASTRO_CLI_FOR
	/// </summary>
	[EnableClientAccess()]
	[DomainIdentifier("ProcessorOverviewLjEtlCadastroCliForDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	[LjEtlCadastroCliForDomainServiceCustomAuthorization]
	public partial class LjEtlCadastroCliForDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
	{
		/// <summary>
		/// Copia o filtro para Cache para ser retornado no query GetCadastroCliForByEntitySearchId
		/// </summary>
		/// <param name="entitySearchId">ID do Filtro, usado na Query GetCadastroCliForByEntitySearchId</param>
		/// <param name="searchDefinition">Filtro serializado</param>
		[Invoke(HasSideEffects = true)]
		public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
		{
			// The key is the Guid's ToString form, which must match the keys used to read and
			// remove the entry. Adding does not check for an existing entry under the same id.
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
		}

		/// <summary>
		/// Remove o filtro para Cache usado no query GetCadastroCliForByEntitySearchId
		/// </summary>
		/// <param name="entitySearchId">ID do Filtro</param>
		[Invoke(HasSideEffects = true)]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Retorna os dados do filtro PorEntitySearch armazenado em cache.
		/// </summary>
		/// <param name="entitySearchId">ID do Filtro</param>
		/// <returns>Resultado do filtro passado por parametro</returns>
		[Query(HasSideEffects = true)]
		public IQueryable<CadastroCliFor> GetCadastroCliForByEntitySearchId(Guid entitySearchId)
		{
			// The 'as' cast yields null when the entry is missing or is not a string, and that
			// case returns no rows.
			String searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			if (searchDefinition == null)
				return Enumerable.Empty<CadastroCliFor>().AsQueryable();
			// Reading does not remove the cache entry, so one id can serve repeated queries until
			// RemoveEntitySearchId is called.
			return this.GetCadastroCliForByEntitySearch(searchDefinition);
		}

		/// <summary>
		/// Retorna os dados do filtro PorEntitySearch armazenado em cache e sem associações.
		/// </summary>
		/// <param name="entitySearchId">ID do Filtro</param>
		/// <returns>Resultado do filtro passado por parametro</returns>
		[Query(HasSideEffects = true)]
		public IQueryable<CadastroCliFor> GetCadastroCliForByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			// Same cache lookup as the query with associations; a missing entry also returns no
			// rows here.
			String searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
			if (searchDefinition == null)
				return Enumerable.Empty<CadastroCliFor>().AsQueryable();
			return this.GetCadastroCliForByEntitySearchNoAssociations(searchDefinition);
		}

		/// <summary>
		/// Retorna os dados do filtro PorExample
		/// </summary>
		/// <param name="entity">Example preenchido pelo cliente</param>
		/// <returns>Resultado do filtro passado por parametro</returns>
		[Ignore]
		public IEnumerable<CadastroCliFor> GetCadastroCliForByExample(CadastroCliFor entity)
		{
			List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
			// The example becomes the same serialized List<EntitySearch> format that clients store
			// in cache, so every path shares one query method.
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
			
			return this.GetCadastroCliForByEntitySearch(serializedEntitySearch);
		}

		/// <summary>
		/// Retorna os dados do filtro PorExample sem associações
		/// </summary>
		/// <param name="entity">Example preenchido pelo cliente</param>
		/// <returns>Resultado do filtro passado por parametro</returns>
		[Ignore]
		public IEnumerable<CadastroCliFor> GetCadastroCliForByExampleNoAssociations(CadastroCliFor entity)
		{
			List<EntitySearch> list = EntitySearch.ReadQueryFromEntityObject(entity);
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(list);
			
			return this.GetCadastroCliForByEntitySearchNoAssociations(serializedEntitySearch);
		}
		
		/// <summary>
		/// Retorna os registros resultantes da consulta com o filtro encaminhado.
		/// </summary>
		/// <param name="serializedEntitySearch">String do filtro serializado, contendo os filtros a serem aplicados.</param>
		/// <returns>Retorna os registros resultantes da consulta com o filtro encaminhado.</returns>
		[Query(HasSideEffects = false)]
		[CadastroCliForQueryCustomAuthorization]
		[CadastroCliForQueryCustomAuthorizationAuto]
		public IQueryable<CadastroCliFor> GetJsonCadastroCliForByEntitySearch(String serializedEntitySearch)
		{
			// The two query authorization attributes are evaluated when this operation is invoked.
			// Direct calls to GetCadastroCliForByEntitySearch from the other methods do not
			// evaluate them.
			return this.GetCadastroCliForByEntitySearch(serializedEntitySearch);
		}
	}
}

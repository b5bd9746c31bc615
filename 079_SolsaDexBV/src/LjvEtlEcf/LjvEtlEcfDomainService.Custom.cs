using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System;

namespace SolsaDex.BV.LjvEtlEcf
{
	/// <summary>
	/// Implementação do Domain Service LjvEtlEcf.
	/// </summary>
	public partial class LjvEtlEcfDomainService : DomainService, IDataServiceContext
	{
		/// <summary>
		/// Obtêm as expressões de filtro desabilitadas para a tela atual.
		/// </summary>
		/// <returns>Listagem de expressões desabilitadas para a tela.</returns>
		private List<string> GetExcludedFilters()
		{
			List<string> listaRetorno = new List<string>();
			string[] excludedFilters;
			// Each table's disabled list is read separately and both results go into one list, so
			// the screen gets LJV_ECF and LJV_ECF_CONFIG entries together.
			excludedFilters = GetEDM().GetFilteringDisabledList("LJV_ECF");
			if (excludedFilters.Length > 0)
			{
				// Each disabled column adds two entries, one with the property name and one with
				// the TABLE.COLUMN name, both prefixed by the entity name and "|". Names returned
				// by the list but not checked here add nothing.
				if (excludedFilters.Contains("LJV_ECF.ID_LOJA"))
				{
					listaRetorno.Add("LjvEcf|CodigoLoja");
					listaRetorno.Add("LjvEcf|LJV_ECF.ID_LOJA");
				}
				if (excludedFilters.Contains("LJV_ECF.ID_ECF"))
				{
					listaRetorno.Add("LjvEcf|IdEcf");
					listaRetorno.Add("LjvEcf|LJV_ECF.ID_ECF");
				}
				if (excludedFilters.Contains("LJV_ECF.ID_FILIAL_PFJ"))
				{
					listaRetorno.Add("LjvEcf|IdFilialPfj");
					listaRetorno.Add("LjvEcf|LJV_ECF.ID_FILIAL_PFJ");
				}
				if (excludedFilters.Contains("LJV_ECF.INATIVO"))
				{
					listaRetorno.Add("LjvEcf|Inativo");
					listaRetorno.Add("LjvEcf|LJV_ECF.INATIVO");
				}
				if (excludedFilters.Contains("LJV_ECF.LX_STATUS_REGISTRO"))
				{
					listaRetorno.Add("LjvEcf|LxStatusRegistro");
					listaRetorno.Add("LjvEcf|LJV_ECF.LX_STATUS_REGISTRO");
				}
				if (excludedFilters.Contains("LJV_ECF.MF_ADICIONAL"))
				{
					listaRetorno.Add("LjvEcf|MfAdicional");
					listaRetorno.Add("LjvEcf|LJV_ECF.MF_ADICIONAL");
				}
				if (excludedFilters.Contains("LJV_ECF.MODELO"))
				{
					listaRetorno.Add("LjvEcf|Modelo");
					listaRetorno.Add("LjvEcf|LJV_ECF.MODELO");
				}
				if (excludedFilters.Contains("LJV_ECF.NUMERO_SERIE"))
				{
					listaRetorno.Add("LjvEcf|NumeroSerie");
					listaRetorno.Add("LjvEcf|LJV_ECF.NUMERO_SERIE");
				}
			}
			// The same array variable is reused for the config table. The list is returned empty
			// when neither table has a disabled column.
			excludedFilters = GetEDM().GetFilteringDisabledList("LJV_ECF_CONFIG");
			if (excludedFilters.Length > 0)
			{
				if (excludedFilters.Contains("LJV_ECF_CONFIG.CRO_USUARIO"))
				{
					listaRetorno.Add("LjvEcfConfig|CroUsuario");
					listaRetorno.Add("LjvEcfConfig|LJV_ECF_CONFIG.CRO_USUARIO");
				}
				if (excludedFilters.Contains("LJV_ECF_CONFIG.DATA_HORA_SB"))
				{
					listaRetorno.Add("LjvEcfConfig|DataHoraSb");
					listaRetorno.Add("LjvEcfConfig|LJV_ECF_CONFIG.DATA_HORA_SB");
				}
				if (excludedFilters.Contains("LJV_ECF_CONFIG.DATA_HORA_USUARIO"))
				{
					listaRetorno.Add("LjvEcfConfig|DataHoraUsuario");
					listaRetorno.Add("LjvEcfConfig|LJV_ECF_CONFIG.DATA_HORA_USUARIO");
				}
				if (excludedFilters.Contains("LJV_ECF_CONFIG.ESTADO_OPERACAO"))
				{
					listaRetorno.Add("LjvEcfConfig|EstadoOperacao");
					listaRetorno.Add("LjvEcfConfig|LJV_ECF_CONFIG.ESTADO_OPERACAO");
				}
				if (excludedFilters.Contains("LJV_ECF_CONFIG.GT_USUARIO"))
				{
					listaRetorno.Add("LjvEcfConfig|GtUsuario");
					listaRetorno.Add("LjvEcfConfig|LJV_ECF_CONFIG.GT_USUARIO");
				}
				if (excludedFilters.Contains("LJV_ECF_CONFIG.ID_ECF_CONFIG"))
				{
					listaRetorno.Add("LjvEcfConfig|IdEcfConfig");
					listaRetorno.Add("LjvEcfConfig|LJV_ECF_CONFIG.ID_ECF_CONFIG");
				}
				if (excludedFilters.Contains("LJV_ECF_CONFIG.NUMERO_USUARIO"))
				{
					listaRetorno.Add("LjvEcfConfig|NumeroUsuario");
					listaRetorno.Add("LjvEcfConfig|LJV_ECF_CONFIG.NUMERO_USUARIO");
				}
				if (excludedFilters.Contains("LJV_ECF_CONFIG.VERSAO_BIBLIOTECA"))
				{
					listaRetorno.Add("LjvEcfConfig|VersaoBiblioteca");
					listaRetorno.Add("LjvEcfConfig|LJV_ECF_CONFIG.VERSAO_BIBLIOTECA");
				}
				if (excludedFilters.Contains("LJV_ECF_CONFIG.VERSAO_SB"))
				{
					listaRetorno.Add("LjvEcfConfig|VersaoSb");
					listaRetorno.Add("LjvEcfConfig|LJV_ECF_CONFIG.VERSAO_SB");
				}
			}
			return listaRetorno;
		}

		/// <summary>
		/// Adiciono uma string da pesquisa ao cache da linha de negocio
		/// </summary>
		[Ignore]
		public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
		{
			WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
		}

		/// <summary>
		/// remove uma string da pesquisa do cache da linha de negocio
		/// </summary>
		[Ignore]
		public void RemoveEntitySearchId(Guid entitySearchId)
		{
			WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
		}

		/// <summary>
		/// Obtêm as entidades de LjvEcf pelo SearchId passado.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<LjvEcf> GetLjvEcfByEntitySearchId(Guid entitySearchId)
		{
			// The "as string" cast yields null when the key has no entry or the entry is not a
			// string, and that null is passed on as the search definition.
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLjvEcfByEntitySearch(searchDefinition);
		}

		/// <summary>
		/// Obtêm as entidades de LjvEcfConfig pelo SearchId passado.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<LjvEcfConfig> GetLjvEcfConfigByEntitySearchId(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLjvEcfConfigByEntitySearch(searchDefinition);
		}

		/// <summary>
		/// Obtêm as entidades de LjvEcf pelo SearchId passado.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<LjvEcf> GetLjvEcfByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLjvEcfByEntitySearchNoAssociations(searchDefinition);
		}

		/// <summary>
		/// Obtêm as entidades de LjvEcfConfig pelo SearchId passado.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<LjvEcfConfig> GetLjvEcfConfigByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			return this.GetLjvEcfConfigByEntitySearchNoAssociations(searchDefinition);
		}

		/// <summary>
		/// Obtêm as entidades de LjvEcf usando o exemplo de pesquisa informado.
		/// </summary>
		/// <param name="entity">Exemplo da entidade com os dados a serem pesquisados.</param>
		[Ignore()]
		public IQueryable<LjvEcf> GetLjvEcfByExample(LjvEcf entity)
		{
			// The example entity is turned into search expressions and serialized into the same
			// string form kept in the cache, so example searches run through the same
			// entity-search path as saved ones.
			var entitySearchFromExample = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchFromExample);
			return this.GetLjvEcfByEntitySearch(searchDefinition);
		}

		/// <summary>
		/// Obtêm as entidades de LjvEcfConfig usando o exemplo de pesquisa informado.
		/// </summary>
		/// <param name="entity">Exemplo da entidade com os dados a serem pesquisados.</param>
		[Ignore()]
		public IQueryable<LjvEcfConfig> GetLjvEcfConfigByExample(LjvEcfConfig entity)
		{
			var entitySearchFromExample = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchFromExample);
			return this.GetLjvEcfConfigByEntitySearch(searchDefinition);
		}

		/// <summary>
		/// Obtêm as entidades de LjvEcf usando o exemplo de pesquisa informado.
		/// </summary>
		/// <param name="entity">Exemplo da entidade com os dados a serem pesquisados.</param>
		[Ignore()]
		public IQueryable<LjvEcf> GetLjvEcfByExampleNoAssociations(LjvEcf entity)
		{
			var entitySearchFromExample = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchFromExample);
			return this.GetLjvEcfByEntitySearchNoAssociations(searchDefinition);
		}

		/// <summary>
		/// Obtêm as entidades de LjvEcfConfig usando o exemplo de pesquisa informado.
		/// </summary>
		/// <param name="entity">Exemplo da entidade com os dados a serem pesquisados.</param>
		[Ignore()]
		public IQueryable<LjvEcfConfig> GetLjvEcfConfigByExampleNoAssociations(LjvEcfConfig entity)
		{
			var entitySearchFromExample = EntitySearch.ReadQueryFromEntityObject(entity);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchFromExample);
			return this.GetLjvEcfConfigByEntitySearchNoAssociations(searchDefinition);
		}

		/// <summary>
		/// Obtêm a instância de LjvEcf com a chave primária informada.
		/// </summary>
		/// <param name="idEcf">IdEcf da instância de LjvEcf.</param> 
		/// <returns>Uma instância de LjvEcf com a chave primária espeficicada.</returns>
		[Ignore()]
		public LjvEcf GetLjvEcfByKey(System.Guid idEcf)
		{
			List<EntitySearch> entitySearchFromExample = new List<EntitySearch>();
			EntitySearch entityResearch = new EntitySearch("LjvEcf");
			// The expressions are added in the order property name, comparison operator, value, so
			// the search reads as IdEcf == idEcf.
			entityResearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdEcf"));
			entityResearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entityResearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEcf));
			entitySearchFromExample.Add(entityResearch);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchFromExample);
			// FirstOrDefault returns null when no record has this key. The NoAssociations variant
			// runs the search, not the one used by the Get...ByEntitySearch overloads.
			return this.GetLjvEcfByEntitySearchNoAssociations(searchDefinition).Select(r => r).FirstOrDefault();
		}

		/// <summary>
		/// Obtêm a instância de LjvEcfConfig com a chave primária informada.
		/// </summary>
		/// <param name="idEcfConfig">IdEcfConfig da instância de LjvEcfConfig.</param> 
		/// <returns>Uma instância de LjvEcfConfig com a chave primária espeficicada.</returns>
		[Ignore()]
		public LjvEcfConfig GetLjvEcfConfigByKey(System.Int16 idEcfConfig)
		{
			List<EntitySearch> entitySearchFromExample = new List<EntitySearch>();
			EntitySearch entityResearch = new EntitySearch("LjvEcfConfig");
			entityResearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdEcfConfig"));
			entityResearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The key is passed as an Int16, the type of this method's parameter.
			entityResearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idEcfConfig));
			entitySearchFromExample.Add(entityResearch);
			string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchFromExample);
			// FirstOrDefault returns null when no config record has this key.
			return this.GetLjvEcfConfigByEntitySearchNoAssociations(searchDefinition).Select(r => r).FirstOrDefault();
		}
	}
}

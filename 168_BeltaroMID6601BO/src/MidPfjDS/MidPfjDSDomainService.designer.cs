namespace Beltaro.MID6601.BO.MidPfjDS
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	
	
	/// <summary>
	/// Classe DomainService.
	/// </summary>
	public partial class MidPfjDSDomainService : LinqToEntitiesDomainService<global::Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
	{
		#region Queries
		#region GetMidCadastroCertificadoNoAssociations
		/// <summary>
		/// Método para consulta de MidCadastroCertificado.
		/// </summary>
		/// <returns>IQueryable MidCadastroCertificado.</returns>
		[Query(HasSideEffects=true)]
		[MidCadastroCertificadoQueryCustomAuthorizationAuto]
		[MidCadastroCertificadoQueryCustomAuthorization()]
		public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoNoAssociations()
		{
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidCadastroCertificadoNoAssociations,GetJsonMidCadastroCertificadoNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
				{
					var resultMidCadastroCertificadoQueryCustomAuthorizationAuto = new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (resultMidCadastroCertificadoQueryCustomAuthorizationAuto != AuthorizationResult.Allowed)
					{
						throw new DomainException(resultMidCadastroCertificadoQueryCustomAuthorizationAuto.ErrorMessage);
					}
	
					this.IsSecure = true;
				}
			}
	
			
			global::Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService linqMidCadastroCertificadoDSDomainService = new global::Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            
			IQueryable<global::Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado> query = linqMidCadastroCertificadoDSDomainService.GetMidCadastroCertificadoNoAssociations();
			IQueryable<MidCadastroCertificado> returnQuery = query.Select(MidCadastroCertificado_Rep1 => new MidCadastroCertificado()
			{
				Conteudo = MidCadastroCertificado_Rep1.Conteudo,
				DataValidadeInicio = MidCadastroCertificado_Rep1.DataValidadeInicio,
				DataValidadeTermino = MidCadastroCertificado_Rep1.DataValidadeTermino,
				IdCadastro = MidCadastroCertificado_Rep1.IdCadastro,
				IdCertificado = MidCadastroCertificado_Rep1.IdCertificado,
				Inativo = MidCadastroCertificado_Rep1.Inativo,
				kpiStatus = MidCadastroCertificado_Rep1.kpiStatus,
				NrSerie = MidCadastroCertificado_Rep1.NrSerie,
				Senha = MidCadastroCertificado_Rep1.Senha
				});
            


			return returnQuery;
		}
		#endregion

		#region GetMidTokenCadastroNoAssociations
		/// <summary>
		/// Método para consulta de MidTokenCadastro.
		/// </summary>
		/// <returns>IQueryable MidTokenCadastro.</returns>
		[Query(HasSideEffects=false)]
		[MidTokenCadastroQueryCustomAuthorizationAuto]
		[MidTokenCadastroQueryCustomAuthorization()]
		public IEnumerable<MidTokenCadastro> GetJsonMidTokenCadastroNoAssociations()
		{
			return this.GetMidTokenCadastroNoAssociations();
		}

		/// <summary>
		/// Método para consulta de MidTokenCadastro.
		/// </summary>
		/// <returns>IQueryable MidTokenCadastro.</returns>
		[Query(HasSideEffects=true)]
		[MidTokenCadastroQueryCustomAuthorizationAuto]
		[MidTokenCadastroQueryCustomAuthorization()]
		public IQueryable<MidTokenCadastro> GetMidTokenCadastroNoAssociations()
		{
			if (!this.IsSecure)
			{
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetMidTokenCadastroNoAssociations,GetJsonMidTokenCadastroNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
				{
					var resultMidTokenCadastroQueryCustomAuthorizationAuto = new MidTokenCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					if (resultMidTokenCadastroQueryCustomAuthorizationAuto != AuthorizationResult.Allowed)
					{
						throw new DomainException(resultMidTokenCadastroQueryCustomAuthorizationAuto.ErrorMessage);
					}
	
					this.IsSecure = true;
				}
			}
	
			
			global::Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastroDSDomainService linqMidTokenCadastroDSDomainService = new global::Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastroDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            
			IQueryable<global::Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastro> query = linqMidTokenCadastroDSDomainService.GetMidTokenCadastroNoAssociations();
			IQueryable<MidTokenCadastro> returnQuery = query.Select(MidTokenCadastro_Rep1 => new MidTokenCadastro()
			{
				DataValidade = MidTokenCadastro_Rep1.DataValidade,
				IdCadastro = MidTokenCadastro_Rep1.IdCadastro,
				IdToken = MidTokenCadastro_Rep1.IdToken,
				IdTokenGov = MidTokenCadastro_Rep1.IdTokenGov,
				Inativo = MidTokenCadastro_Rep1.Inativo,
				KpiStatusToken = MidTokenCadastro_Rep1.KpiStatusToken,
				Token = MidTokenCadastro_Rep1.Token
				});
            


			return returnQuery;
		}
		#endregion
		
		#region Query Trigger
		#region AddEntitySearchId
		/// <summary>
		/// Adiciona o entitySeachId no cache
		/// </summary>
		[Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
			Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
		#endregion
		
		#region RemoveEntitySearchId
		/// <summary>
		/// Remove o entitySeachId do cache
		/// </summary>
		[Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
			Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }
		#endregion
		#region GetMidPfjByEntitySearchId
		/// <summary>
		/// Método para consulta de midPfj a partir do entitySearch.
		/// </summary>
		/// <returns>IQueryable midPfj.</returns>
		[Query(HasSideEffects = true)]
		public IQueryable<MidPfj> GetMidPfjByEntitySearchId(Guid entitySearchId)
		{
			//busca rsdefinition
			var serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			//executa pesquisa
			return this.GetMidPfjByEntitySearch(serializedEntitySearch);
		}
		#endregion
		
		#region GetMidCadastroByEntitySearchId
		/// <summary>
		/// Método para consulta de midCadastro a partir do entitySearch.
		/// </summary>
		/// <returns>IQueryable midCadastro.</returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidCadastro> GetMidCadastroByEntitySearchId(Guid entitySearchId)
		{
			//busca rsdefinition
			var serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			//executa pesquisa
			return this.GetMidCadastroByEntitySearch(serializedEntitySearch);
		}
		#endregion
		
		#region GetMidCadastroProdutoByEntitySearchId
		/// <summary>
		/// Método para consulta de midCadastroProduto a partir do entitySearch.
		/// </summary>
		/// <returns>IQueryable midCadastroProduto.</returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidCadastroProduto> GetMidCadastroProdutoByEntitySearchId(Guid entitySearchId)
		{
			//busca rsdefinition
			var serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			//executa pesquisa
			return this.GetMidCadastroProdutoByEntitySearch(serializedEntitySearch);
		}
		#endregion
		
		#region GetMidCadastroCertificadoByEntitySearchId
		/// <summary>
		/// Método para consulta de midCadastroCertificado a partir do entitySearch.
		/// </summary>
		/// <returns>IQueryable midCadastroCertificado.</returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearchId(Guid entitySearchId)
		{
			//busca rsdefinition
			var serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			//executa pesquisa
			return this.GetMidCadastroCertificadoByEntitySearch(serializedEntitySearch);
		}
		#endregion
		
		#region GetMidTokenCadastroByEntitySearchId
		/// <summary>
		/// Método para consulta de midTokenCadastro a partir do entitySearch.
		/// </summary>
		/// <returns>IQueryable midTokenCadastro.</returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidTokenCadastro> GetMidTokenCadastroByEntitySearchId(Guid entitySearchId)
		{
			//busca rsdefinition
			var serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			//executa pesquisa
			return this.GetMidTokenCadastroByEntitySearch(serializedEntitySearch);
		}
		#endregion
		
		#region GetMidPfjByEntitySearchIdNoAssociations
		/// <summary>
		/// Método para consulta de midPfjNoAssociations a partir do entitySearch.
		/// </summary>
		/// <returns>IQueryable midPfjNoAssociations.</returns>
		[Query(HasSideEffects = true)]
		public IQueryable<MidPfj> GetMidPfjByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			//busca rsdefinition
			var serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			//executa pesquisa
			return this.GetMidPfjByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
		
		#region GetMidCadastroByEntitySearchIdNoAssociations
		/// <summary>
		/// Método para consulta de midCadastroNoAssociations a partir do entitySearch.
		/// </summary>
		/// <returns>IQueryable midCadastroNoAssociations.</returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidCadastro> GetMidCadastroByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			//busca rsdefinition
			var serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			//executa pesquisa
			return this.GetMidCadastroByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
		
		#region GetMidCadastroProdutoByEntitySearchIdNoAssociations
		/// <summary>
		/// Método para consulta de midCadastroProdutoNoAssociations a partir do entitySearch.
		/// </summary>
		/// <returns>IQueryable midCadastroProdutoNoAssociations.</returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidCadastroProduto> GetMidCadastroProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			//busca rsdefinition
			var serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			//executa pesquisa
			return this.GetMidCadastroProdutoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
		
		#region GetMidCadastroCertificadoByEntitySearchIdNoAssociations
		/// <summary>
		/// Método para consulta de midCadastroCertificadoNoAssociations a partir do entitySearch.
		/// </summary>
		/// <returns>IQueryable midCadastroCertificadoNoAssociations.</returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidCadastroCertificado> GetMidCadastroCertificadoByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			//busca rsdefinition
			var serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			//executa pesquisa
			return this.GetMidCadastroCertificadoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
		
		#region GetMidTokenCadastroByEntitySearchIdNoAssociations
		/// <summary>
		/// Método para consulta de midTokenCadastroNoAssociations a partir do entitySearch.
		/// </summary>
		/// <returns>IQueryable midTokenCadastroNoAssociations.</returns>
		[Query(HasSideEffects = true)]
		public IEnumerable<MidTokenCadastro> GetMidTokenCadastroByEntitySearchIdNoAssociations(Guid entitySearchId)
		{
			//busca rsdefinition
			var serializedEntitySearch = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
			//executa pesquisa
			return this.GetMidTokenCadastroByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion
		
		#region GetMidPfjByExample
		/// <summary>
		/// Método que retorna MidPfj a partir de um exemplo
		/// </summary>
		/// <param name="entity">Entidade de exemplo.</param>
		/// <returns>IQueryable MidPfj</returns>
		[Ignore]
		public IEnumerable<MidPfj> GetMidPfjByExample(MidPfj entity)
		{
			//cria serialized entity
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
			//executa pesquisa
			return this.GetMidPfjByEntitySearch(serializedEntitySearch);
		}
		#endregion		
		
		#region GetMidCadastroByExample
		/// <summary>
		/// Método que retorna MidCadastro a partir de um exemplo
		/// </summary>
		/// <param name="entity">Entidade de exemplo.</param>
		/// <returns>IQueryable MidCadastro</returns>
		[Ignore]
		public IEnumerable<MidCadastro> GetMidCadastroByExample(MidCadastro entity)
		{
			//cria serialized entity
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
			//executa pesquisa
			return this.GetMidCadastroByEntitySearch(serializedEntitySearch);
		}
		#endregion		
		
		#region GetMidCadastroProdutoByExample
		/// <summary>
		/// Método que retorna MidCadastroProduto a partir de um exemplo
		/// </summary>
		/// <param name="entity">Entidade de exemplo.</param>
		/// <returns>IQueryable MidCadastroProduto</returns>
		[Ignore]
		public IEnumerable<MidCadastroProduto> GetMidCadastroProdutoByExample(MidCadastroProduto entity)
		{
			//cria serialized entity
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
			//executa pesquisa
			return this.GetMidCadastroProdutoByEntitySearch(serializedEntitySearch);
		}
		#endregion		
		
		#region GetMidCadastroCertificadoByExample
		/// <summary>
		/// Método que retorna MidCadastroCertificado a partir de um exemplo
		/// </summary>
		/// <param name="entity">Entidade de exemplo.</param>
		/// <returns>IQueryable MidCadastroCertificado</returns>
		[Ignore]
		public IEnumerable<MidCadastroCertificado> GetMidCadastroCertificadoByExample(MidCadastroCertificado entity)
		{
			//cria serialized entity
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
			//executa pesquisa
			return this.GetMidCadastroCertificadoByEntitySearch(serializedEntitySearch);
		}
		#endregion		
		
		#region GetMidTokenCadastroByExample
		/// <summary>
		/// Método que retorna MidTokenCadastro a partir de um exemplo
		/// </summary>
		/// <param name="entity">Entidade de exemplo.</param>
		/// <returns>IQueryable MidTokenCadastro</returns>
		[Ignore]
		public IEnumerable<MidTokenCadastro> GetMidTokenCadastroByExample(MidTokenCadastro entity)
		{
			//cria serialized entity
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
			//executa pesquisa
			return this.GetMidTokenCadastroByEntitySearch(serializedEntitySearch);
		}
		#endregion		
		
		#region GetMidPfjByExampleNoAssociations
		/// <summary>
		/// Método que retorna MidPfjNoAssociations a partir de um exemplo
		/// </summary>
		/// <param name="entity">Entidade de exemplo.</param>
		/// <returns>IQueryable MidPfjNoAssociations</returns>
		[Ignore]
		public IEnumerable<MidPfj> GetMidPfjByExampleNoAssociations(MidPfj entity)
		{
			//cria serialized entity
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
			//executa pesquisa
			return this.GetMidPfjByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion		
		
		#region GetMidCadastroByExampleNoAssociations
		/// <summary>
		/// Método que retorna MidCadastroNoAssociations a partir de um exemplo
		/// </summary>
		/// <param name="entity">Entidade de exemplo.</param>
		/// <returns>IQueryable MidCadastroNoAssociations</returns>
		[Ignore]
		public IEnumerable<MidCadastro> GetMidCadastroByExampleNoAssociations(MidCadastro entity)
		{
			//cria serialized entity
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
			//executa pesquisa
			return this.GetMidCadastroByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion		
		
		#region GetMidCadastroProdutoByExampleNoAssociations
		/// <summary>
		/// Método que retorna MidCadastroProdutoNoAssociations a partir de um exemplo
		/// </summary>
		/// <param name="entity">Entidade de exemplo.</param>
		/// <returns>IQueryable MidCadastroProdutoNoAssociations</returns>
		[Ignore]
		public IEnumerable<MidCadastroProduto> GetMidCadastroProdutoByExampleNoAssociations(MidCadastroProduto entity)
		{
			//cria serialized entity
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
			//executa pesquisa
			return this.GetMidCadastroProdutoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion		
		
		#region GetMidCadastroCertificadoByExampleNoAssociations
		/// <summary>
		/// Método que retorna MidCadastroCertificadoNoAssociations a partir de um exemplo
		/// </summary>
		/// <param name="entity">Entidade de exemplo.</param>
		/// <returns>IQueryable MidCadastroCertificadoNoAssociations</returns>
		[Ignore]
		public IEnumerable<MidCadastroCertificado> GetMidCadastroCertificadoByExampleNoAssociations(MidCadastroCertificado entity)
		{
			//cria serialized entity
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
			//executa pesquisa
			return this.GetMidCadastroCertificadoByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion		
		
		#region GetMidTokenCadastroByExampleNoAssociations
		/// <summary>
		/// Método que retorna MidTokenCadastroNoAssociations a partir de um exemplo
		/// </summary>
		/// <param name="entity">Entidade de exemplo.</param>
		/// <returns>IQueryable MidTokenCadastroNoAssociations</returns>
		[Ignore]
		public IEnumerable<MidTokenCadastro> GetMidTokenCadastroByExampleNoAssociations(MidTokenCadastro entity)
		{
			//cria serialized entity
			var entitySearch = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
			var serializedEntitySearch = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearch);
			//executa pesquisa
			return this.GetMidTokenCadastroByEntitySearchNoAssociations(serializedEntitySearch);
		}
		#endregion		
		#region GetJsonMidPfjByEntitySearch
		/// <summary>
		/// Método que retorna MidPfj a partir do seu searchId
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch serializado.</param>
		/// <returns>IQueryable MidPfj</returns>
		[Query(HasSideEffects=false)]
		[MidPfjQueryCustomAuthorizationAuto]
		[MidPfjQueryCustomAuthorization()]
		public IQueryable<MidPfj> GetJsonMidPfjByEntitySearch(string serializedEntitySearch)
		{
			return this.GetMidPfjByEntitySearch(serializedEntitySearch);
		}
		#endregion		
		
		#region GetJsonMidCadastroByEntitySearch
		/// <summary>
		/// Método que retorna MidCadastro a partir do seu searchId
		/// </summary>
		/// <param name="serializedEntitySearch">EntitySearch serializado.</param>
		/// <returns>IQueryable MidCadastro</returns>
		[Query(HasSideEffects=false)]
		[MidCadastroQueryCustomAuthorization()]
		[MidCadastroQueryCustomAuthorizationAuto]
		public IEnumerable<MidCadastro> GetJsonMidCadastroByEntitySearch(string serializedEntitySearch)
		{
			return this.GetMidCadastroByEntitySearch(serializedEntitySearch);
		}
		#endregion		
		#endregion

		#endregion
	}
}

using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using System.Data.Objects;
using Beltaro.Tools;

/// <summary>
/// Essa classe foi gerada.
/// </summary>
namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    /// <summary>
    /// Classe com os filtros e condições personalizadas do ETL WEtlLojaTransitoEntradas.
    /// </summary>
    public class WEtlLojaTransitoEntradas
    {
        /// <summary>
        /// Parâmetros da pesquisa "Exporting" do ETL WEtlLojaTransitoEntradas.
        /// </summary>
        public static void OnSearching( 
			ref IQueryable<wLojaTransitoEntradas> searchDefinition,
			bool noAssociations,
			List<EntitySearch> searchList)
        {
            // The context is read from the query itself, so the join below runs against the same
            // ExtendedPOS9508 instance as searchDefinition. If the Context property is not that
            // type, the as cast gives null and the join will fail.
            var contextExpressions = (searchDefinition.GetPropertyValue("Context") as ExtendedPOS9508);

			//Lendo os parametros recebidos da entidade Exporting
			var param = (searchList ?? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>()).Where(e => e.EntityName == "Exporting").FirstOrDefault();

			// These defaults only matter when no Exporting entry is present, and in that case the
			// filter below is skipped anyway.
			bool carga = false; //variavel que armazena a informação de carga
			int take = 0; //variavel que armazena a informação de take
			// All parameters come from the first entry named Exporting, and any later entries with
			// that name are ignored.
			if (!param.IsNullOrEmpty())
			{
				// The cast unboxes the value, so it throws if CARGA is missing as a bool or has
				// another type. PAGINACAO_TAKE must likewise hold an int.
				carga = (bool)param.GetExpressionValue("CARGA", 1); //pegando o valor do paremetro carga
				take = (int)param.GetExpressionValue("PAGINACAO_TAKE", 1); //pegando o valor do paremetro take
			}
			// The filter needs both an Exporting entry and carga false. When no Exporting entry is
			// sent, the query is left as it was, the same as a full load.
			if(!param.IsNullOrEmpty() && !carga)
			{
				//Filtrando os dados do LJ_ETL_REPOSITORIO de acordo com o filtro de carga
				//Passando as variaveis para serem usadas dentro da expressão, caso contrário vai ocorrer erro na execução
				var dtHrLeituraRepositorio = (DateTime)param.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				// Both values are copied into locals before the query is built, as the comment
				// above says. The expression then holds the values themselves and not calls on
				// param, which the query provider could not translate.
				var versao = (string)param.GetExpressionValue("VERSAO", 1);

				// Only for an incremental export: the store records are kept only when their
				// FiltroRep matches a pending LJ_ETL_REPOSITORIO entry for table LOJA_ENTRADAS (the
				// table whose key FiltroRep carries; TabelaRep names the view), created at or before
				// the read time and with the same version. A
				// full load never reaches this filter, so it leaves searchDefinition unchanged and
				// returns every record. The repository entries are grouped by filter and
				// table, so many log rows for the same key count as one page slot. Take then keeps
				// at most take of those groups. For example, with take = 50 and 120 pending keys,
				// this call covers 50 keys and leaves the other 70 for later pages. A take of 0
				// keeps no groups, so the join returns no records. The join matches on the filter,
				// one group per filter of that table, so a record is selected once.
				// The query stays deferred, so it runs when the
				// caller enumerates it, not here.
				searchDefinition = (

						from entity0 in searchDefinition
						join entity1 in contextExpressions.LJ_ETL_REPOSITORIO
								.Where( entityA0 => ((entityA0.TABELA == "LOJA_ENTRADAS") && (entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio)) && (entityA0.VERSAO == versao) )
							.OrderBy( entityA0 => entityA0.ID )
							.GroupBy( entityA0 => (new { 
								FiltroRep = entityA0.FILTRO, 
								TabelaRep = entityA0.TABELA }) )
							.Select( rg0 => (new { 
								FILTRO = rg0.Key.FiltroRep, 
								TABELA = rg0.Key.TabelaRep }) )
							.Take( take )
							on entity0.FiltroRep
							equals entity1.FILTRO
						select entity0
					
				);
			}
        }
    }
	
	// 
	// wLojaTransitoEntradasUpdateCustomAuthorizationAttribute
	// 
	/// <summary>
	/// Implementa a verificação da autorização de Update em WEtlLojaTransitoEntradas.
	/// </summary>
	public class wLojaTransitoEntradasUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Sobrescrita do metodo IsAuthorized 
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// This check always allows the operation and never looks at the principal or the
			// context.
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	// 
	// wLojaTransitoEntradasInsertCustomAuthorizationAttribute
	// 
	/// <summary>
	/// Implementa a verificação da autorização de Insert em WEtlLojaTransitoEntradas.
	/// </summary>
	public class wLojaTransitoEntradasInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Sobrescrita do metodo IsAuthorized 
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// This check always allows the operation, whatever the principal.
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	// 
	// wLojaTransitoEntradasDeleteCustomAuthorizationAttribute
	// 
	/// <summary>
	/// Implementa a verificação da autorização de Delete em WEtlLojaTransitoEntradas.
	/// </summary>
	public class wLojaTransitoEntradasDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Sobrescrita do metodo IsAuthorized 
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// This check always allows the operation, whatever the principal.
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	// 
	// wLojaTransitoEntradasQueryCustomAuthorizationAttribute
	// 
	/// <summary>
	/// Implementa a verificação da autorização de Query em WEtlLojaTransitoEntradas.
	/// </summary>
	public class wLojaTransitoEntradasQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Sobrescrita do metodo IsAuthorized 
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// This check always allows the operation, whatever the principal.
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	// 
	// wLojaTransitoEntradasUpdateCustomAuthorizationAutoAttribute
	// 
	/// <summary>
	/// Implementa a verificação da autorização de Update em WEtlLojaTransitoEntradas.
	/// </summary>
	public class wLojaTransitoEntradasUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		//Campo que guarda o serviço de dominio que comunica com os headers da requisição
		private LorveRexLojaTransitoEntradasDomainService _domainService;

		/// <summary>
		/// Sobrescrita do metodo IsAuthorized que faz a validação automatica
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			//Caso o _domainService seja null será buscado pelo IoC
			var domainService = this._domainService;
			if (domainService == null)
			{
				// A service given to Authorize is used; otherwise it is looked up from this call's
				// context and not kept on the attribute instance, which the framework shares between
				// requests. When no service is found, the check falls back to the headers of the
				// current HTTP request.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
			}
			//Retorna o metodo do Beltaro que faz a validação automatica
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.wLojaTransitoEntradas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
	
		/// <summary>
		/// Realiza a verificação da autorização de Update em WEtlLojaTransitoEntradas de forma programática.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
		{
			//Caso o argumento seja null serão usados os headers da requisição HTTP
			this._domainService = domainService;
			//Retorna a chamada da mesma rotina IsAuthorized
			return this.IsAuthorized(null, null);
		}
	}

	// 
	// wLojaTransitoEntradasInsertCustomAuthorizationAutoAttribute
	// 
	/// <summary>
	/// Implementa a verificação da autorização de Insert em WEtlLojaTransitoEntradas.
	/// </summary>
	public class wLojaTransitoEntradasInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		//Campo que guarda o serviço de dominio que comunica com os headers da requisição
		private LorveRexLojaTransitoEntradasDomainService _domainService;

		/// <summary>
		/// Sobrescrita do metodo IsAuthorized que faz a validação automatica
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			//Caso o _domainService seja null será buscado pelo IoC
			var domainService = this._domainService;
			if (domainService == null)
			{
				// The service given to Authorize is used when there is one; otherwise it is looked up
				// from this call's context and not kept on the attribute instance, which the framework
				// shares between requests.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
			}
			//Retorna o metodo do Beltaro que faz a validação automatica
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.wLojaTransitoEntradas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
	
		/// <summary>
		/// Realiza a verificação da autorização de Insert em WEtlLojaTransitoEntradas de forma programática.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
		{
			//Caso o argumento seja null serão usados os headers da requisição HTTP
			this._domainService = domainService;
			//Retorna a chamada da mesma rotina IsAuthorized
			return this.IsAuthorized(null, null);
		}
	}

	// 
	// wLojaTransitoEntradasDeleteCustomAuthorizationAutoAttribute
	// 
	/// <summary>
	/// Implementa a verificação da autorização de Delete em WEtlLojaTransitoEntradas.
	/// </summary>
	public class wLojaTransitoEntradasDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		//Campo que guarda o serviço de dominio que comunica com os headers da requisição
		private LorveRexLojaTransitoEntradasDomainService _domainService;

		/// <summary>
		/// Sobrescrita do metodo IsAuthorized que faz a validação automatica
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			//Caso o _domainService seja null será buscado pelo IoC
			var domainService = this._domainService;
			if (domainService == null)
			{
				// The service given to Authorize is used when there is one; otherwise it is looked up
				// from this call's context and not kept on the attribute instance, which the framework
				// shares between requests.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
			}
			//Retorna o metodo do Beltaro que faz a validação automatica
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.wLojaTransitoEntradas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
	
		/// <summary>
		/// Realiza a verificação da autorização de Delete em WEtlLojaTransitoEntradas de forma programática.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
		{
			//Caso o argumento seja null serão usados os headers da requisição HTTP
			this._domainService = domainService;
			//Retorna a chamada da mesma rotina IsAuthorized
			return this.IsAuthorized(null, null);
		}
	}

	// 
	// wLojaTransitoEntradasQueryCustomAuthorizationAutoAttribute
	// 
	/// <summary>
	/// Implementa a verificação da autorização de Query em WEtlLojaTransitoEntradas.
	/// </summary>
	public class wLojaTransitoEntradasQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		//Campo que guarda o serviço de dominio que comunica com os headers da requisição
		private LorveRexLojaTransitoEntradasDomainService _domainService;

		/// <summary>
		/// Sobrescrita do metodo IsAuthorized que faz a validação automatica
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			//Caso o _domainService seja null será buscado pelo IoC
			var domainService = this._domainService;
			if (domainService == null)
			{
				// The service given to Authorize is used when there is one; otherwise it is looked up
				// from this call's context and not kept on the attribute instance, which the framework
				// shares between requests.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
			}
			//Retorna o metodo do Beltaro que faz a validação automatica
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.wLojaTransitoEntradas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
	
		/// <summary>
		/// Realiza a verificação da autorização de Query em WEtlLojaTransitoEntradas de forma programática.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
		{
			//Caso o argumento seja null serão usados os headers da requisição HTTP
			this._domainService = domainService;
			//Retorna a chamada da mesma rotina IsAuthorized
			return this.IsAuthorized(null, null);
		}
	}

	// 
	// wLojaTransitoEntradasProdutosUpdateCustomAuthorizationAttribute
	// 
	/// <summary>
	/// Implementa a verificação da autorização de Update em Produtos.
	/// </summary>
	public class wLojaTransitoEntradasProdutosUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Sobrescrita do metodo IsAuthorized 
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// This check always allows the operation, whatever the principal.
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	// 
	// wLojaTransitoEntradasProdutosInsertCustomAuthorizationAttribute
	// 
	/// <summary>
	/// Implementa a verificação da autorização de Insert em Produtos.
	/// </summary>
	public class wLojaTransitoEntradasProdutosInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Sobrescrita do metodo IsAuthorized 
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// This check always allows the operation, whatever the principal.
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	// 
	// wLojaTransitoEntradasProdutosDeleteCustomAuthorizationAttribute
	// 
	/// <summary>
	/// Implementa a verificação da autorização de Delete em Produtos.
	/// </summary>
	public class wLojaTransitoEntradasProdutosDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Sobrescrita do metodo IsAuthorized 
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// This check always allows the operation, whatever the principal.
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	// 
	// wLojaTransitoEntradasProdutosQueryCustomAuthorizationAttribute
	// 
	/// <summary>
	/// Implementa a verificação da autorização de Query em Produtos.
	/// </summary>
	public class wLojaTransitoEntradasProdutosQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		/// <summary>
		/// Sobrescrita do metodo IsAuthorized 
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// This check always allows the operation, whatever the principal.
			return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
		}
	}

	// 
	// wLojaTransitoEntradasProdutosUpdateCustomAuthorizationAutoAttribute
	// 
	/// <summary>
	/// Implementa a verificação da autorização de Update em Produtos.
	/// </summary>
	public class wLojaTransitoEntradasProdutosUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		//Campo que guarda o serviço de dominio que comunica com os headers da requisição
		private LorveRexLojaTransitoEntradasDomainService _domainService;

		/// <summary>
		/// Sobrescrita do metodo IsAuthorized que faz a validação automatica
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			//Caso o _domainService seja null será buscado pelo IoC
			var domainService = this._domainService;
			if (domainService == null)
			{
				// The Produtos checks send the same resource name as the parent
				// wLojaTransitoEntradas, so permissions granted for the parent entity also decide
				// Produtos updates.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
			}
			//Retorna o metodo do Beltaro que faz a validação automatica
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.wLojaTransitoEntradas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
	
		/// <summary>
		/// Realiza a verificação da autorização de Update em Produtos de forma programática.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
		{
			//Caso o argumento seja null serão usados os headers da requisição HTTP
			this._domainService = domainService;
			//Retorna a chamada da mesma rotina IsAuthorized
			return this.IsAuthorized(null, null);
		}
	}

	// 
	// wLojaTransitoEntradasProdutosInsertCustomAuthorizationAutoAttribute
	// 
	/// <summary>
	/// Implementa a verificação da autorização de Insert em Produtos.
	/// </summary>
	public class wLojaTransitoEntradasProdutosInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		//Campo que guarda o serviço de dominio que comunica com os headers da requisição
		private LorveRexLojaTransitoEntradasDomainService _domainService;

		/// <summary>
		/// Sobrescrita do metodo IsAuthorized que faz a validação automatica
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			//Caso o _domainService seja null será buscado pelo IoC
			var domainService = this._domainService;
			if (domainService == null)
			{
				// The resource name is the parent wLojaTransitoEntradas, the same one the parent
				// checks use, so Produtos inserts follow the parent permission.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
			}
			//Retorna o metodo do Beltaro que faz a validação automatica
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.wLojaTransitoEntradas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
	
		/// <summary>
		/// Realiza a verificação da autorização de Insert em Produtos de forma programática.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
		{
			//Caso o argumento seja null serão usados os headers da requisição HTTP
			this._domainService = domainService;
			//Retorna a chamada da mesma rotina IsAuthorized
			return this.IsAuthorized(null, null);
		}
	}

	// 
	// wLojaTransitoEntradasProdutosDeleteCustomAuthorizationAutoAttribute
	// 
	/// <summary>
	/// Implementa a verificação da autorização de Delete em Produtos.
	/// </summary>
	public class wLojaTransitoEntradasProdutosDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		//Campo que guarda o serviço de dominio que comunica com os headers da requisição
		private LorveRexLojaTransitoEntradasDomainService _domainService;

		/// <summary>
		/// Sobrescrita do metodo IsAuthorized que faz a validação automatica
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			//Caso o _domainService seja null será buscado pelo IoC
			var domainService = this._domainService;
			if (domainService == null)
			{
				// The resource name is the parent wLojaTransitoEntradas, so Produtos deletes are
				// decided by the parent's Delete permission.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexLojaTransitoEntradasDomainService)) as LorveRexLojaTransitoEntradasDomainService;
			}
			//Retorna o metodo do Beltaro que faz a validação automatica
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas.wLojaTransitoEntradas", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
	
		/// <summary>
		/// Realiza a verificação da autorização de Delete em Produtos de forma programática.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LorveRexLojaTransitoEntradasDomainService domainService = null)
		{
			//Caso o argumento seja null serão usados os headers da requisição HTTP
			this._domainService = domainService;
			//Retorna a chamada da mesma rotina IsAuthorized
			return this.IsAuthorized(null, null);
		}
	}
}

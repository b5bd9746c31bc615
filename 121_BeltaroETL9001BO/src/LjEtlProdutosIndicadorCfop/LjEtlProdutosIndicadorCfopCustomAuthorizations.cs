/*
 * Controls update, insert, delete and query operations on LjEtlProdutosIndicadorCfop records
 * through RIA Services authorization attributes. The four plain attributes return Allowed for
 * every call, whatever principal or context they receive. The four Auto attributes instead call
 * BeltaroAutorization.ValidateAuthorization with their own operation type and the fixed name
 * "Beltaro.ETL9001.BO". They pass the domain service's Headers when a domain service can be found,
 * and ServiceHelper.GetHttpHeaders() otherwise. Their public Authorize method lets code run the
 * check directly: it stores the given service in a field, then calls IsAuthorized with null
 * arguments.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.ETL9001.BO;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlProdutosIndicadorCfop
{
	/// <summary>
	/// Autorização de atualização do registros de 'LjEtlProdutosIndicadorCfop'.
	/// </summary>
	public class ProdutosIndicadorCfopUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Ignores both arguments and returns Allowed, so this update attribute never rejects a
		/// call; the insert, delete and query variants below behave the same way.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Autorização de inserção do registros de 'LjEtlProdutosIndicadorCfop'.
	/// </summary>
	public class ProdutosIndicadorCfopInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Autorização de exclusão do registros de 'LjEtlProdutosIndicadorCfop'.
	/// </summary>
	public class ProdutosIndicadorCfopDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Autorização de consulta do registros de 'LjEtlProdutosIndicadorCfop'.
	/// </summary>
	public class ProdutosIndicadorCfopQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Autorização de atualização do registros de 'LjEtlProdutosIndicadorCfop' validada pelo serviço de autorização.
	/// </summary>
	public class ProdutosIndicadorCfopUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set only by Authorize, and kept on the attribute instance afterwards. A later
		/// IsAuthorized call on the same instance therefore uses this service before it looks at
		/// the context.
		/// </summary>
		private LjEtlProdutosIndicadorCfopDomainService _domainService;
		
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// The lookup order is the service stored by Authorize, then the context's service
				// provider. The result stays null if the context is null, as Authorize always
				// passes it, or if the provider returns something that is not this domain service.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosIndicadorCfopDomainService)) as LjEtlProdutosIndicadorCfopDomainService;
			}

			// Example: with no stored service and a null context, the headers come from
			// ServiceHelper.GetHttpHeaders() and the type passed is AuthorizationType.Update.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
	
		/// <summary>
		/// Calling with no argument overwrites any service stored by an earlier call with null, so
		/// the check falls back to ServiceHelper.GetHttpHeaders().
		/// </summary>
		public AuthorizationResult Authorize (LjEtlProdutosIndicadorCfopDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Autorização de inserção do registros de 'LjEtlProdutosIndicadorCfop' validada pelo serviço de autorização.
	/// </summary>
	public class ProdutosIndicadorCfopInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlProdutosIndicadorCfopDomainService _domainService;
		
		/// <summary>
		/// Same lookup and fallback as the update variant; only AuthorizationType.Insert differs.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosIndicadorCfopDomainService)) as LjEtlProdutosIndicadorCfopDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
	
		public AuthorizationResult Authorize (LjEtlProdutosIndicadorCfopDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Autorização de exclusão do registros de 'LjEtlProdutosIndicadorCfop' validada pelo serviço de autorização.
	/// </summary>
	public class ProdutosIndicadorCfopDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlProdutosIndicadorCfopDomainService _domainService;
		
		/// <summary>
		/// Same lookup and fallback as the update variant, checked as AuthorizationType.Delete.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosIndicadorCfopDomainService)) as LjEtlProdutosIndicadorCfopDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
	
		public AuthorizationResult Authorize (LjEtlProdutosIndicadorCfopDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Autorização de consulta do registros de 'LjEtlProdutosIndicadorCfop' validada pelo serviço de autorização.
	/// </summary>
	public class ProdutosIndicadorCfopQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlProdutosIndicadorCfopDomainService _domainService;
		
		/// <summary>
		/// Same lookup and fallback as the update variant, checked as AuthorizationType.Query.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosIndicadorCfopDomainService)) as LjEtlProdutosIndicadorCfopDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
	
		public AuthorizationResult Authorize (LjEtlProdutosIndicadorCfopDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}

using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;                          // Beltaro.Business.Tools
using Beltaro.Tools;                                   // Beltaro.Tools


namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
	/// <summary>
	/// Allows every update, whatever the principal or context.
	/// </summary>
	public class EstoqueSugestaoTransferenciaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return (AuthorizationResult.Allowed);
		}
	}


	/// <summary>
	/// Allows every insert, whatever the principal or context.
	/// </summary>
	public class EstoqueSugestaoTransferenciaInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return (AuthorizationResult.Allowed);
		}
	}


	/// <summary>
	/// Allows every delete, whatever the principal or context.
	/// </summary>
	public class EstoqueSugestaoTransferenciaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return (AuthorizationResult.Allowed);
		}
	}


	/// <summary>
	/// Allows every query, whatever the principal or context.
	/// </summary>
	public class EstoqueSugestaoTransferenciaQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return (AuthorizationResult.Allowed);
		}
	}


	/// <summary>
	/// Checks update rights against headers, unlike the attributes above that always allow. The
	/// resource string is the same one the product attributes use.
	/// </summary>
	public class EstoqueSugestaoTransferenciaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexEstoqueSugestaoProdutoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = (_domainService == null ? (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexEstoqueSugestaoProdutoDomainService)) as LorveRexEstoqueSugestaoProdutoDomainService) : _domainService);

			// Without a service, the rights are read from the current HTTP request headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
		}
		/// <summary>
		/// Overwrites the stored service before checking. Passing null makes the check use the HTTP
		/// headers.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexEstoqueSugestaoProdutoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Same as the update check, but for insert rights.
	/// </summary>
	public class EstoqueSugestaoTransferenciaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexEstoqueSugestaoProdutoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = (_domainService == null ? (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexEstoqueSugestaoProdutoDomainService)) as LorveRexEstoqueSugestaoProdutoDomainService) : _domainService);

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
		}
		public AuthorizationResult Authorize(LorveRexEstoqueSugestaoProdutoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Same as the update check, but for delete rights.
	/// </summary>
	public class EstoqueSugestaoTransferenciaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexEstoqueSugestaoProdutoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = (_domainService == null ? (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexEstoqueSugestaoProdutoDomainService)) as LorveRexEstoqueSugestaoProdutoDomainService) : _domainService);

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
		}
		public AuthorizationResult Authorize(LorveRexEstoqueSugestaoProdutoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Same as the update check, but for query rights.
	/// </summary>
	public class EstoqueSugestaoTransferenciaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexEstoqueSugestaoProdutoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = (_domainService == null ? (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexEstoqueSugestaoProdutoDomainService)) as LorveRexEstoqueSugestaoProdutoDomainService) : _domainService);

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
		}
		public AuthorizationResult Authorize(LorveRexEstoqueSugestaoProdutoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}

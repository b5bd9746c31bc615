using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;                          // Beltaro.Business.Tools
using Beltaro.Tools;                                   // Beltaro.Tools


namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
	/// <summary>
	/// Checks delete rights on the product stock suggestion resource. The rights come from the
	/// domain service headers if a service is available, and otherwise from the current HTTP
	/// request headers.
	/// </summary>
	public class EstoqueSugestaoProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexEstoqueSugestaoProdutoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = (_domainService == null ? (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexEstoqueSugestaoProdutoDomainService)) as LorveRexEstoqueSugestaoProdutoDomainService) : _domainService);

			// A null service, from a null context or a failed cast, falls back to the HTTP
			// headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
		}
		/// <summary>
		/// Lets code check rights directly. Passing null clears any stored service, so the check
		/// reads the HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(LorveRexEstoqueSugestaoProdutoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Same as the delete check, but for query rights.
	/// </summary>
	public class EstoqueSugestaoProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LorveRexEstoqueSugestaoProdutoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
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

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
			// The service is resolved only while the field is null. Once set, it is kept for later
			// calls on this same attribute instance, and the context is not asked again.
			_domainService = (_domainService == null ? (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexEstoqueSugestaoProdutoDomainService)) as LorveRexEstoqueSugestaoProdutoDomainService) : _domainService);

			// A null service, from a null context or a failed cast, falls back to the HTTP
			// headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto", (_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));
		}
		/// <summary>
		/// Lets code check rights directly. Passing null clears any cached service, so the check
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
			_domainService = (_domainService == null ? (authorizationContext == null ? null : authorizationContext.GetService(typeof(LorveRexEstoqueSugestaoProdutoDomainService)) as LorveRexEstoqueSugestaoProdutoDomainService) : _domainService);

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto", (_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));
		}
		public AuthorizationResult Authorize(LorveRexEstoqueSugestaoProdutoDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}

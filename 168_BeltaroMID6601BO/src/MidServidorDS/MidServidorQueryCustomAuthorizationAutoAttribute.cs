namespace Beltaro.MID6601.BO.MidServidorDS
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
	using Beltaro.Data;
	/// <summary>
	///     Classe que implementa regras de autorização
	/// </summary>
	public class MidServidorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private MidServidorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				// With a null context the null-conditional yields null instead of throwing.
				domainService = authorizationContext?.GetService(typeof(MidServidorDSDomainService)) as MidServidorDSDomainService;
			}

            // Headers come from the domain service when one is known, otherwise from the current
            // HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, 
                "Beltaro.MID6601.BO.MidServidorDS.MidServidor",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		/// <summary>
		/// Allows authorization outside the attribute pipeline; passing null falls back to the HTTP
		/// headers.
		/// </summary>
		public AuthorizationResult Authorize(MidServidorDSDomainService domainService = null)
		{
			this._domainService = domainService;
            // Null principal and context are expected; only the headers take part in the decision.
            return this.IsAuthorized(null, null);

		}
    }
}

namespace Beltaro.MID6601.BO.MidServidorProcessoDS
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
	public class MidProcessoServidorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private MidServidorProcessoDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
			{
				// When the context is null, as it is when called through Authorize, the
				// null-conditional yields null instead of throwing.
				domainService = authorizationContext?.GetService(typeof(MidServidorProcessoDSDomainService)) as MidServidorProcessoDSDomainService;
			}

            // The request headers come from the domain service when one is known, otherwise from
            // the current HTTP request. The resource name is fixed text, so renaming the type does
            // not change it.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, 
                "Beltaro.MID6601.BO.MidServidorProcessoDS.MidServidor",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

		/// <summary>
		/// Allows authorization outside the attribute pipeline. Passing null falls back to the
		/// context lookup and then to the HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(MidServidorProcessoDSDomainService domainService = null)
		{
			this._domainService = domainService;
            // Null principal and context are expected here; only the headers take part in the
            // decision.
            return this.IsAuthorized(null, null);

		}
    }
}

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
	public class MidServidorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Cached across calls on this attribute instance; once set, it is reused and never looked
		/// up again.
		/// </summary>
		private MidServidorDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The lookup runs only while no service is cached, so a service passed to Authorize
			// takes precedence.
			if (this._domainService == null)
			{
				// With a null context the null-conditional yields null instead of throwing.
				this._domainService = authorizationContext?.GetService(typeof(MidServidorDSDomainService)) as MidServidorDSDomainService;
			}

            // Headers come from the domain service when one is known, otherwise from the current
            // HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, 
                "Beltaro.MID6601.BO.MidServidorDS.MidServidor",
                this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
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

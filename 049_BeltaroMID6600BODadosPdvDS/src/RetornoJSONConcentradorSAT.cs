using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Web;
using System.Transactions;
using Ionic.Zip;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Always allows update on concentrator replies. No headers are read and the central check is
    /// not consulted.
    /// </summary>
    public class RetornoJSONConcentradorSATUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Always allows insert on RetornoJSONConcentradorSAT.
    /// </summary>
    public class RetornoJSONConcentradorSATInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Always allows delete on RetornoJSONConcentradorSAT.
    /// </summary>
    public class RetornoJSONConcentradorSATDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Always allows query on RetornoJSONConcentradorSAT.
    /// </summary>
    public class RetornoJSONConcentradorSATQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The only checked attribute for this record. Insert, delete and query have only the
    /// always-allow forms here.
    /// </summary>
    public class RetornoJSONConcentradorSATUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Sends the update request for RetornoJSONConcentradorSAT. It falls back to HTTP
			// request headers when no domain service is available.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.RetornoJSONConcentradorSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// The argument, even null, replaces the stored service. Null forces the header fallback,
		/// since the context passed on is also null.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
}

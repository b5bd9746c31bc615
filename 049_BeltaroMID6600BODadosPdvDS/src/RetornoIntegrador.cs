using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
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
    /// Always allows update on integrator replies, whatever the caller.
    /// </summary>
    public class RetornoIntegradorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Always allows insert on RetornoIntegrador.
    /// </summary>
    public class RetornoIntegradorInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Always allows delete on RetornoIntegrador.
    /// </summary>
    public class RetornoIntegradorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Always allows query on RetornoIntegrador.
    /// </summary>
    public class RetornoIntegradorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Checked variant for RetornoIntegrador. Rights come from the central check keyed by the full
    /// type name.
    /// </summary>
    public class RetornoIntegradorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The lookup runs only while no service is stored. A null context leaves the field
			// null instead of throwing.
			if (this._domainService == null)
				this._domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Chooses headers from the domain service when one is known, otherwise from the
			// current HTTP request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.RetornoIntegrador", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

		/// <summary>
		/// Stores the given service, or null, first so the check uses it rather than any earlier
		/// one.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Asks for insert rights on RetornoIntegrador.
    /// </summary>
    public class RetornoIntegradorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			if (this._domainService == null)
				this._domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.RetornoIntegrador", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Asks for delete rights on RetornoIntegrador.
    /// </summary>
    public class RetornoIntegradorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			if (this._domainService == null)
				this._domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.RetornoIntegrador", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Asks for query rights on RetornoIntegrador, sent as AuthorizationType.Select.
    /// </summary>
    public class RetornoIntegradorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			if (this._domainService == null)
				this._domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Select, "Beltaro.MID6600.BO.DadosPdvDS.RetornoIntegrador", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
}

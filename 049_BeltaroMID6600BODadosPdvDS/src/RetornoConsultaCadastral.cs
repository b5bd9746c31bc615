/*
 * Gates operations on RetornoConsultaCadastral with two families of authorization attributes. The
 * four plain attributes return Allowed for any principal and context. The four Auto attributes
 * each send their operation type and the entity name to BeltaroAutorization.ValidateAuthorization.
 * Their request headers come from a DadosPdvDSDomainService, either one stored by Authorize or one
 * found in the authorization context, and from ServiceHelper.GetHttpHeaders when neither exists.
 * Authorize lets code run the same check outside the framework pipeline.
 */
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
    /// Returns Allowed without reading the principal or the context, so an operation marked with it
    /// passes for every caller; the Insert, Delete and Query plain attributes below behave the same
    /// way.
    /// </summary>
    public class RetornoConsultaCadastralUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class RetornoConsultaCadastralInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class RetornoConsultaCadastralDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class RetornoConsultaCadastralQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Checked variant for RetornoConsultaCadastral. The service given to Authorize is used when
    /// there is one; otherwise it is looked up from each call's context and not kept on the
    /// attribute instance.
    /// </summary>
    public class RetornoConsultaCadastralUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize and never cleared by IsAuthorized. After an Authorize call
        /// with a service, later framework calls on this same instance use that service ahead of
        /// the context's.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			// When called from Authorize the context is null, so the ?. leaves domainService null
			// instead of throwing, and the header fallback below takes over.
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Headers from a found service win, and ServiceHelper.GetHttpHeaders is read only when
			// there is none. The result of ValidateAuthorization is returned unchanged, so the
			// allow or deny comes entirely from that central check.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.RetornoConsultaCadastral", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Manual entry point. The given service, or null, overwrites any stored one before the
		/// check runs.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			// The principal is never read, so passing null loses nothing; the null context limits
			// the service source to what was just stored.
			return IsAuthorized(null, null);
		}
    }

    public class RetornoConsultaCadastralInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Same resolution as the Update check. Only AuthorizationType.Insert differs, and the
			// entity name string is shared by all four checked attributes here.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.RetornoConsultaCadastral", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		/// <summary>
		/// A null argument clears any stored service, so the check then falls back to HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

    public class RetornoConsultaCadastralDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Delete rights go through the same path. Editing the entity name string here alone
			// would make this attribute check a different entity from its siblings.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.RetornoConsultaCadastral", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Asks for query rights on RetornoConsultaCadastral, sent as AuthorizationType.Query.
    /// </summary>
    public class RetornoConsultaCadastralQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        /// <summary>
        /// The service given to Authorize is used when there is one; otherwise it is looked up
        /// from each call's context and not kept on the attribute instance.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.RetornoConsultaCadastral", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Calling with no argument checks against ServiceHelper.GetHttpHeaders alone, since the
		/// stored service becomes null and no context is passed.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
}

/*
 * Gates operations on two entities, refNF and refNFP, through AuthorizationAttribute subclasses.
 * refNF has only checked (Auto) attributes, while refNFP has both checked ones and plain ones that
 * return Allowed for any caller. Each checked attribute resolves headers in a fixed order: first
 * the service stored by Authorize, then the DadosPdvDSDomainService from the authorization
 * context, then ServiceHelper.GetHttpHeaders. It sends them with its operation type and the fully
 * qualified entity name to BeltaroAutorization.ValidateAuthorization and returns that result
 * unchanged. The refNF and refNFP variants differ only in that name string.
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
    /// Requires Update rights on refNF. Its verdict comes solely from the central check, not from
    /// the principal the framework passes in.
    /// </summary>
    public class refNFUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			// The ?. matters on the Authorize path, where the context is null. Without it the
			// lookup would throw instead of leaving domainService null for the header fallback.
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// When a service is found its Headers are used even if ServiceHelper.GetHttpHeaders
			// could also supply some; the two sources are never merged.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.refNF", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// The argument always replaces the stored service, so it also decides later framework
		/// calls on this instance until Authorize runs again.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			// The principal is unused throughout, so null costs nothing here; only the stored
			// service or the HTTP headers can feed the check.
			return IsAuthorized(null, null);
		}
    }

    public class refNFInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Identical to the Update check apart from AuthorizationType.Insert.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.refNF", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		/// <summary>
		/// Calling with no argument clears the stored service, so the insert check then rests on
		/// ServiceHelper.GetHttpHeaders alone.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

    public class refNFDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Delete rights on refNF use the same three-step header resolution.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.refNF", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Overwrites the stored service before the check, in the same way as the Update and Insert
		/// variants.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Same pattern, but asks for query rights. The query operation is sent to the central check as
    /// AuthorizationType.Query.
    /// </summary>
    public class refNFQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// The result is handed back as is, so a denied query surfaces through whatever the
			// framework does with a failed AuthorizationResult.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.refNF", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Returns Allowed for every principal and context; the plain Insert, Delete and Query
    /// attributes for refNFP below are the same.
    /// </summary>
    public class refNFPUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class refNFPInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class refNFPDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class refNFPQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Checked Update attribute for refNFP. Only the entity name string separates it from the refNF
    /// Update attribute above.
    /// </summary>
    public class refNFPUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Like the other stored services, it is set only by Authorize and is never reset by
        /// IsAuthorized.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// The name string here ends in refNFP, so the rights checked belong to that entity and
			// not to refNF.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.refNFP", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

    public class refNFPInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Insert check for refNFP with the same fallback order: stored service, context
			// service, then HTTP headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.refNFP", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

    public class refNFPDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Delete rights for refNFP; the outcome is whatever ValidateAuthorization returns,
			// with no local override.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.refNFP", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// A null argument forces the header fallback because the context passed on is also null.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }

    /// <summary>
    /// Asks for query rights on refNFP, mapped to AuthorizationType.Query.
    /// </summary>
    public class refNFPQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = this._domainService;
			if (domainService == null)
				domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Query check for refNFP, built on the same lookup as its Update, Insert and Delete
			// siblings.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.refNFP", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

		/// <summary>
		/// Direct entry point for the refNFP query check. Passing a service makes its Headers the
		/// input, and omitting it makes the HTTP headers the input.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
}

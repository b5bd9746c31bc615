/*
 * Defines authorization attributes for the MidSatProcessar and MidSatProcessarMov operations, in
 * two kinds. The plain attributes return Allowed for every update, insert, delete or query without
 * reading the principal or the context. The Auto attributes pass an operation kind and a fixed
 * entity name to BeltaroAutorization.ValidateAuthorization, together with request headers. Those
 * headers come from a domain service when one is available and from ServiceHelper.GetHttpHeaders
 * otherwise. The domain service comes either from an earlier call to Authorize, which stores it in
 * a field, or from the authorization context's service lookup when the framework calls
 * IsAuthorized.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Security.Cryptography;
using Beltaro.Tools;
namespace Beltaro.MID6601.BO.MidSatProcessarDS
{
    /// <summary>
    /// Grants every update request: the principal and context arguments are ignored, so the result
    /// never varies.
    /// </summary>
    public class MidSatProcessarUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Grants every insert request unconditionally, the same way as the update attribute above.
    /// </summary>
    public class MidSatProcessarInsertCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Grants every delete request unconditionally.
    /// </summary>
    public class MidSatProcessarDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Grants every query request unconditionally.
    /// </summary>
    public class MidSatProcessarQueryCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidSatProcessarUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Holds the service passed to the last Authorize call. It stays set afterwards, so later
        /// IsAuthorized calls on the same instance keep using it until Authorize stores another
        /// value; null means fall back to the context.
        /// </summary>
        private MidSatProcessarDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {            
			// The stored service takes precedence, and the context is asked only when nothing was
			// stored.
			var domainService = _domainService;
			if (domainService == null)
			{
				// Authorize passes a null context, so on that path this yields null and the header
				// fallback below applies. The as cast also gives null if the registered service is
				// of another type.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidSatProcessarDSDomainService)) as MidSatProcessarDSDomainService;
			}
			// Headers come from the found domain service, or else from ServiceHelper. The result
			// of ValidateAuthorization is returned unchanged.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidSatProcessarDS.MidSatProcessar", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the check directly, outside the attribute pipeline. For example, Authorize() stores
        /// null, so IsAuthorized finds no service and uses the ServiceHelper headers, while
        /// Authorize(svc) validates with svc.Headers.
        /// </summary>
        public AuthorizationResult Authorize(MidSatProcessarDSDomainService domainService = null)
        {
            _domainService = domainService;
            // IsAuthorized never reads the principal, so null is enough for it here.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow as the update Auto attribute, but checks AuthorizationType.Insert.
    /// </summary>
    public class MidSatProcessarInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Like the update variant, it keeps the last service given to Authorize for later calls on
        /// this instance.
        /// </summary>
        private MidSatProcessarDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {            
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidSatProcessarDSDomainService)) as MidSatProcessarDSDomainService;
			}
			// The entity name and header choice match the update variant; only the operation kind
			// differs.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidSatProcessarDS.MidSatProcessar", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the given service (or null) before running the insert check.
        /// </summary>
        public AuthorizationResult Authorize(MidSatProcessarDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow as the update Auto attribute, but checks AuthorizationType.Delete.
    /// </summary>
    public class MidSatProcessarDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        private MidSatProcessarDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {            
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidSatProcessarDSDomainService)) as MidSatProcessarDSDomainService;
			}
			// Only the operation kind differs from the other Auto checks.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidSatProcessarDS.MidSatProcessar", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the given service (or null) before running the delete check.
        /// </summary>
        public AuthorizationResult Authorize(MidSatProcessarDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow as the update Auto attribute, but checks AuthorizationType.Query.
    /// </summary>
    public class MidSatProcessarQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        private MidSatProcessarDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {            
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidSatProcessarDSDomainService)) as MidSatProcessarDSDomainService;
			}
			// Only the operation kind differs from the other Auto checks.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidSatProcessarDS.MidSatProcessar", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the given service (or null) before running the query check.
        /// </summary>
        public AuthorizationResult Authorize(MidSatProcessarDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// The Mov plain attributes grant every request, exactly like the plain MidSatProcessar ones.
    /// </summary>
    public class MidSatProcessarMovUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Grants every Mov insert request unconditionally.
    /// </summary>
    public class MidSatProcessarMovInsertCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Grants every Mov delete request unconditionally.
    /// </summary>
    public class MidSatProcessarMovDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Grants every Mov query request unconditionally.
    /// </summary>
    public class MidSatProcessarMovQueryCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Mov update check. It resolves the MidSatProcessarDSDomainService the same way as the non-Mov
    /// variants.
    /// </summary>
    public class MidSatProcessarMovUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        private MidSatProcessarDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {            
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidSatProcessarDSDomainService)) as MidSatProcessarDSDomainService;
			}
			// Sends the same entity name string as the MidSatProcessar update check, so both
			// validate identically for an update.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidSatProcessarDS.MidSatProcessar", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MidSatProcessarDSDomainService domainService = null)
        {
            // The stored service persists on this instance, as in the other Auto attributes.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Mov insert check, with the same resolution order: stored service, then context, then
    /// ServiceHelper headers.
    /// </summary>
    public class MidSatProcessarMovInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        private MidSatProcessarDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {            
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidSatProcessarDSDomainService)) as MidSatProcessarDSDomainService;
			}
			// Same entity name as the MidSatProcessar insert check, with AuthorizationType.Insert.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidSatProcessarDS.MidSatProcessar", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MidSatProcessarDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Mov delete check, with the same resolution order as the other Auto attributes.
    /// </summary>
    public class MidSatProcessarMovDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        private MidSatProcessarDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {            
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidSatProcessarDSDomainService)) as MidSatProcessarDSDomainService;
			}
			// Same entity name as the MidSatProcessar delete check, with AuthorizationType.Delete.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidSatProcessarDS.MidSatProcessar", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MidSatProcessarDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Mov query check, with the same resolution order as the other Auto attributes.
    /// </summary>
    public class MidSatProcessarMovQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        private MidSatProcessarDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {            
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidSatProcessarDSDomainService)) as MidSatProcessarDSDomainService;
			}
			// Same entity name as the MidSatProcessar query check, with AuthorizationType.Query.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidSatProcessarDS.MidSatProcessar", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Calling Authorize() with no argument clears any stored service, so the check then uses
        /// the ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(MidSatProcessarDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

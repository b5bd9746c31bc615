/*
 * Holds authorization attributes for the MidSat processing operations, spread over two namespaces.
 * The attribute in MidSatProcessarDS and the four plain Custom attributes in MidSatDS return
 * Allowed for every call. The four Auto attributes pass an operation type, the resource name
 * Beltaro.MID6601.BO.MidSatDS.MidSat and a set of headers to
 * BeltaroAutorization.ValidateAuthorization. They read those headers from a MidSatDSDomainService,
 * either given to Authorize or found in the authorization context, and otherwise from
 * ServiceHelper.GetHttpHeaders.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidSatProcessarDS
{
    /// <summary>
    /// Returns Allowed for any principal and context, without reading either argument.
    /// </summary>
    public class MidSatProcessarDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
   			return AuthorizationResult.Allowed;			
        }
    }
}

namespace Beltaro.MID6601.BO.MidSatDS
{
/// <summary>
/// Declared in the MidSatDS namespace, next to the MidSat attributes; like the three that follow,
/// it returns Allowed unconditionally.
/// </summary>
public class MidSatProcessarUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
   			return AuthorizationResult.Allowed;			
        }
    }

    public class MidSatProcessarInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
   			return AuthorizationResult.Allowed;			
        }
    }

    public class MidSatProcessarDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
   			return AuthorizationResult.Allowed;			
        }
    }

	public class MidSatProcessarQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
   			return AuthorizationResult.Allowed;			
        }
    }
		
    /// <summary>
    /// Passes ValidateAuthorization the same arguments as
    /// MidSatUpdateCustomAuthorizationAutoAttribute, including the service type and resource name,
    /// so given the same headers the two reach the same result.
    /// </summary>
    public class MidSatProcessarUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Filled by Authorize and kept afterwards, so later framework calls on this instance reuse
        /// that service instead of the context.
        /// </summary>
        private MidSatDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Order of lookup: the stored field, then GetService on the context when one is given;
            // a null context or a service of another type leaves domainService null, which selects
            // ServiceHelper.GetHttpHeaders.
            var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidSatDSDomainService)) as MidSatDSDomainService);
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidSatDS.MidSat", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        /// <summary>
        /// Lets code run the check without the framework; passing no service stores null and makes
        /// the check fall back to the HTTP helper's headers.
        /// </summary>
        public AuthorizationResult Authorize(MidSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart of the update attribute, with identical service and header resolution.
    /// </summary>
    public class MidSatProcessarInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidSatDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidSatDSDomainService)) as MidSatDSDomainService);
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidSatDS.MidSat", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        public AuthorizationResult Authorize(MidSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete counterpart, sending AuthorizationType.Delete with the same resource name.
    /// </summary>
    public class MidSatProcessarDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidSatDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidSatDSDomainService)) as MidSatDSDomainService);
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidSatDS.MidSat", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        public AuthorizationResult Authorize(MidSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Query counterpart, sending AuthorizationType.Query; like the others, Authorize overwrites
	/// the stored service on every call.
	/// </summary>
	public class MidSatProcessarQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidSatDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidSatDSDomainService)) as MidSatDSDomainService);
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidSatDS.MidSat", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }

        public AuthorizationResult Authorize(MidSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

/*
 * Defines two sets of authorization attributes for the MidStatusSefaz resource, one per operation:
 * Update, Insert, Delete and Query. The plain attributes return Allowed without reading their
 * arguments. The Auto attributes pass the operation type, the qualified resource name and a header
 * set to BeltaroAutorization.ValidateAuthorization, and return its result unchanged. The headers
 * come from a domain service if one is found, first from the field set by Authorize and then from
 * the authorization context. If neither gives a service, they come from
 * Tools.ServiceHelper.GetHttpHeaders.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.MidStatusSefazDS {

    #region Attribute Class
    /// <summary>
    /// Returns Allowed for every principal and context, so any member marked with it passes this
    /// check for updates. The Insert, Delete and Query variants below behave the same way.
    /// </summary>
    public class MidStatusSefazUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidStatusSefazInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidStatusSefazDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    public class MidStatusSefazQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Checks UPDATE permission on the MidStatusSefaz resource through BeltaroAutorization. It
    /// passes the request headers of the domain service when one can be found.
    /// </summary>
    public class MidStatusSefazUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        /// <summary>
        /// Only Authorize writes this field, and every IsAuthorized call reads it. It stays on the
        /// instance after Authorize returns, so later calls on the same instance use it until
        /// Authorize is called again.
        /// </summary>
        private MidStatusSefazDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidStatusSefazDSDomainService)) as MidStatusSefazDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code outside the RIA pipeline run the check directly. Passing null, the default,
        /// clears the stored service, so the null context resolves nothing and the check falls back
        /// to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(MidStatusSefazDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Uses the same lookup order as the Update variant, but asks for Insert permission on the
    /// MidStatusSefaz resource.
    /// </summary>
    public class MidStatusSefazInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private MidStatusSefazDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            // The as cast yields null when the context returns something other than a
            // MidStatusSefazDSDomainService. The check then falls back to the HTTP headers instead
            // of throwing.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidStatusSefazDSDomainService)) as MidStatusSefazDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites the stored service, then runs the check with a null principal and a null
        /// context. With the default null argument, the headers come from
        /// Tools.ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(MidStatusSefazDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Delete variant of the same check. It differs from the Insert and Update classes only in the
    /// AuthorizationType it passes to ValidateAuthorization.
    /// </summary>
    public class MidStatusSefazDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private MidStatusSefazDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidStatusSefazDSDomainService)) as MidStatusSefazDSDomainService;
            // All four Auto variants pass the same fully qualified resource string, so permission
            // is looked up per operation on one resource.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MidStatusSefazDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Query variant, checked with AuthorizationType.Query. Its Authorize follows the same
    /// store-then-check sequence.
    /// </summary>
    public class MidStatusSefazQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private MidStatusSefazDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidStatusSefazDSDomainService)) as MidStatusSefazDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MidStatusSefazDSDomainService domainService = null) {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    #endregion
}

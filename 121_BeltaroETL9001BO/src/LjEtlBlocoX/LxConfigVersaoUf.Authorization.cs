using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;

namespace Beltaro.ETL9001.BO.LjEtlBlocoX
{
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class LxConfigVersaoUfUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every caller on update of per-state version settings. Both arguments are ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class LxConfigVersaoUfInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every caller on insert. Both arguments are ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class LxConfigVersaoUfDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every caller on delete. Both arguments are ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class LxConfigVersaoUfQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every caller on query. Both arguments are ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class LxConfigVersaoUfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlBlocoXDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlBlocoXDomainService)) as LjEtlBlocoXDomainService;

            // The resource name is a literal and must match the permission service's entry. A
            // rename of the type does not update it. Headers come from the held service, or from
            // the current HTTP request when none is held.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigVersaoUf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Runs the update check directly. The argument replaces any held service, and null means
        /// the current HTTP request headers are used.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlBlocoXDomainService domainService = null)
        {
            // Set first so that the check cannot fall back to a service stored from an earlier
            // call.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class LxConfigVersaoUfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlBlocoXDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlBlocoXDomainService)) as LjEtlBlocoXDomainService;

            // The insert check uses the same resource name as the other checks for this entity.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigVersaoUf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Replaces the held service, even with null, before checking.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlBlocoXDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class LxConfigVersaoUfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlBlocoXDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlBlocoXDomainService)) as LjEtlBlocoXDomainService;

            // The delete permission is checked against the held service's headers, or against the
            // current HTTP request when none is held.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigVersaoUf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Null makes the check read the current HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlBlocoXDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class LxConfigVersaoUfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlBlocoXDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Does not replace a service already set by Authorize.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlBlocoXDomainService)) as LjEtlBlocoXDomainService;

            // The query check covers reads of the per-state version settings.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigVersaoUf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// The argument replaces the held service before the read check.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlBlocoXDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;

namespace Beltaro.ETL9001.BO.LjEtlBlocoX
{
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class LxConfigBlocoxUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every caller on update. The principal and context are ignored, so no request data
        /// is read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class LxConfigBlocoxInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every caller on insert. Neither argument is used.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class LxConfigBlocoxDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every caller on delete. Neither argument is used.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class LxConfigBlocoxQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every caller on query. Neither argument is used.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class LxConfigBlocoxUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

            // The resource name must match the one the permission service knows. Renaming the
            // class or namespace does not change this string. Headers come from the held domain
            // service if there is one, otherwise from the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigBlocox", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Lets code outside the attribute pipeline run the same update check. The argument
        /// replaces any held service, and passing null makes the check read the current HTTP
        /// request headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlBlocoXDomainService domainService = null)
        {
            // Assigned before the check so that IsAuthorized uses this service and not one stored
            // from an earlier call.
            _domainService = domainService;
            // There is no principal or context here, so the only inputs are the resource name and
            // the headers.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class LxConfigBlocoxInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlBlocoXDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlBlocoXDomainService)) as LjEtlBlocoXDomainService;

            // The insert permission is looked up under the same resource name as the other three
            // checks for this entity.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigBlocox", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Overwrites any held service, including with null, before checking.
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
    public class LxConfigBlocoxDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlBlocoXDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlBlocoXDomainService)) as LjEtlBlocoXDomainService;

            // The delete permission uses request headers from the held service, or from the
            // current HTTP request when none is held.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigBlocox", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Passing null forces the check to use the current HTTP request headers.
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
    public class LxConfigBlocoxQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlBlocoXDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Only fills the field when it is empty, so a service set by Authorize is not
            // replaced.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlBlocoXDomainService)) as LjEtlBlocoXDomainService;

            // The query permission applies to reads of this entity.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlBlocoX.LxConfigBlocox", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// The argument replaces the held service before the read check runs.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlBlocoXDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

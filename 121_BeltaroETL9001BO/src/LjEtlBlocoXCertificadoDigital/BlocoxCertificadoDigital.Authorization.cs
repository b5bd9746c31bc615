using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;

namespace Beltaro.ETL9001.BO.LjEtlBlocoXCertificadoDigital
{
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class BlocoxCertificadoDigitalUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every caller on update of digital certificates. The principal and context are not
        /// read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class BlocoxCertificadoDigitalInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every caller on insert of certificates. Neither argument is used.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class BlocoxCertificadoDigitalDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every caller on delete of certificates. Neither argument is used.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class BlocoxCertificadoDigitalQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every caller on certificate queries. Neither argument is used.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class BlocoxCertificadoDigitalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlBlocoXCertificadoDigitalDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlBlocoXCertificadoDigitalDomainService)) as LjEtlBlocoXCertificadoDigitalDomainService;

            // The resource name includes the certificate namespace and must match the permission
            // service's entry exactly. Headers come from the held service, or from the current
            // HTTP request when none is held.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlBlocoXCertificadoDigital.BlocoxCertificadoDigital", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Runs the update check directly. The argument overwrites any held service, and null means
        /// the current HTTP request headers are used.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlBlocoXCertificadoDigitalDomainService domainService = null)
        {
            // Assigned before the check so that a service stored from an earlier call is not used.
            _domainService = domainService;
            // No principal or context is passed, so only the resource name and the headers decide
            // the result.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class BlocoxCertificadoDigitalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlBlocoXCertificadoDigitalDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlBlocoXCertificadoDigitalDomainService)) as LjEtlBlocoXCertificadoDigitalDomainService;

            // The insert check uses the same certificate resource name as the other three checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlBlocoXCertificadoDigital.BlocoxCertificadoDigital", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Replaces the held service, even with null, before checking.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlBlocoXCertificadoDigitalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class BlocoxCertificadoDigitalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlBlocoXCertificadoDigitalDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlBlocoXCertificadoDigitalDomainService)) as LjEtlBlocoXCertificadoDigitalDomainService;

            // The delete permission uses the held service's headers, or those of the current HTTP
            // request when none is held.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlBlocoXCertificadoDigital.BlocoxCertificadoDigital", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Passing null makes the check read the current HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlBlocoXCertificadoDigitalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// A custom authorization attribute that can be used to decorate code 
    /// </summary>  
    public class BlocoxCertificadoDigitalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlBlocoXCertificadoDigitalDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Leaves a service set by Authorize in place.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlBlocoXCertificadoDigitalDomainService)) as LjEtlBlocoXCertificadoDigitalDomainService;

            // The query check covers reads of certificate records.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlBlocoXCertificadoDigital.BlocoxCertificadoDigital", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// The argument replaces the held service before the read check runs.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlBlocoXCertificadoDigitalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

namespace SolsaDex.BV.LjvEtlEcf
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Query check for LjvEcf: allowed once the owning service is secure, else asked of the central check for the
    /// LjvEcf resource with the service's headers (the request's when there is no service).
    /// </summary>
    public class LjvEcfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfDomainService)) as LjvEtlEcfDomainService;
            }

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcf#SolsaDex.BV.LjvEtlEcf.LjvEcf", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlEcfDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private LjvEtlEcfDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for LjvEcfConfig, as for LjvEcf on the LjvEcfConfig resource.
    /// </summary>
    public class LjvEcfConfigQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlEcfDomainService)) as LjvEtlEcfDomainService;
            }

            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlEcf#SolsaDex.BV.LjvEtlEcf.LjvEcfConfig", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlEcfDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private LjvEtlEcfDomainService _domainService = null;
    }
}

using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidTokenDS
{
    /// <summary>
    /// Checks whether the caller may query MidToken records, using the headers of the current
    /// domain service when one is known and the HTTP request headers otherwise.
    /// </summary>
    public class MidTokenCadastroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidTokenDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(MidTokenDSDomainService)) as MidTokenDSDomainService);
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidTokenDS.MidToken", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidTokenDSDomainService domainService = null)
        { 
            _domainService = domainService;
            // With a null context the stored service, or the HTTP headers when it is null, decides
            // which headers are checked.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same rule as the query attribute, but checked against the delete right on MidToken.
    /// </summary>
    public class MidTokenCadastroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidTokenDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : (authorizationContext.GetService(typeof(MidTokenDSDomainService)) as MidTokenDSDomainService);
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidTokenDS.MidToken", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidTokenDSDomainService domainService = null)
        { 
            // Passing null clears any stored service, so a later framework call looks it up from
            // its context again.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

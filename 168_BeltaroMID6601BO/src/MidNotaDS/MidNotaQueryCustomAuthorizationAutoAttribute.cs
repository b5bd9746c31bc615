/*
 * Checks query permission on MidNota by passing the Query type, a fixed resource name and request
 * headers to BeltaroAutorization.ValidateAuthorization. The headers come from the domain service
 * when one is found, otherwise from ServiceHelper.GetHttpHeaders. Authorize keeps the given
 * service in a field for later calls on the same instance, then runs the same check.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaDS
{
    public class MidNotaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // This runs only when Authorize stored no service, and the null-conditional makes
                // a missing context yield null.
                domainService = authorizationContext?.GetService(typeof(MidNotaDSDomainService)) as MidNotaDSDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaDS.MidNota",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaDSDomainService domainService = null)
        {
            _domainService = domainService;

            // A null context is allowed here because the context lookup guards it.
            return IsAuthorized(null, null);
        }
    }
}

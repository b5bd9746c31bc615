/*
 * Checks query permission on the MidNotaNfeAux entity, taking the request headers from a domain
 * service when one is available and otherwise from the current HTTP request. Authorize stores the
 * caller's service in the field and then runs the same check with no principal or context.
 */
using System.Security.Principal;

using Beltaro.Business.Tools;
using Beltaro.Tools;

using System.ComponentModel.DataAnnotations; 

namespace Beltaro.MID6601.BO.MidNotaNfeDS 
{
    public class MidNotaNfeLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region local Fields
        MidNotaNfeDSDomainService _domainService;
        #endregion

        #region Overrides
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // With no stored service, the service is looked up from the authorization context;
            // when neither yields one, the headers come from ServiceHelper instead.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        #endregion

        #region Particular Methods

        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
        #endregion
    }
}

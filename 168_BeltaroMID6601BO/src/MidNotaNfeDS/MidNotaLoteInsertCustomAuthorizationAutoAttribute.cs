/*
 * Checks insert permission through BeltaroAutorization.ValidateAuthorization, either when the
 * framework evaluates it as an attribute or when a domain service calls Authorize directly.
 * Headers come from the domain service found for the call, or from the current HTTP request when
 * there is none.
 */
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.Security.Principal;
using System.Web.Security;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
    public class MidNotaLoteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaNfeDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Framework evaluation supplies a context that may hold the service; Authorize
                // passes a null context and relies on the stored field instead.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfeDSDomainService)) as MidNotaNfeDSDomainService;
            }

            #region Autorizador automático
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfeAux", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
            #endregion

        }

        public AuthorizationResult Authorize(MidNotaNfeDSDomainService domainService = null)
        {
			// A null argument clears any service stored by an earlier call on this instance.
			_domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

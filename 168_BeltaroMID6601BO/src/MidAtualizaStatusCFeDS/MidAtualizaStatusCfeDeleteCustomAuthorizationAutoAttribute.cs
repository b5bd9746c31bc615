/*
 * Checks delete permission on the MidAtualizaStatusCfe entity via BeltaroAutorization, either when
 * the framework evaluates the attribute or when code calls Authorize directly.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidAtualizaStatusCFeDS
{
    /// <summary>
    /// Classe de atributos para segurança de acordo com a aplicação.
    /// </summary>
    public class MidAtualizaStatusCfeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and kept afterwards, so it overrides the context's service in later
        /// checks on this instance; Authorize(null) clears it.
        /// </summary>
        private MidAtualizaStatusCFeDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidAtualizaStatusCFeDSDomainService)) as MidAtualizaStatusCFeDSDomainService;
            }

            // Headers come from the domain service when one was found, otherwise from
            // ServiceHelper, as in a direct Authorize() call with no service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidAtualizaStatusCFeDS.MidAtualizaStatusCfe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidAtualizaStatusCFeDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}

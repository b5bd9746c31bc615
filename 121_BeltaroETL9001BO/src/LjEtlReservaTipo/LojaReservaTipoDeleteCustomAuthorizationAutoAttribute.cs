/*
 * Checks delete permission for LjEtlReservaTipo by calling
 * BeltaroAutorization.ValidateAuthorization with the Delete type, the name "Beltaro.ETL9001.BO"
 * and a set of headers. The headers come from the first source found: a domain service passed to
 * Authorize, one resolved from the authorization context, or the current HTTP request through
 * ServiceHelper.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Beltaro.ETL9001.BO.LjEtlReservaTipo
{
    public class LojaReservaTipoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlReservaTipoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            var domainService = _domainService;
            if (domainService == null)
            {
                // The context is null when the call comes from Authorize, so this lookup then
                // gives null. The as cast also gives null when the resolved service has a
                // different type.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlReservaTipoDomainService)) as LjEtlReservaTipoDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlReservaTipoDomainService domainService = null)
        {
            // The service stays in the field after this call, so later framework checks reuse its
            // headers until Authorize is called again. Passing null clears it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

/*
 * Checks query permission for CredenciadoraCartao against
 * "Beltaro.ETL9001.BO.LjEtlSat.CredenciadoraCartao". The headers come from a stored domain
 * service, else one resolved from the context, else the current HTTP request. Authorize sets the
 * field first and then calls IsAuthorized with null arguments, so the stored service decides the
 * headers.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Beltaro.ETL9001.BO.LjEtlSat
{
    public class CredenciadoraCartaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlSatDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {

            var domainService = _domainService;
            if (domainService == null)
            {
                // Resolved only when the field is null, and skipped for a null context.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService)) as LjEtlSatDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlSat.CredenciadoraCartao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
        {
            // The assignment persists past this call into later framework checks.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

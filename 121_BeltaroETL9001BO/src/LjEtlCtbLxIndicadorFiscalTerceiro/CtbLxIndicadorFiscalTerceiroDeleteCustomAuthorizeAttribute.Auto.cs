using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxIndicadorFiscalTerceiro
{
    public class CtbLxIndicadorFiscalTerceiroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbLxIndicadorFiscalTerceiroDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbLxIndicadorFiscalTerceiroDomainService)) as LjEtlCtbLxIndicadorFiscalTerceiroDomainService;
            }

            // A delete is checked against the service's headers, or against the current HTTP
            // request's headers when the service is null.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlCtbLxIndicadorFiscalTerceiroDomainService domainService = null)
        {
            // Sets the service explicitly before the check. A null value leads to the HTTP header
            // fallback.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}

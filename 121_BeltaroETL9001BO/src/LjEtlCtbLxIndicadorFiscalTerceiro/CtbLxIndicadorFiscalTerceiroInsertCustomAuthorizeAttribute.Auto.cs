using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxIndicadorFiscalTerceiro
{
    public class CtbLxIndicadorFiscalTerceiroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

            // Validates an insert for this module against the service's headers, or against the
            // HTTP request's headers when there is no service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlCtbLxIndicadorFiscalTerceiroDomainService domainService = null)
        {
            // Overwrites the stored service. Passing null makes the check fall back to the HTTP
            // request's headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}

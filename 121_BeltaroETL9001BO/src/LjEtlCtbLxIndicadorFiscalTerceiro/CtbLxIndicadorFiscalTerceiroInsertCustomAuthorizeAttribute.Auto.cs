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
            // Looks up the service only while none is cached; a held instance stays in use for
            // later checks.
            if (_domainService == null)
            {
                // The "as" cast yields null when the context has no service of this type.
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbLxIndicadorFiscalTerceiroDomainService)) as LjEtlCtbLxIndicadorFiscalTerceiroDomainService;
            }

            // Validates an insert for this module against the service's headers, or against the
            // HTTP request's headers when there is no service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlCtbLxIndicadorFiscalTerceiroDomainService domainService = null)
        {
            // Overwrites the cached service. Passing null makes the check fall back to the HTTP
            // request's headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}

using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxIndicadorFiscalTerceiro
{
    public class CtbLxIndicadorFiscalTerceiroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbLxIndicadorFiscalTerceiroDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Reuses the service held from an earlier call. The context is read only while the
            // field is null.
            if (_domainService == null)
            {
                // Null when the context is missing or holds no service of this type.
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbLxIndicadorFiscalTerceiroDomainService)) as LjEtlCtbLxIndicadorFiscalTerceiroDomainService;
            }

            // Validates a query for this module. The headers come from the service when present,
            // or else from the HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlCtbLxIndicadorFiscalTerceiroDomainService domainService = null)
        {
            // Replaces the cached service, even with null, before running the check with a null
            // context.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}

using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxIndicadorFiscalTerceiro
{
    public class CtbLxIndicadorFiscalTerceiroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbLxIndicadorFiscalTerceiroDomainService)) as LjEtlCtbLxIndicadorFiscalTerceiroDomainService;
            }

            // Headers come from the domain service when one is present; otherwise they come from
            // the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Replaces any stored service, including with null. With a null argument, the headers come
        /// from the HTTP request.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCtbLxIndicadorFiscalTerceiroDomainService domainService = null)
        {
            _domainService = domainService;
            // The context passed is null, so only the service given here is used.
            return this.IsAuthorized(null, null);
        }
    }
}

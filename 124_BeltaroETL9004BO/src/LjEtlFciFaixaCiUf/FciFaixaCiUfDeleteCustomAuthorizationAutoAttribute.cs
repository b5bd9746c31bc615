using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.ETL9004.BO.LjEtlFciFaixaCiUf;

namespace Beltaro.ETL9004.BO.LjEtlFciFaixaCiUf {
    /// <summary>
    /// Class that represents the CustomAuthorization attribute of the LjEtlFciFaixaCiUf DELETE Query Method. 
    /// This class cannot be edited and contains the generated code of the automatic validation.
    /// </summary>
    public class FciFaixaCiUfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private LjEtlFciFaixaCiUfDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            var domainService = _domainService;
            if (domainService == null) {
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlFciFaixaCiUfDomainService)) as LjEtlFciFaixaCiUfDomainService : null;
            }

            // The decision is made only from request headers checked for the Delete right on the
            // package. The principal is never read. Without a domain service, headers come from
            // ServiceHelper instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(LjEtlFciFaixaCiUfDomainService domainService = null) {
            _domainService = domainService;
            // Both arguments are null, so the check depends only on the service given here or on
            // the HTTP headers.
            return IsAuthorized(null, null);
        }
    }
}

using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Business;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlClassifFiscalImposto
{
    //Classifiscalimposto: VALIDAR PERMISSAO DE UPDATE
    public class ClassifFiscalImpostoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlClassifFiscalImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClassifFiscalImpostoDomainService)) as LjEtlClassifFiscalImpostoDomainService;
            }

            // The permission service gets the Update type, the module name and headers. These come
            // from the domain service when one is known, otherwise from the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); ;
        }

        public AuthorizationResult Authorize(LjEtlClassifFiscalImpostoDomainService domainService = null)
        {
            // Overwrites any held service, even with null. With null, the check falls back to the
            // request headers, because the null context finds nothing.
            _domainService = domainService;
            // Both arguments are null, so the principal is ignored and the lookup step is skipped.
            return IsAuthorized(null, null);
        }
    }

    //Classifiscalimposto: VALIDAR PERMISSAO DE INSERT
    public class ClassifFiscalImpostoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClassifFiscalImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClassifFiscalImpostoDomainService)) as LjEtlClassifFiscalImpostoDomainService;
            }

            // Same decision as Update, but for the Insert type. The header source follows the same
            // fallback.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); ;
        }

        public AuthorizationResult Authorize(LjEtlClassifFiscalImpostoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    //Classifiscalimposto: VALIDAR PERMISSAO DE DELETE
    public class ClassifFiscalImpostoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClassifFiscalImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClassifFiscalImpostoDomainService)) as LjEtlClassifFiscalImpostoDomainService;
            }

            // Delete type. A missing domain service means the current HTTP request headers are
            // used.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); ;
        }

        public AuthorizationResult Authorize(LjEtlClassifFiscalImpostoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    //Classifiscalimposto: VALIDAR PERMISSAO DE QUERY
    public class ClassifFiscalImpostoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClassifFiscalImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlClassifFiscalImpostoDomainService)) as LjEtlClassifFiscalImpostoDomainService;
            }

            // Query type. The module name string must match the one the permission service knows.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers); ;
        }

        /// <summary>
        /// Lets code call the check directly, outside the attribute pipeline.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlClassifFiscalImpostoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

// The authorization rules of the entity Entradas in LjEtlEntradasDomainService: each operation has a plain rule and an
// Auto rule, as every service of the part has them for its entities.
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
    public class EntradasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class EntradasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class EntradasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class EntradasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class EntradasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlEntradasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? authorizationContext?.GetService(typeof(LjEtlEntradasDomainService)) as LjEtlEntradasDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class EntradasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlEntradasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? authorizationContext?.GetService(typeof(LjEtlEntradasDomainService)) as LjEtlEntradasDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class EntradasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlEntradasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? authorizationContext?.GetService(typeof(LjEtlEntradasDomainService)) as LjEtlEntradasDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class EntradasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlEntradasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? authorizationContext?.GetService(typeof(LjEtlEntradasDomainService)) as LjEtlEntradasDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlEntradasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

// The authorization rules of the entity Filiais in LjEtlFiliaisDomainService: each operation has a plain rule and an
// Auto rule, as every service of the part has them for its entities.
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlFiliais
{
    public class FiliaisUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class FiliaisInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class FiliaisDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class FiliaisQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class FiliaisUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlFiliaisDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? authorizationContext?.GetService(typeof(LjEtlFiliaisDomainService)) as LjEtlFiliaisDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlFiliaisDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class FiliaisInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlFiliaisDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? authorizationContext?.GetService(typeof(LjEtlFiliaisDomainService)) as LjEtlFiliaisDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlFiliaisDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class FiliaisDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlFiliaisDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? authorizationContext?.GetService(typeof(LjEtlFiliaisDomainService)) as LjEtlFiliaisDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlFiliaisDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class FiliaisQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlFiliaisDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? authorizationContext?.GetService(typeof(LjEtlFiliaisDomainService)) as LjEtlFiliaisDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlFiliaisDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

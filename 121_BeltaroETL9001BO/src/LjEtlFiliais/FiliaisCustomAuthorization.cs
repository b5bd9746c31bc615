// The Auto authorization rules of the entity Filiais in LjEtlFiliaisDomainService that LojasVarejoDomainService.cs
// lacks beside its plain rules and its Update Auto rule, as every service of the part has them for its entities.
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlFiliais
{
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

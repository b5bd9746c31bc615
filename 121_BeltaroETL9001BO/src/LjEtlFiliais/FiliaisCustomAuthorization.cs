using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlFiliais
{
    // The branch's insert, delete and query checks that its slices name, as its update check
    // (FiliaisUpdateCustomAuthorizationAutoAttribute, LojasVarejoDomainService.cs) is written, each on its own kind.
    public class FiliaisInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlFiliaisDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlFiliaisDomainService)) as LjEtlFiliaisDomainService;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlFiliaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class FiliaisDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlFiliaisDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlFiliaisDomainService)) as LjEtlFiliaisDomainService;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlFiliaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class FiliaisQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlFiliaisDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlFiliaisDomainService)) as LjEtlFiliaisDomainService;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlFiliaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}

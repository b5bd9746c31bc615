using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLjBlocoX
{
    // The authorization attributes of LjEtlLjBlocoXDomainService's operations, in the generated shape of the
    // other services: the custom ones allow, the automatic ones check the user's rights on the entity.

    public class LjBlocoxControleGeraXmlUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjBlocoxControleGeraXmlInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjBlocoxControleGeraXmlDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjBlocoxControleGeraXmlQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjBlocoxControleGeraXmlUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjBlocoXDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLjBlocoXDomainService)) as LjEtlLjBlocoXDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLjBlocoXDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class LjBlocoxControleGeraXmlInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjBlocoXDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLjBlocoXDomainService)) as LjEtlLjBlocoXDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLjBlocoXDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class LjBlocoxControleGeraXmlDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjBlocoXDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLjBlocoXDomainService)) as LjEtlLjBlocoXDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLjBlocoXDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class LjBlocoxControleGeraXmlQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjBlocoXDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLjBlocoXDomainService)) as LjEtlLjBlocoXDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLjBlocoXDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class LjBlocoxXmlUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjBlocoxXmlInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjBlocoxXmlDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjBlocoxXmlQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LjBlocoxXmlUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjBlocoXDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLjBlocoXDomainService)) as LjEtlLjBlocoXDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLjBlocoXDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class LjBlocoxXmlInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjBlocoXDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLjBlocoXDomainService)) as LjEtlLjBlocoXDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLjBlocoXDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class LjBlocoxXmlDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjBlocoXDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLjBlocoXDomainService)) as LjEtlLjBlocoXDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLjBlocoXDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class LjBlocoxXmlQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjBlocoXDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLjBlocoXDomainService)) as LjEtlLjBlocoXDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLjBlocoX.LjBlocoxControleGeraXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLjBlocoXDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}

// The authorization rules of the entity Etl02ProdutoCores in LjEtlProdutosDomainService: each operation has a plain rule and an
// Auto rule, as every service of the part has them for its entities.
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    public class Etl02ProdutoCoresUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class Etl02ProdutoCoresInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class Etl02ProdutoCoresDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class Etl02ProdutoCoresQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class Etl02ProdutoCoresUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? authorizationContext?.GetService(typeof(LjEtlProdutosDomainService)) as LjEtlProdutosDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class Etl02ProdutoCoresInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? authorizationContext?.GetService(typeof(LjEtlProdutosDomainService)) as LjEtlProdutosDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class Etl02ProdutoCoresDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? authorizationContext?.GetService(typeof(LjEtlProdutosDomainService)) as LjEtlProdutosDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class Etl02ProdutoCoresQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? authorizationContext?.GetService(typeof(LjEtlProdutosDomainService)) as LjEtlProdutosDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

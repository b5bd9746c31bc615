using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{
    public class wLjValeProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class wLjValeProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjValeProdutoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
            {
                _domainService = authorizationContext?.GetService(typeof(LjEtlLjValeProdutoDomainService)) as LjEtlLjValeProdutoDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLjValeProdutoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

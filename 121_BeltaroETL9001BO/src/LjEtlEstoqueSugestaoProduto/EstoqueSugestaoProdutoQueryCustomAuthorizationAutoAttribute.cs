using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
	public class EstoqueSugestaoProdutoQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
        private LjEtlEstoqueSugestaoProdutoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
            {
                _domainService = authorizationContext?.GetService(typeof(LjEtlEstoqueSugestaoProdutoDomainService)) as LjEtlEstoqueSugestaoProdutoDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.ETL9001.BO",
                _domainService == null
                    ? Beltaro.Tools.ServiceHelper.GetHttpHeaders()
                    : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlEstoqueSugestaoProdutoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}
}

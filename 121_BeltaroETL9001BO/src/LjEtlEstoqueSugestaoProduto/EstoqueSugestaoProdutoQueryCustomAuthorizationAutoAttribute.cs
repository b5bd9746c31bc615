/*
 * Checks query permission for "Beltaro.ETL9001.BO" by passing request headers to
 * BeltaroAutorization.ValidateAuthorization. The check runs either through the framework's
 * IsAuthorized or through Authorize for direct calls.
 */
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueSugestaoProduto
{
	public class EstoqueSugestaoProdutoQueryCustomAuthorizationAutoAttribute: AuthorizationAttribute
	{
        /// <summary>
        /// Set by Authorize and kept afterwards, so later IsAuthorized calls on this instance reuse
        /// it until Authorize runs again.
        /// </summary>
        private LjEtlEstoqueSugestaoProdutoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlEstoqueSugestaoProdutoDomainService)) as LjEtlEstoqueSugestaoProdutoDomainService;
            }

            // Headers come from the domain service when one was found, otherwise from
            // ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.ETL9001.BO",
                domainService == null
                    ? Beltaro.Tools.ServiceHelper.GetHttpHeaders()
                    : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlEstoqueSugestaoProdutoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}
}

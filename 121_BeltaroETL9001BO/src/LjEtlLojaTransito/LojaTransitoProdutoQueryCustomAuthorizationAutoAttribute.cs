/*
 * Runs a query-type permission check for Beltaro.ETL9001.BO. It takes the request headers from a
 * domain service when one is found, and otherwise from the current HTTP request.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransito
{
    /// <summary>
    /// Aplica a segurança de acesso para a fachada de serviço.
    /// </summary>
    public class LojaTransitoProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and kept afterwards; when it is null, IsAuthorized falls back to the
        /// authorization context.
        /// </summary>
        private LjEtlLojaTransitoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // When called through Authorize the context is null, so without a stored service
                // the HTTP headers are used.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaTransitoDomainService)) as LjEtlLojaTransitoDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query, 
                "Beltaro.ETL9001.BO", 
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry point for the check; IsAuthorized does not use the null principal.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaTransitoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
            
        }

    }
}

/*
 * Checks whether the caller may query WizardPrincipal records, using the same resource key as the
 * delete check but with AuthorizationType.Query. The domain service comes either from the
 * framework's authorization context or from a direct Authorize call, which stores it before
 * running IsAuthorized with null arguments.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl
{
    public class WizardPrincipalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize. Once non-null, it overrides the context's service for every later
        /// check on this attribute instance, until Authorize is called again with no service.
        /// </summary>
        private AssistenteCriacaoLojaEtlDomainService _domainService;

        /// <summary>
        /// Verifica se o usuário tem autorização para chamar o método no Servidor.
        /// </summary>
        /// <param name="principal">Contexto de segurança para o usuário. Esse valor é sempre nulo.</param>
        /// <param name="authorizationContext">Contexto que contem as informações para a realização da autorização</param>
        /// <returns>Resultado da autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(AssistenteCriacaoLojaEtlDomainService)) as AssistenteCriacaoLojaEtlDomainService;
            // With neither a stored service nor a context, as in a plain Authorize() call, the
            // headers are read from the current HTTP request through ServiceHelper. The principal
            // is ignored.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardPrincipal", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Verifica se o usuário tem autorização para chamar o método no Servidor.
        /// </summary>
        /// <param name="domainService">Instancia do DomainService da chamada do método.</param>
        /// <returns>Resultado da autorização.</returns>
        public AuthorizationResult Authorize(AssistenteCriacaoLojaEtlDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}

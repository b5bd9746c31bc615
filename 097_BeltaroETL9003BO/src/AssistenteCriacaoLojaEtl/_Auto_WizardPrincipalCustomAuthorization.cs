using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;


namespace Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl
{
    /// <summary>
    /// Update Authentication with PrincipalPermission.
    /// </summary>
    public class WizardPrincipalUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Update Authentication with PrincipalPermission.
        /// </summary>	
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert Authentication with PrincipalPermission.
    /// </summary>
    public class WizardPrincipalInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Insert Authentication with PrincipalPermission.
        /// </summary>	
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete Authentication with PrincipalPermission.
    /// </summary>
    public class WizardPrincipalDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete Authentication with PrincipalPermission.
        /// </summary>	
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query Authentication with PrincipalPermission.
    /// </summary>
    public class WizardPrincipalQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query Authentication with PrincipalPermission.
        /// </summary>	
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update Authentication Auto-Generated.
    /// </summary>
    public class WizardPrincipalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private AssistenteCriacaoLojaEtlDomainService _domainService;

        /// <summary>
        /// Update Authentication Auto-Generated.
        /// </summary>	
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(AssistenteCriacaoLojaEtlDomainService)) as AssistenteCriacaoLojaEtlDomainService;

            // Update check against this type's own WizardPrincipal resource key. Headers come from
            // the service, else from the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardPrincipal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// DomainContext chama este m todo para verificar se o tipo possui autoriza o atrav s do BeltaroAutorizacao.
        /// O DomainService instanciado DEVE ser passado para que o BeltaroAutorizacao possa acessar os cabe alhos HTTP.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(AssistenteCriacaoLojaEtlDomainService domainService = null)
        {
            // Always overwrites the held service, so a call without an argument clears an earlier
            // one and the check reads the request headers.
            _domainService = domainService;

            // The principal and context are unused once the service is set, so both are passed as
            // null.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert Authentication Auto-Generated.
    /// </summary>
    public class WizardPrincipalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private AssistenteCriacaoLojaEtlDomainService _domainService;

        /// <summary>
        /// Insert Authentication Auto-Generated.
        /// </summary>	
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(AssistenteCriacaoLojaEtlDomainService)) as AssistenteCriacaoLojaEtlDomainService;

            // Insert check against the WizardPrincipal resource key, with the same header
            // fallback.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardPrincipal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// DomainContext chama este m todo para verificar se o tipo possui autoriza o atrav s do BeltaroAutorizacao.
        /// O DomainService instanciado DEVE ser passado para que o BeltaroAutorizacao possa acessar os cabe alhos HTTP.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(AssistenteCriacaoLojaEtlDomainService domainService = null)
        {
            // Overwrites the stored service, null included, before checking.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}

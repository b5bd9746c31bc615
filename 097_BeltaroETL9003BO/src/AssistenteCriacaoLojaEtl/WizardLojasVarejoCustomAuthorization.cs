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
    public class WizardLojasVarejoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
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
    public class WizardLojasVarejoInsertCustomAuthorizationAttribute : AuthorizationAttribute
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
    public class WizardLojasVarejoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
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
    public class WizardLojasVarejoQueryCustomAuthorizationAttribute : AuthorizationAttribute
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
    public class WizardLojasVarejoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

            // Update check is made against the WizardPrincipal resource key, not one named for
            // WizardLojasVarejo. Headers come from the service when present.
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
            // Replaces the held service, even with null, so the header source follows the latest
            // call.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert Authentication Auto-Generated.
    /// </summary>
    public class WizardLojasVarejoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            // Overwrites the stored service before checking.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete Authentication Auto-Generated.
    /// </summary>
    public class WizardLojasVarejoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private AssistenteCriacaoLojaEtlDomainService _domainService;

        /// <summary>
        /// Delete Authentication Auto-Generated.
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

            // Delete check against the WizardPrincipal resource key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardPrincipal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// DomainContext chama este m todo para verificar se o tipo possui autoriza o atrav s do BeltaroAutorizacao.
        /// O DomainService instanciado DEVE ser passado para que o BeltaroAutorizacao possa acessar os cabe alhos HTTP.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(AssistenteCriacaoLojaEtlDomainService domainService = null)
        {
            // Overwrites the stored service, null included.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query Authentication Auto-Generated.
    /// </summary>
    public class WizardLojasVarejoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private AssistenteCriacaoLojaEtlDomainService _domainService;

        /// <summary>
        /// Query Authentication Auto-Generated.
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
            // Query check against the WizardPrincipal resource key; headers fall back to the
            // current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardPrincipal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// DomainContext chama este m todo para verificar se o tipo possui autoriza o atrav s do BeltaroAutorizacao.
        /// O DomainService instanciado DEVE ser passado para que o BeltaroAutorizacao possa acessar os cabe alhos HTTP.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(AssistenteCriacaoLojaEtlDomainService domainService = null)
        {
            // Overwrites the stored service before checking.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}

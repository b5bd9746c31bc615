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
        /// Held domain service for the Update check; it stays on this instance until Authorize
        /// replaces it.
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
            // Looked up only when nothing is held; a null context yields null without throwing.
            if (_domainService == null)
                _domainService = authorizationContext?.GetService(typeof(AssistenteCriacaoLojaEtlDomainService)) as AssistenteCriacaoLojaEtlDomainService;

            // Update check is made against the WizardPrincipal resource key, not one named for
            // WizardLojasVarejo. Headers come from the service when present.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardPrincipal", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
        /// Held domain service for the Insert check, reused across calls on this instance.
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
            // Resolved from the context only when none is held.
            if (_domainService == null)
                _domainService = authorizationContext?.GetService(typeof(AssistenteCriacaoLojaEtlDomainService)) as AssistenteCriacaoLojaEtlDomainService;

            // Insert check against the WizardPrincipal resource key, with the same header
            // fallback.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardPrincipal", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// DomainContext chama este m todo para verificar se o tipo possui autoriza o atrav s do BeltaroAutorizacao.
        /// O DomainService instanciado DEVE ser passado para que o BeltaroAutorizacao possa acessar os cabe alhos HTTP.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(AssistenteCriacaoLojaEtlDomainService domainService = null)
        {
            // Overwrites the cached service before checking.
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
        /// Held domain service for the Delete check, reused across calls on this instance.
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
            // Resolved from the context only when none is held.
            if (_domainService == null)
                _domainService = authorizationContext?.GetService(typeof(AssistenteCriacaoLojaEtlDomainService)) as AssistenteCriacaoLojaEtlDomainService;

            // Delete check against the WizardPrincipal resource key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardPrincipal", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// DomainContext chama este m todo para verificar se o tipo possui autoriza o atrav s do BeltaroAutorizacao.
        /// O DomainService instanciado DEVE ser passado para que o BeltaroAutorizacao possa acessar os cabe alhos HTTP.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(AssistenteCriacaoLojaEtlDomainService domainService = null)
        {
            // Overwrites the cached service, null included.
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
        /// Held domain service for the Query check, reused across calls on this instance.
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
            // Resolved from the context only when none is held.
            if (_domainService == null)
                _domainService = authorizationContext?.GetService(typeof(AssistenteCriacaoLojaEtlDomainService)) as AssistenteCriacaoLojaEtlDomainService;
            // Query check against the WizardPrincipal resource key; headers fall back to the
            // current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9003.BO.AssistenteCriacaoLojaEtl.WizardPrincipal", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// DomainContext chama este m todo para verificar se o tipo possui autoriza o atrav s do BeltaroAutorizacao.
        /// O DomainService instanciado DEVE ser passado para que o BeltaroAutorizacao possa acessar os cabe alhos HTTP.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(AssistenteCriacaoLojaEtlDomainService domainService = null)
        {
            // Overwrites the cached service before checking.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}

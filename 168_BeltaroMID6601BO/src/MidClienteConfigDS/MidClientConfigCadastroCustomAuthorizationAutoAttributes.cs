/*
 * Checks whether the current caller may update, insert, delete or query the client configuration
 * entity, with one authorization attribute per operation. Each class works the same way:
 * IsAuthorized finds a domain service and takes its request headers, or the current HTTP headers
 * when no service is found. It hands them, with the operation type and a fixed entity name, to
 * BeltaroAutorization.ValidateAuthorization and returns that result. Authorize lets code run the
 * check directly by storing a service in the instance field before calling IsAuthorized without a
 * context.
 */
namespace Beltaro.MID6601.BO.MidClienteConfigDS
{
    /// <summary>
    /// Guards the update operation; the other three classes differ only in the AuthorizationType
    /// they pass.
    /// </summary>
    public class MidClientConfigCadastroUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept on the attribute instance afterwards, so a later
        /// IsAuthorized call on the same instance uses this service ahead of any found in its
        /// context.
        /// </summary>
        private MidClienteConfigDSDomainService _domainService;

        /// <summary>
        /// The principal argument is never read; the decision rests only on the operation type, the
        /// entity name and the headers passed on.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // With no stored service and a null context, as when called from Authorize,
            // domainService stays null; a context that lacks the service also yields null because
            // of the as cast.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDS.MidClienteConfigDSDomainService)) as MidClienteConfigDS.MidClienteConfigDSDomainService;//Caso já exista uma instancia em domainService, ela será mantida

            // A null service means the headers come from ServiceHelper.GetHttpHeaders instead of
            // domainService.Headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfig", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Calling Authorize() with no argument clears any service stored by an earlier call, so
        /// the check then falls back to the current HTTP headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
        {
            _domainService = domainService;

            // Passing null for both arguments makes IsAuthorized rely only on the field just set.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow as the update attribute, validating AuthorizationType.Insert.
    /// </summary>
    public class MidClientConfigCadastroInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private MidClienteConfigDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDS.MidClienteConfigDSDomainService)) as MidClienteConfigDS.MidClienteConfigDSDomainService;//Caso já exista uma instancia em domainService, ela será mantida

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfig", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow, validating AuthorizationType.Delete.
    /// </summary>
    public class MidClientConfigCadastroDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private MidClienteConfigDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDS.MidClienteConfigDSDomainService)) as MidClienteConfigDS.MidClienteConfigDSDomainService;//Caso já exista uma instancia em domainService, ela será mantida

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfig", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow, validating AuthorizationType.Query.
    /// </summary>
    public class MidClientConfigCadastroQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private MidClienteConfigDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidClienteConfigDS.MidClienteConfigDSDomainService)) as MidClienteConfigDS.MidClienteConfigDSDomainService;//Caso já exista uma instancia em domainService, ela será mantida

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidClienteConfigDS.MidClientConfig", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(MidClienteConfigDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}

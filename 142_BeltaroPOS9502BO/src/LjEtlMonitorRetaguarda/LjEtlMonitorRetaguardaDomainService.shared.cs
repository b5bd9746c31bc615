/*
 * Defines authorization attributes for LjEtlArquivo operations and one for LjEtlArquivoRetaguarda
 * updates. Each plain Custom attribute allows every request unconditionally. Each Auto attribute
 * passes its own AuthorizationType and a fixed resource name to
 * BeltaroAutorization.ValidateAuthorization. It takes request headers from a domain service when
 * one is found, and from ServiceHelper.GetHttpHeaders otherwise. The framework can reach an Auto
 * attribute through IsAuthorized with its authorization context, or a domain service can call
 * Authorize with itself, which bypasses the context lookup.
 */
namespace Beltaro.POS9502.BO.LjEtlMonitorRetaguarda
{
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    #region LjEtlArquivo
    /// <summary>
    /// Returns Allowed for any principal and context, null ones included, so it adds no restriction
    /// to an operation.
    /// </summary>
    public class LjEtlArquivoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LjEtlArquivoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LjEtlArquivoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The query variant likewise allows everything.
    /// </summary>
    public class LjEtlArquivoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Sends AuthorizationType.Alterar. The Insert, Delete and Query Auto attributes below differ
    /// only in sending Incluir, Excluir and Consultar.
    /// </summary>
    public class LjEtlArquivoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and left on the instance after the call. The domain service builds
        /// a new instance for each manual check, so a stored service is not carried over there.
        /// </summary>
        private LjEtlMonitorRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // A null context, or one with no LjEtlMonitorRetaguardaDomainService, leaves
            // domainService null.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            // All four LjEtlArquivo Auto attributes send this same resource name, so only the
            // AuthorizationType tells the checks apart.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Alterar, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            // Overwrites any service stored by an earlier call, so one instance used across
            // services authorizes against the latest one.
            this._domainService = domainService;
            // Principal and context are always null on this path. Calling Authorize() with no
            // service therefore gives a null field, a null context and headers from
            // ServiceHelper.GetHttpHeaders.
            return IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Same lookup order as the Update Auto attribute, sending AuthorizationType.Incluir.
    /// </summary>
    public class LjEtlArquivoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlMonitorRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Incluir, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Same lookup order, sending AuthorizationType.Excluir.
    /// </summary>
    public class LjEtlArquivoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlMonitorRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Excluir, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null,null);
        }
    }
    /// <summary>
    /// Same lookup order, sending AuthorizationType.Consultar.
    /// </summary>
    public class LjEtlArquivoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlMonitorRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlMonitorRetaguardaDomainService)) as LjEtlMonitorRetaguardaDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consultar, "Beltaro.POS9502.BO.LjEtlMonitorRetaguarda.LjEtlMonitorRetaguarda", domainService == null ? ServiceHelper.GetHttpHeaders(): domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlMonitorRetaguardaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null,null);
        }
    }
    #endregion
    #region LjEtlArquivoRetaguarda
    /// <summary>
    /// Like the LjEtlArquivo Custom attributes, this allows every update regardless of principal or
    /// context.
    /// </summary>
    public class LjEtlArquivoRetaguardaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion
}

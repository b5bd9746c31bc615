using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using SolsaDex.EDM;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;

// Autorização Customizada

/// <summary>
/// Functions Lp.
/// </summary>
namespace Beltaro.ETL9001.BO.LjEtlBancos
{
    #region Authorization

    /// <summary>
    /// SOURCE: BO para Update da linha 1 \ Parâmetro do Encapsulamento 1 \ Encapsulamento do Objeto 1
    /// </summary>
    public class BancosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always returns Allowed for updates, without looking at the principal, the context or any
        /// headers; no central permission check is made.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Customização da autorização
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// SOURCE: BO para Insert da linha 2 \ Parâmetro do Encapsulamento 1 \ Encapsulamento do Objeto 1
    /// </summary>
    public class BancosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always returns Allowed for inserts; the principal and context are ignored and nothing is
        /// sent to the central check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Customização da autorização
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// SOURCE: BO para Delete da linha 3 \ Parâmetro do Encapsulamento 1 \ Encapsulamento do Objeto 1
    /// </summary>
    public class BancosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always returns Allowed for deletes, with no central check and no use of the caller's
        /// identity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Customização da autorização
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// SOURCE: BO para Query da linha 4 \ Parâmetro do Encapsulamento 1 \ Encapsulamento do Objeto 1
    /// </summary>
    public class BancosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always returns Allowed for queries; only the Auto variant of this check asks the central
        /// permission service.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Customização da autorização
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// SOURCE: BO para Update da linha 1 \ Parâmetro do Encapsulamento 1 \ Encapsulamento do Objeto 1
    /// </summary>
    public class BancosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom Authorization
        /// </summary>
        private LjEtlBancosDomainService _domainService;

        /// <summary>
        /// IsAuthorized
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext?.GetService(typeof(LjEtlBancosDomainService)) as LjEtlBancosDomainService;
            }

            // The key "Beltaro.ETL9001.BO" is shared by the Update, Insert, Delete and Query
            // checks here, so only the AuthorizationType tells them apart in the central check.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Autorizar. !ATENÇÃO! Será chamado apenas quando o sistema está no processo de geração do código, o efeito não será executado em tempo de execução.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(LjEtlBancosDomainService domainService = null)
        {
            // This overwrites any kept service; a null argument clears it, so the check falls back
            // to the current call's HTTP headers.
            _domainService = domainService;
            // Both principal and context are null, so only the service set above or the current
            // call's headers decide the result.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// SOURCE: BO para Insert da linha 2 \ Parâmetro do Encapsulamento 1 \ Encapsulamento do Objeto 1
    /// </summary>
    public class BancosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom Authorization
        /// </summary>
        private LjEtlBancosDomainService _domainService;

        /// <summary>
        /// IsAuthorized
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlBancosDomainService)) as LjEtlBancosDomainService;
            }

            // Sends Insert with the shared key; when no service is known, the current call's HTTP
            // headers are used.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Autorizar. !ATENÇÃO! Será chamado apenas quando o sistema está no processo de geração do código, o efeito não será executado em tempo de execução.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(LjEtlBancosDomainService domainService = null)
        {
            // Replaces any kept service; null clears it and sends the check to the current call's
            // headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// SOURCE: BO para Delete da linha 3 \ Parâmetro do Encapsulamento 1 \ Encapsulamento do Objeto 1
    /// </summary>
    public class BancosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom Authorization
        /// </summary>
        private LjEtlBancosDomainService _domainService;

        /// <summary>
        /// IsAuthorized
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlBancosDomainService)) as LjEtlBancosDomainService;
            }

            // Sends Delete with the same shared key as the other operations, using the service
            // headers when present and the call's headers otherwise.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Autorizar. !ATENÇÃO! Será chamado apenas quando o sistema está no processo de geração do código, o efeito não será executado em tempo de execução.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(LjEtlBancosDomainService domainService = null)
        {
            // Overwrites the kept service; null forces the check to use the current call's HTTP
            // headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// SOURCE: BO para Query da linha 4 \ Parâmetro do Encapsulamento 1 \ Encapsulamento do Objeto 1
    /// </summary>
    public class BancosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom Authorization
        /// </summary>
        private LjEtlBancosDomainService _domainService;

        /// <summary>
        /// IsAuthorized
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlBancosDomainService)) as LjEtlBancosDomainService;
            }

            // Sends Query with the shared key; with no service, the current call's HTTP headers
            // decide.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Autorizar. !ATENÇÃO! Será chamado apenas quando o sistema está no processo de geração do código, o efeito não será executado em tempo de execução.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns></returns>
        public AuthorizationResult Authorize(LjEtlBancosDomainService domainService = null)
        {
            // Replaces any kept service, and a null argument makes the check use the current
            // call's headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    #endregion
}

using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Web;
using System.Data.Entity;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaNaoFinalizada
{
    /// <summary>
    /// Classe de regras customizadas
    /// </summary>
    public class LjEtlLojaVendaNaoFinalizadaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlLojaVendaNaoFinalizadaDomainService _domainService;

        /// <summary>
        /// Override de authorization
        /// </summary>
        /// <returns>Retorna autorizacao</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Recupera serviço caso esteja no AuthorizationContext
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, as passed by Authorize, leaves the field null; GetService
                // returning another type also yields null through the as cast.
                domainService = (authorizationContext == null) 
                     ? null : 
                     authorizationContext.GetService(typeof(LjEtlLojaVendaNaoFinalizadaDomainService)) as LjEtlLojaVendaNaoFinalizadaDomainService;
            }

            // The header source decides what the shared checker sees: the domain service's Headers
            // when a service is known, otherwise the current HTTP request headers. The resource
            // name string must match the name the checker expects for this entity.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, 
                                                          "Beltaro.ETL9002.BO.LjEtlLojaVendaNaoFinalizada.LjEtlLojaVendaNaoFinalizada", 
                                                          (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Metodo que apenas autoriza no servico de dominio
        /// </summary>
        /// <param name="domainService">Entra service customizado</param>
        /// <returns>Autorizacao</returns>
        public AuthorizationResult Authorize(LjEtlLojaVendaNaoFinalizadaDomainService domainService = null)
        {
            // This overwrites any service stored by an earlier call, including with null when no
            // argument is given, so the fallback to HTTP headers applies.
            _domainService = domainService;

            // Passing a null context skips the GetService lookup; the result depends only on the
            // service assigned just above.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de regras customizadas
    /// </summary>
    public class LjEtlLojaVendaNaoFinalizadaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Kept across calls on this instance; the lookup below only fills it while it is null.
        /// </summary>
        private LjEtlLojaVendaNaoFinalizadaDomainService _domainService;

        /// <summary>
        /// Override de authorization
        /// </summary>
        /// <returns>Retorna autorizacao</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Recupera serviço caso esteja no AuthorizationContext
            var domainService = _domainService;
            if (domainService == null)
            {
                // With a null context, or a service of another type, the field stays null and HTTP
                // headers are used.
                domainService = (authorizationContext == null)
                     ? null :
                     authorizationContext.GetService(typeof(LjEtlLojaVendaNaoFinalizadaDomainService)) as LjEtlLojaVendaNaoFinalizadaDomainService;
            }

            // Create is checked against the same resource name as update, delete and query, so one
            // permission entry covers all four kinds of operation.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, 
                                                          "Beltaro.ETL9002.BO.LjEtlLojaVendaNaoFinalizada.LjEtlLojaVendaNaoFinalizada",
                                                          (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Metodo que apenas autoriza no servico de dominio
        /// </summary>
        /// <param name="domainService">Entra service customizado</param>
        /// <returns>Autorizacao</returns>
        public AuthorizationResult Authorize(LjEtlLojaVendaNaoFinalizadaDomainService domainService = null)
        {
            // Replaces the stored service, even with null.
            _domainService = domainService;

            // A null context means only the service passed in can supply headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de regras customizadas
    /// </summary>
    public class LjEtlLojaVendaNaoFinalizadaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlLojaVendaNaoFinalizadaDomainService _domainService;

        /// <summary>
        /// Override de authorization
        /// </summary>
        /// <returns>Retorna autorizacao</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Recupera serviço caso esteja no AuthorizationContext
            var domainService = _domainService;
            if (domainService == null)
            {
                // Null context or a mismatched service type leaves the field null.
                domainService = (authorizationContext == null)
                     ? null :
                     authorizationContext.GetService(typeof(LjEtlLojaVendaNaoFinalizadaDomainService)) as LjEtlLojaVendaNaoFinalizadaDomainService;
            }

            // Delete permission is asked for with the shared resource name and whichever headers
            // are available.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                                                          "Beltaro.ETL9002.BO.LjEtlLojaVendaNaoFinalizada.LjEtlLojaVendaNaoFinalizada",
                                                          (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Metodo que apenas autoriza no servico de dominio
        /// </summary>
        /// <param name="domainService">Entra service customizado</param>
        /// <returns>Autorizacao</returns>
        public AuthorizationResult Authorize(LjEtlLojaVendaNaoFinalizadaDomainService domainService = null)
        {
            // Replaces the stored service, even with null.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de regras customizadas
    /// </summary>
    public class LjEtlLojaVendaNaoFinalizadaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaVendaNaoFinalizadaDomainService _domainService;

        /// <summary>
        /// Override de authorization
        /// </summary>
        /// <returns>Retorna autorizacao</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Recupera serviço caso esteja no AuthorizationContext
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext == null)
                     ? null :
                     authorizationContext.GetService(typeof(LjEtlLojaVendaNaoFinalizadaDomainService)) as LjEtlLojaVendaNaoFinalizadaDomainService;
            }

            // Query maps to the Retrieve permission kind.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                                                          "Beltaro.ETL9002.BO.LjEtlLojaVendaNaoFinalizada.LjEtlLojaVendaNaoFinalizada",
                                                          (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Metodo que apenas autoriza no servico de dominio
        /// </summary>
        /// <param name="domainService">Entra service customizado</param>
        /// <returns>Autorizacao</returns>
        public AuthorizationResult Authorize(LjEtlLojaVendaNaoFinalizadaDomainService domainService = null)
        {
            // Replaces the stored service, even with null.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}

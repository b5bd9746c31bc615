/*
 * Decides update, insert, delete and query access to one entity by passing the operation type, a
 * fixed entity name and a set of HTTP headers to BeltaroAutorization.ValidateAuthorization. The
 * headers come from a LjEtlLgpdSolicitacaoLojaDomainService when one is found, and otherwise from
 * ServiceHelper.GetHttpHeaders. The service is looked up in the authorization context the
 * framework passes. When code calls Authorize directly, the service comes instead from an instance
 * field that Authorize fills just before it calls IsAuthorized with a null context. That field
 * keeps its value after the call, so later checks with a null context reuse it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja
{
    /// <summary>
    /// Update variant; the insert, delete and query classes below repeat its logic and differ only
    /// in the AuthorizationType passed.
    /// </summary>
    public class LgpdSolicitacaoLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and used only when no authorization context is given. Calls with a
        /// context take the service from that context for that call alone.
        /// </summary>
        private LjEtlLgpdSolicitacaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null context, as Authorize passes, uses the service given to Authorize; otherwise
            // the service in the context is used for this call only.
            var domainService = (authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLgpdSolicitacaoLojaDomainService)) as LjEtlLgpdSolicitacaoLojaDomainService);

            // With no service the headers are read through ServiceHelper instead. That happens
            // when the context holds no such service, so the as cast gives null, or when Authorize
            // was given null.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoLoja", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Entry point for direct calls. Storing the argument first is what lets the null-context
        /// call below pick it up, and passing nothing clears any service stored by an earlier call.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert variant, with the same service lookup as the update class.
    /// </summary>
    public class LgpdSolicitacaoLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLgpdSolicitacaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = (authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLgpdSolicitacaoLojaDomainService)) as LjEtlLgpdSolicitacaoLojaDomainService);

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoLoja", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete variant; only the AuthorizationType differs.
    /// </summary>
    public class LgpdSolicitacaoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLgpdSolicitacaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = (authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLgpdSolicitacaoLojaDomainService)) as LjEtlLgpdSolicitacaoLojaDomainService);

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoLoja", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// As in the update class, the stored value outlives this call and is used by any later
        /// IsAuthorized call made with a null context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query variant, using the same fixed entity name as the other three.
    /// </summary>
    public class LgpdSolicitacaoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLgpdSolicitacaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = (authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLgpdSolicitacaoLojaDomainService)) as LjEtlLgpdSolicitacaoLojaDomainService);

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoLoja", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

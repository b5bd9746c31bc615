/*
 * Checks update, insert, delete and query access to the received-request entity by passing the
 * operation type, its fixed entity name and request headers to
 * BeltaroAutorization.ValidateAuthorization. The headers belong to a
 * LjEtlLgpdSolicitacaoLojaDomainService when one can be found; otherwise they come from
 * ServiceHelper.GetHttpHeaders. Framework calls supply an authorization context, which is asked
 * for that service. Direct calls go through Authorize, which stores its argument in a field and
 * then calls IsAuthorized with a null context, so the field is used.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja
{
    /// <summary>
    /// Update variant; the other three classes copy its lookup and change only the
    /// AuthorizationType.
    /// </summary>
    public class LgpdSolicitacaoRecebidaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize, even with null, and used only when no authorization context is
        /// given; calls with a context take the service from that context.
        /// </summary>
        private LjEtlLgpdSolicitacaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null context, as Authorize passes, uses the service that
            // Authorize stored.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLgpdSolicitacaoLojaDomainService)) as LjEtlLgpdSolicitacaoLojaDomainService;

            // Passes a different entity name from the LgpdSolicitacaoLoja attributes, even though
            // the service type is the same; with no service the headers fall back to
            // ServiceHelper.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoRecebida", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// The argument must be stored before IsAuthorized runs, since the null context passed
        /// there is what selects the field. Calling with no argument sets the field to null and so
        /// forces the ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LgpdSolicitacaoRecebidaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLgpdSolicitacaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The as cast yields null when the context has no service of this type, which also
            // leads to the ServiceHelper headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLgpdSolicitacaoLojaDomainService)) as LjEtlLgpdSolicitacaoLojaDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoRecebida", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete variant, with the same lookup and entity name.
    /// </summary>
    public class LgpdSolicitacaoRecebidaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLgpdSolicitacaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLgpdSolicitacaoLojaDomainService)) as LjEtlLgpdSolicitacaoLojaDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoRecebida", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoLojaDomainService domainService = null)
        {
            // The value stays in the field after this call returns.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query variant, last of the four.
    /// </summary>
    public class LgpdSolicitacaoRecebidaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLgpdSolicitacaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LjEtlLgpdSolicitacaoLojaDomainService)) as LjEtlLgpdSolicitacaoLojaDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoRecebida", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

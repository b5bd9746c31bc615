using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja
{
    /// <summary>
    /// Update check for the LgpdSolicitacaoRecebida entity. It still resolves
    /// LjEtlLgpdSolicitacaoLojaDomainService, because that one service holds both entities.
    /// </summary>
    public class LgpdSolicitacaoRecebidaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Once set, the service is kept for the life of this instance; a call to Authorize
        /// replaces it, even with null.
        /// </summary>
        private LjEtlLgpdSolicitacaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null context, as Authorize passes, leaves the field unchanged, so the service that
            // Authorize stored is used.
            if (_domainService == null)
                _domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLgpdSolicitacaoLojaDomainService))) as LjEtlLgpdSolicitacaoLojaDomainService;

            // The entity name differs from the LgpdSolicitacaoLoja checks only in its last
            // segment, and permissions are looked up by this full string.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoRecebida", (_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));
        }

        /// <summary>
        /// Passing null makes the check read the current HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for LgpdSolicitacaoRecebida; same flow with AuthorizationType.Insert.
    /// </summary>
    public class LgpdSolicitacaoRecebidaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLgpdSolicitacaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLgpdSolicitacaoLojaDomainService))) as LjEtlLgpdSolicitacaoLojaDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoRecebida", (_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for LgpdSolicitacaoRecebida; same flow with AuthorizationType.Delete.
    /// </summary>
    public class LgpdSolicitacaoRecebidaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLgpdSolicitacaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLgpdSolicitacaoLojaDomainService))) as LjEtlLgpdSolicitacaoLojaDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoRecebida", (_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for LgpdSolicitacaoRecebida; same flow with AuthorizationType.Query.
    /// </summary>
    public class LgpdSolicitacaoRecebidaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLgpdSolicitacaoLojaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLgpdSolicitacaoLojaDomainService))) as LjEtlLgpdSolicitacaoLojaDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlLgpdSolicitacaoLoja.LgpdSolicitacaoRecebida", (_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLgpdSolicitacaoLojaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

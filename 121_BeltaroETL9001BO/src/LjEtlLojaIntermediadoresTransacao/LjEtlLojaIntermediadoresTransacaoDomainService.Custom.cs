/*
 * Provides update, insert, delete and query authorization attributes for the
 * LojaIntermediadoresTransacao entity in two forms. The plain forms return Allowed for any
 * principal and context. The Auto forms pass three things to
 * BeltaroAutorization.ValidateAuthorization and return its result: the operation type, the
 * entity's fully qualified name and a set of HTTP headers. They run either through the attribute
 * framework, which supplies an AuthorizationContext, or directly through Authorize, which may
 * supply a domain service whose Headers are used.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacao
{
    /// <summary>
    /// Returns Allowed on every call. The Insert, Delete and Query variants below are built the
    /// same way, so none of the four reads the principal or the context.
    /// </summary>
    public class LojaIntermediadoresTransacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaIntermediadoresTransacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaIntermediadoresTransacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaIntermediadoresTransacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Auto variant for updates. Its Insert, Delete and Query siblings differ only in the
    /// AuthorizationType passed, so a change here usually has to be repeated in all four.
    /// </summary>
    public class LojaIntermediadoresTransacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept afterwards. A later check on the same instance reuses
        /// whatever service the last Authorize call supplied, or none if that call passed null.
        /// </summary>
        LjEtlLojaIntermediadoresTransacaoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Headers are chosen in this order: the stored service, then a service resolved from
            // the context, then the current request via ServiceHelper. The null-conditional lets a
            // null context fall through without throwing.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaIntermediadoresTransacaoDomainService)) as LjEtlLojaIntermediadoresTransacaoDomainService;
            // Example: Authorize() with no argument stores null and passes a null context, so
            // GetService is skipped and ServiceHelper.GetHttpHeaders() supplies the headers. The
            // string names this entity for ValidateAuthorization.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacao.LojaIntermediadoresTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for code outside the attribute pipeline. It passes a null principal and
        /// context, so the outcome depends only on the given service's headers or the ambient
        /// request headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaIntermediadoresTransacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update variant, with AuthorizationType.Insert.
    /// </summary>
    public class LojaIntermediadoresTransacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlLojaIntermediadoresTransacaoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaIntermediadoresTransacaoDomainService)) as LjEtlLojaIntermediadoresTransacaoDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacao.LojaIntermediadoresTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaIntermediadoresTransacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, with AuthorizationType.Delete.
    /// </summary>
    public class LojaIntermediadoresTransacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlLojaIntermediadoresTransacaoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaIntermediadoresTransacaoDomainService)) as LjEtlLojaIntermediadoresTransacaoDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacao.LojaIntermediadoresTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaIntermediadoresTransacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, with AuthorizationType.Query; the principal argument is ignored here as in the
    /// others.
    /// </summary>
    public class LojaIntermediadoresTransacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        LjEtlLojaIntermediadoresTransacaoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaIntermediadoresTransacaoDomainService)) as LjEtlLojaIntermediadoresTransacaoDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacao.LojaIntermediadoresTransacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaIntermediadoresTransacaoDomainService domainService = null)
        {
            // Overwrites any service stored by an earlier call before the check runs.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

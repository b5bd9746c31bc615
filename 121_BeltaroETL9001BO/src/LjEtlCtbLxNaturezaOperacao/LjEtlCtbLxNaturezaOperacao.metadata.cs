/*
 * Supplies authorization attributes for update, insert, delete and query on operation-nature
 * records, in two sets. The first four grant every request without looking at the principal or the
 * context. The Auto variants ask BeltaroAutorization.ValidateAuthorization for a verdict, passing
 * the operation kind, the fixed "Beltaro.ETL9001.BO" name and a set of headers. The headers come
 * from a LjEtlCtbLxNaturezaOperacaoDomainService when one can be found, and from
 * ServiceHelper.GetHttpHeaders() otherwise. That service is either stored by a direct Authorize
 * call or looked up through the framework's AuthorizationContext.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;


namespace Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao
{
    /// <summary>
    /// Returns Allowed for every call; the principal and context arguments are never read. The
    /// insert, delete and query classes below behave the same way.
    /// </summary>
    public class CtbLxNaturezasOperacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class CtbLxNaturezasOperacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class CtbLxNaturezasOperacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class CtbLxNaturezasOperacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Can run through the framework's IsAuthorized call, or directly through Authorize with no
    /// principal or context.
    /// </summary>
    public class CtbLxNaturezasOperacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and never cleared otherwise, so it stays with this instance for
        /// later IsAuthorized calls.
        /// </summary>
        private LjEtlCtbLxNaturezaOperacaoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A stored service takes precedence; the context lookup runs only when none was
            // stored. A null context gives null here through the ?. operator rather than throwing.
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlCtbLxNaturezaOperacaoDomainService)) as LjEtlCtbLxNaturezaOperacaoDomainService;
            // Whether the headers come from the domain service or from the current HTTP request
            // depends only on whether a service was found.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites the stored service each time. Calling it with no argument clears any earlier
        /// service, so the check falls back to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCtbLxNaturezaOperacaoDomainService domainService = null)
        {
            _domainService = domainService;
            // Null is passed for both arguments, so only the stored service or the HTTP headers
            // can feed the check.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow as the update variant, but validates AuthorizationType.Insert.
    /// </summary>
    public class CtbLxNaturezasOperacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbLxNaturezaOperacaoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlCtbLxNaturezaOperacaoDomainService)) as LjEtlCtbLxNaturezaOperacaoDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlCtbLxNaturezaOperacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow as the update variant, but validates AuthorizationType.Delete.
    /// </summary>
    public class CtbLxNaturezasOperacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbLxNaturezaOperacaoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlCtbLxNaturezaOperacaoDomainService)) as LjEtlCtbLxNaturezaOperacaoDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlCtbLxNaturezaOperacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow as the update variant, but validates AuthorizationType.Query.
    /// </summary>
    public class CtbLxNaturezasOperacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbLxNaturezaOperacaoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlCtbLxNaturezaOperacaoDomainService)) as LjEtlCtbLxNaturezaOperacaoDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// For example, Authorize(service) checks Query against service.Headers, while a later
        /// Authorize() checks it against GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCtbLxNaturezaOperacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

/*
 * Defines two families of authorization attributes for the LinxpayLogEnvioRecebimento entity, one
 * class per operation: update, insert, delete and query. The plain attributes grant every request
 * without reading the principal or context. The Auto attributes call
 * BeltaroAutorization.ValidateAuthorization with the operation type, a fixed entity name and a set
 * of headers. Those headers come from a domain service when one is available, or from
 * ServiceHelper.GetHttpHeaders otherwise. The framework can trigger the check through
 * IsAuthorized, or code can call Authorize directly, which first stores the domain service to read
 * headers from.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlBeltaroPayLogEnvioRecebimento
{
    /// <summary>
    /// Returns Allowed whatever the principal or context, so an update marked with this attribute
    /// is never refused here; the Insert, Delete and Query variants below behave the same way.
    /// </summary>
    public class LinxpayLogEnvioRecebimentoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LinxpayLogEnvioRecebimentoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LinxpayLogEnvioRecebimentoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Unlike the plain Update attribute, this one runs a real check; the Insert, Delete and Query
    /// Auto classes below repeat its logic and differ only in the AuthorizationType they pass.
    /// </summary>
    public class LinxpayLogEnvioRecebimentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every Authorize call sets this and leaves it in place, so a later framework call to
        /// IsAuthorized on the same instance also reads headers from that service instead of
        /// resolving one from its context.
        /// </summary>
        private LjEtlBeltaroPayLogEnvioRecebimentoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A stored service takes precedence, and the context is tried only when none was
            // given. A null context, as Authorize passes, or a service of another type makes the
            // as-cast yield null.
            if (domainService == null)
            {
                domainService = (authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlBeltaroPayLogEnvioRecebimentoDomainService)) : null) as LjEtlBeltaroPayLogEnvioRecebimentoDomainService;
            }

            // Headers come from the domain service when one was found, else from ServiceHelper;
            // the entity name string is identical in all four Auto classes.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlBeltaroPayLogEnvioRecebimento.LinxpayLogEnvioRecebimento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code check permission directly rather than through the attribute pipeline. Calling
        /// it with no argument clears any stored service, so the check falls back to ServiceHelper
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlBeltaroPayLogEnvioRecebimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            // Passing null for both is enough because the check never reads the principal, and the
            // stored service replaces the context lookup.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow as the Update Auto attribute, checked as Insert.
    /// </summary>
    public class LinxpayLogEnvioRecebimentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlBeltaroPayLogEnvioRecebimentoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlBeltaroPayLogEnvioRecebimentoDomainService)) : null) as LjEtlBeltaroPayLogEnvioRecebimentoDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlBeltaroPayLogEnvioRecebimento.LinxpayLogEnvioRecebimento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlBeltaroPayLogEnvioRecebimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow, checked as Delete.
    /// </summary>
    public class LinxpayLogEnvioRecebimentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlBeltaroPayLogEnvioRecebimentoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlBeltaroPayLogEnvioRecebimentoDomainService)) : null) as LjEtlBeltaroPayLogEnvioRecebimentoDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlBeltaroPayLogEnvioRecebimento.LinxpayLogEnvioRecebimento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlBeltaroPayLogEnvioRecebimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow, checked as Query.
    /// </summary>
    public class LinxpayLogEnvioRecebimentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlBeltaroPayLogEnvioRecebimentoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlBeltaroPayLogEnvioRecebimentoDomainService)) : null) as LjEtlBeltaroPayLogEnvioRecebimentoDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlBeltaroPayLogEnvioRecebimento.LinxpayLogEnvioRecebimento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlBeltaroPayLogEnvioRecebimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

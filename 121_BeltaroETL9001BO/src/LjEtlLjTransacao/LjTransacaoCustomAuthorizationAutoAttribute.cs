/*
 * Decides update, insert, delete and query access for LjTransacao by passing three things to
 * BeltaroAutorization.ValidateAuthorization: the operation kind, the fixed module name
 * "Beltaro.ETL9001.BO" and a set of HTTP headers. Each class can run in two ways. Through the
 * attribute pipeline, an AuthorizationContext is supplied. Through Authorize, a domain service is
 * stored in a field and IsAuthorized is called with null arguments. The headers come from the
 * domain service when one is found, and otherwise from ServiceHelper.GetHttpHeaders.
 */
#region

using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

#endregion

namespace Beltaro.ETL9001.BO.LjEtlLjTransacao
{
    public class LjTransacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize sets this field, and it stays on the instance after that call. A later
        /// pipeline check on the same instance uses it in preference to the context's service.
        /// Calling Authorize with no argument resets it to null.
        /// </summary>
        private LjEtlLjTransacaoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // An explicitly stored service wins. The context lookup runs only when none was
            // stored, and a null context, as passed by Authorize, skips the lookup entirely.
            if (domainService == null)
            {
                // The as cast yields null when the service is missing or of another type, which
                // sends the check down the ServiceHelper header path.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof (LjEtlLjTransacaoDomainService)) as LjEtlLjTransacaoDomainService : null;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Passing a domain service makes its Headers the source. Omitting it makes the result rest
        /// on ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLjTransacaoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public class LjTransacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjTransacaoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLjTransacaoDomainService)) as LjEtlLjTransacaoDomainService : null;
            }

            // Follows the same flow as the update check, validated as AuthorizationType.Insert.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLjTransacaoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public class LjTransacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjTransacaoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLjTransacaoDomainService)) as LjEtlLjTransacaoDomainService : null;
            }

            // Follows the same flow, validated as AuthorizationType.Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLjTransacaoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    public class LjTransacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjTransacaoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLjTransacaoDomainService)) as LjEtlLjTransacaoDomainService : null;
            }

            // Follows the same flow, validated as AuthorizationType.Query.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLjTransacaoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}

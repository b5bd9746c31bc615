/*
 * Four authorization attributes decide whether the caller may update, insert, delete or query the
 * same resource key, each with one operation type. Each one's check takes a stored domain service,
 * or else one found in the call's context. A service flagged secure is let through at once.
 * Otherwise the decision goes to BeltaroAutorization.ValidateAuthorization with the operation
 * type, the resource key and request headers. Authorize lets code run the check directly by
 * storing a service in the field that IsAuthorized then reads, so the two must run in that order.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlDocFiscal
{
    /// <summary>
    /// Checks update rights. Apart from the operation type passed on, its logic matches the three
    /// classes below.
    /// </summary>
    public class LjvAtendimentoDocFiscalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written by Authorize and read by IsAuthorized. It stays null when the framework calls
        /// IsAuthorized directly, and then the context lookup is used.
        /// </summary>
        private LjvEtlDocFiscalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // The 'as' cast gives null when the context holds no service of this type. A null
            // context also gives null, through '?.', with no exception.
            if (domainService == null)
                domainService = authorizationContext
                                    ?.GetService(typeof(LjvEtlDocFiscalDomainService)) as LjvEtlDocFiscalDomainService;

            // A null service or IsSecure false leaves the result to the central check. Only an
            // explicit true skips it.
            if (domainService?.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Headers come from the service when there is one. Without a service they come from
            // ServiceHelper.GetHttpHeaders, for example on a direct Authorize() call with no
            // argument.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                                                          "SolsaDex.BV#SolsaDex.BV.LjvEtlDocFiscal#SolsaDex.BV.LjvEtlDocFiscal.LjvAtendimentoDocFiscal",
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code run this check outside the framework's attribute pipeline, optionally with the
        /// service whose IsSecure flag and Headers should apply.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlDocFiscalDomainService domainService = null)
        {
            // This overwrites any stored service, including with null. Because the context passed
            // below is null, the lookup step then leaves the field null.
            _domainService = domainService;
            // IsAuthorized never reads the principal, so passing null for it does not change the
            // result.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update attribute, asking for insert rights.
    /// </summary>
    public class LjvAtendimentoDocFiscalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlDocFiscalDomainService _domainService = null;

        /// <summary>
        /// The stored field wins over the context lookup, as in the update attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext
                                    ?.GetService(typeof(LjvEtlDocFiscalDomainService)) as LjvEtlDocFiscalDomainService;

            if (domainService?.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Only AuthorizationType.Insert differs from the update call. The resource key and
            // header choice are the same.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                                                          "SolsaDex.BV#SolsaDex.BV.LjvEtlDocFiscal#SolsaDex.BV.LjvEtlDocFiscal.LjvAtendimentoDocFiscal",
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites the field on every call, so a later IsAuthorized on this instance sees this
        /// argument.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlDocFiscalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, asking for delete rights.
    /// </summary>
    public class LjvAtendimentoDocFiscalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlDocFiscalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext
                                    ?.GetService(typeof(LjvEtlDocFiscalDomainService)) as LjvEtlDocFiscalDomainService;

            if (domainService?.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Delete requests reach the central check only when the service is absent or not
            // secure.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                                                          "SolsaDex.BV#SolsaDex.BV.LjvEtlDocFiscal#SolsaDex.BV.LjvEtlDocFiscal.LjvAtendimentoDocFiscal",
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Passing a service makes its Headers the ones validated, unless it is secure and allowed
        /// at once.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlDocFiscalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, asking for query rights.
    /// </summary>
    public class LjvAtendimentoDocFiscalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlDocFiscalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext
                                    ?.GetService(typeof(LjvEtlDocFiscalDomainService)) as LjvEtlDocFiscalDomainService;

            if (domainService?.IsSecure == true)
                return AuthorizationResult.Allowed;

            // Query is checked against the same resource key as the three write operations.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                                                          "SolsaDex.BV#SolsaDex.BV.LjvEtlDocFiscal#SolsaDex.BV.LjvEtlDocFiscal.LjvAtendimentoDocFiscal",
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjvEtlDocFiscalDomainService domainService = null)
        {
            _domainService = domainService;
            // As in the other classes, the result depends only on the stored field, because the
            // context passed here is null.
            return IsAuthorized(null, null);
        }
    }
}

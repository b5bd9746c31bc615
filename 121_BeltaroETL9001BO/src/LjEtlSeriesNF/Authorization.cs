/*
 * Provides two sets of authorization attributes for the FaturamentoSequenciais and SeriesNf
 * operations of LjEtlSeriesNFDomainService, with one attribute per operation kind: update, insert,
 * delete and query. The plain CustomAuthorization attributes allow every request. The Auto
 * attributes ask BeltaroAutorization.ValidateAuthorization whether that operation kind is
 * permitted on module "Beltaro.ETL9001.BO". They pass request headers from the domain service when
 * one is found, and from ServiceHelper.GetHttpHeaders otherwise. The framework evaluates these
 * attributes through IsAuthorized, and the domain service's own methods call Authorize directly,
 * passing themselves so that their Headers are used.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlSeriesNF
{
    /// <summary>
    /// Returns Allowed for every principal and context, so it adds no restriction to an operation.
    /// On the operations in this document, the actual check comes from the Auto attribute placed
    /// beside it.
    /// </summary>
    public class FaturamentoSequenciaisUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Gives the same unconditional Allowed result as the update variant, here for insert
    /// operations.
    /// </summary>
    public class FaturamentoSequenciaisInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Gives the same unconditional Allowed result, here for delete operations.
    /// </summary>
    public class FaturamentoSequenciaisDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Gives the same unconditional Allowed result, here for query operations such as
    /// GetFaturamentoSequenciaisCounting.
    /// </summary>
    public class FaturamentoSequenciaisQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Checks Update permission for module "Beltaro.ETL9001.BO", taking the request headers from
    /// the domain service when one is known.
    /// </summary>
    public class FaturamentoSequenciaisUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize, and it keeps its value after that call. The domain service
        /// methods create a new attribute for each manual check, so the stored service belongs to
        /// that one call.
        /// </summary>
        private LjEtlSeriesNFDomainService _domainService;
        /// <summary>
        /// Receives the framework's principal and context when the framework evaluates the
        /// attribute, or two nulls from Authorize. The principal is never read, so identity reaches
        /// ValidateAuthorization only through the headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null
                                     ? null
                                     : authorizationContext.GetService(typeof (LjEtlSeriesNFDomainService)) as
                                       LjEtlSeriesNFDomainService;
            }
            // Example: Authorize(service) sends service.Headers with AuthorizationType.Update.
            // Authorize() with no argument reaches this line with both the field and the context
            // null, so ServiceHelper.GetHttpHeaders() supplies the headers. The validator's result
            // is returned unchanged, so a denial keeps its ErrorMessage for the caller.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO",  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Entry point for callers outside the framework pipeline. It stores the given service so
        /// that IsAuthorized, which receives no context here, can still find the headers. A call
        /// without an argument also clears any service stored by an earlier call.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlSeriesNFDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null, so only the stored service or the HTTP fallback can supply
            // the headers.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Uses the same service and header lookup as the update Auto attribute, but validates
    /// AuthorizationType.Insert.
    /// </summary>
    public class FaturamentoSequenciaisInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlSeriesNFDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null
                                     ? null
                                     : authorizationContext.GetService(typeof (LjEtlSeriesNFDomainService)) as
                                       LjEtlSeriesNFDomainService;
            }
            // Only the AuthorizationType differs from the update variant; the module string and
            // the header source are the same.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO",  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlSeriesNFDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Uses the same lookup, validating AuthorizationType.Delete.
    /// </summary>
    public class FaturamentoSequenciaisDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlSeriesNFDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null
                                     ? null
                                     : authorizationContext.GetService(typeof (LjEtlSeriesNFDomainService)) as
                                       LjEtlSeriesNFDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO",  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlSeriesNFDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Uses the same lookup, validating AuthorizationType.Query. The counting method carries this
    /// attribute.
    /// </summary>
    public class FaturamentoSequenciaisQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlSeriesNFDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null
                                     ? null
                                     : authorizationContext.GetService(typeof (LjEtlSeriesNFDomainService)) as
                                       LjEtlSeriesNFDomainService;
            }
            // The query check uses the same module string as the write checks, so one module
            // permission set decides every operation kind.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO",  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlSeriesNFDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Allows every request, like the FaturamentoSequenciais plain attributes, here for SeriesNf
    /// updates.
    /// </summary>
    public class SeriesNfUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every request, for SeriesNf inserts.
    /// </summary>
    public class SeriesNfInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every request, for SeriesNf deletes.
    /// </summary>
    public class SeriesNfDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every request, for SeriesNf queries.
    /// </summary>
    public class SeriesNfQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Identical to FaturamentoSequenciaisUpdateCustomAuthorizationAutoAttribute. The entity type
    /// never reaches ValidateAuthorization, so SeriesNf and FaturamentoSequenciais updates are
    /// permitted or denied together.
    /// </summary>
    public class SeriesNfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlSeriesNFDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null
                                     ? null
                                     : authorizationContext.GetService(typeof (LjEtlSeriesNFDomainService)) as
                                       LjEtlSeriesNFDomainService;
            }
            // Uses the same call and arguments as the FaturamentoSequenciais update check.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO",  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlSeriesNFDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Identical to the FaturamentoSequenciais insert Auto attribute; it validates
    /// AuthorizationType.Insert on the same module.
    /// </summary>
    public class SeriesNfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlSeriesNFDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null
                                     ? null
                                     : authorizationContext.GetService(typeof (LjEtlSeriesNFDomainService)) as
                                       LjEtlSeriesNFDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO",  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// UpdateSeriesNf, InsertSeriesNf and DeleteSeriesNf call this overload with this, so in
        /// those calls the service's Headers are used, not the HTTP fallback.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlSeriesNFDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Identical to the FaturamentoSequenciais delete Auto attribute; it validates
    /// AuthorizationType.Delete.
    /// </summary>
    public class SeriesNfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlSeriesNFDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null
                                     ? null
                                     : authorizationContext.GetService(typeof (LjEtlSeriesNFDomainService)) as
                                       LjEtlSeriesNFDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO",  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlSeriesNFDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Identical to the FaturamentoSequenciais query Auto attribute; it validates
    /// AuthorizationType.Query on the same module.
    /// </summary>
    public class SeriesNfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlSeriesNFDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null
                                     ? null
                                     : authorizationContext.GetService(typeof (LjEtlSeriesNFDomainService)) as
                                       LjEtlSeriesNFDomainService;
            }
            // This result decides SeriesNf queries when the framework evaluates this attribute.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO",  domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlSeriesNFDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null here as well, so the stored service or the current HTTP
            // headers decide the outcome.
            return IsAuthorized(null, null);
        }
    }
}

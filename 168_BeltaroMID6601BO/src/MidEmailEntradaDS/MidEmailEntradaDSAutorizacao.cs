/*
 * Guards queries and changes on the MidEmailEntrada and MidHostEntrada entity sets of
 * MidEmailEntradaDS. Each Auto attribute works the same way: IsAuthorized picks a
 * MidEmailEntradaDSDomainService, reads headers from it or from ServiceHelper.GetHttpHeaders(),
 * and passes them to BeltaroAutorization.ValidateAuthorization with an AuthorizationType and a
 * qualified entity name. Authorize runs the same check directly: it stores a domain service in the
 * field, then calls IsAuthorized with no principal and no context. The attributes without the Auto
 * suffix always return AuthorizationResult.Allowed.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidEmailEntradaDS
{
    public class MidEmailEntradaPorProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain service last given to Authorize. It stays on the attribute instance, and
        /// IsAuthorized reads it first, so it wins over any service the context could supply.
        /// </summary>
        private MidEmailEntradaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is chosen in this order: the stored field, then the context's
            // GetService, then none. If GetService returns an object of another type, the as cast
            // also gives null.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(MidEmailEntradaDSDomainService)) as MidEmailEntradaDSDomainService : null;
            }
            // A found domain service supplies the headers; only without one does
            // ServiceHelper.GetHttpHeaders() supply them. The operation type and the entity name
            // string are what ValidateAuthorization receives.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidEmailEntradaDS.MidEmailEntrada", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Passing null leaves the field null, and the context is null too, so the check falls
        /// through to ServiceHelper.GetHttpHeaders() for its headers.
        /// </summary>
        public AuthorizationResult Authorize(MidEmailEntradaDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// This attribute and the next three, for insert, delete and query on MidHostEntrada, grant
    /// access with no check at all. The Auto variants below carry the header-based check.
    /// </summary>
    public class MidHostEntradaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidHostEntradaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidHostEntradaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidHostEntradaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same choice of domain service and headers as the MidEmailEntrada query attribute, but it
    /// checks AuthorizationType.Update against the MidHostEntrada entity name.
    /// </summary>
    public class MidHostEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidEmailEntradaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(MidEmailEntradaDSDomainService)) as MidEmailEntradaDSDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidEmailEntradaDS.MidHostEntrada", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        public AuthorizationResult Authorize(MidEmailEntradaDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart, differing from the update attribute only in AuthorizationType.Insert.
    /// </summary>
    public class MidHostEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidEmailEntradaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(MidEmailEntradaDSDomainService)) as MidEmailEntradaDSDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidEmailEntradaDS.MidHostEntrada", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        public AuthorizationResult Authorize(MidEmailEntradaDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete counterpart, using AuthorizationType.Delete.
    /// </summary>
    public class MidHostEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidEmailEntradaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(MidEmailEntradaDSDomainService)) as MidEmailEntradaDSDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidEmailEntradaDS.MidHostEntrada", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        public AuthorizationResult Authorize(MidEmailEntradaDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query counterpart for MidHostEntrada, using AuthorizationType.Query with the MidHostEntrada
    /// name.
    /// </summary>
    public class MidHostEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidEmailEntradaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(MidEmailEntradaDSDomainService)) as MidEmailEntradaDSDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidEmailEntradaDS.MidHostEntrada", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        public AuthorizationResult Authorize(MidEmailEntradaDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

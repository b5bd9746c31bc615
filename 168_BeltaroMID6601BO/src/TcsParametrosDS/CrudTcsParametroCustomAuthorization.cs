using Beltaro.Business.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6601.BO.TcsParametrosDS
{
    /// <summary>
    /// Classe de autorização manual para update do TcsParametro
    /// </summary>
    public class TcsParametroUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows the update. No permission service is consulted and the principal and
        /// context are ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização manual para insert do TcsParametro
    /// </summary>
    public class TcsParametroInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows the insert, whatever the principal or context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização manual para delete do TcsParametro
    /// </summary>
    public class TcsParametroDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows the delete without checking anything.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização manual para query do TcsParametro
    /// </summary>
    public class TcsParametroQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows the query without checking anything.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização automática para update do TcsParametro
    /// </summary>
    public class TcsParametroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private TcsParametrosDSDomainService _domainService;

        /// <summary>
        /// Checks the update against the central permission service. The headers come from the
        /// domain service when one is known, or else from the current HTTP request.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context gives null, as does a service of another type, because "as"
                // yields null instead of throwing.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsParametrosDSDomainService)) as TcsParametrosDSDomainService;
            }

            // ...Chamada da função...
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.TcsParametrosDS.TcsParametro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Lets code call the check directly, outside the attribute pipeline. Passing null makes
        /// the check read the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsParametrosDSDomainService domainService = null)
        {
            // Assigned before the call so that IsAuthorized uses this service's headers, since a
            // null context cannot supply one.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização automática para insert do TcsParametro
    /// </summary>
    public class TcsParametroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TcsParametrosDSDomainService _domainService;

        /// <summary>
        /// Checks the insert against the permission service for the TcsParametro resource, using
        /// the domain service's headers or else the HTTP request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsParametrosDSDomainService)) as TcsParametrosDSDomainService;
            }

            // ...Chamada da função...
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.TcsParametrosDS.TcsParametro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Direct entry point for the insert check. A null service falls back to the request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsParametrosDSDomainService domainService = null)
        {
            // Must be set before IsAuthorized runs, because that call receives no context to
            // resolve a service from.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização automática para delete do TcsParametro
    /// </summary>
    public class TcsParametroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TcsParametrosDSDomainService _domainService;

        /// <summary>
        /// Checks the delete against the permission service, using the same header source rule as
        /// the update check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsParametrosDSDomainService)) as TcsParametrosDSDomainService;
            }

            // ...Chamada da função...
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.TcsParametrosDS.TcsParametro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Direct entry point for the delete check. A null argument clears the held service, so the
        /// headers come from the current request.
        /// </summary>
        public AuthorizationResult Authorize(TcsParametrosDSDomainService domainService = null)
        {
            // Replaces any service kept from an earlier call on this instance.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização automática para query do TcsParametro
    /// </summary>
    public class TcsParametroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TcsParametrosDSDomainService _domainService;

        /// <summary>
        /// Checks the query against the permission service, taking the headers from the domain
        /// service when present, else from the HTTP request.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsParametrosDSDomainService)) as TcsParametrosDSDomainService;
            }

            // ...Chamada da função...
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.TcsParametrosDS.TcsParametro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Direct entry point for the query check. A null service means the HTTP request headers
        /// are used.
        /// </summary>
        public AuthorizationResult Authorize(TcsParametrosDSDomainService domainService = null)
        {
            // Set first, because IsAuthorized is called with a null context and cannot find a
            // service on its own.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}

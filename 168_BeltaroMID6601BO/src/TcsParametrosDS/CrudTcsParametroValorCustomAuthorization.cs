using Beltaro.Business.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6601.BO.TcsParametrosDS
{
    /// <summary>
    /// Classe de autorização manual para update do TcsParametroValor
    /// </summary>
    public class TcsParametroValorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows the value update. Principal and context are ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização manual para insert do TcsParametroValor
    /// </summary>
    public class TcsParametroValorInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows the value insert without any check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização manual para delete do TcsParametroValor
    /// </summary>
    public class TcsParametroValorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows the value delete without any check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização manual para query do TcsParametroValor
    /// </summary>
    public class TcsParametroValorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows the value query without any check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização automática para update do TcsParametroValor
    /// </summary>
    public class TcsParametroValorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Persists on the instance between calls until Authorize assigns a new value.
        /// </summary>
        private TcsParametrosDSDomainService _domainService;

        /// <summary>
        /// Runs the update check through the permission service, passing the resource name given in
        /// the call below and the domain service or request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Yields null when there is no context or the service has another type. The HTTP
                // request headers are then used.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsParametrosDSDomainService)) as TcsParametrosDSDomainService;
            }

            // ...Chamada da função...
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.TcsParametrosDS.TcsParametro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Direct entry point for the value update check. A null service makes it use the request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsParametrosDSDomainService domainService = null)
        {
            // Set before the call, since IsAuthorized receives a null context.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização automática para insert do TcsParametroValor
    /// </summary>
    public class TcsParametroValorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TcsParametrosDSDomainService _domainService;

        /// <summary>
        /// Runs the insert check through the permission service, using the resource name passed
        /// below.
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
        /// Direct entry point for the value insert check. Null falls back to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsParametrosDSDomainService domainService = null)
        {
            // Replaces any service kept from a previous call.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização automática para delete do TcsParametroValor
    /// </summary>
    public class TcsParametroValorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TcsParametrosDSDomainService _domainService;

        /// <summary>
        /// Runs the delete check through the permission service, using the resource name passed
        /// below.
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
        /// Direct entry point for the value delete check. Null means the request headers are used.
        /// </summary>
        public AuthorizationResult Authorize(TcsParametrosDSDomainService domainService = null)
        {
            // Needed before the call, because no context is passed to resolve a service.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização automática para query do TcsParametroValor
    /// </summary>
    public class TcsParametroValorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TcsParametrosDSDomainService _domainService;

        /// <summary>
        /// Runs the query check through the permission service, using the resource name passed
        /// below.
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
        /// Direct entry point for the value query check. A null service falls back to the request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsParametrosDSDomainService domainService = null)
        {
            // Set first so that IsAuthorized, called with a null context, uses this service's
            // headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}

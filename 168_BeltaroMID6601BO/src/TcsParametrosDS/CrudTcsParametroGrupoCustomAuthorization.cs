using Beltaro.Business.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6601.BO.TcsParametrosDS
{
    /// <summary>
    /// Classe de autorização manual para update do TcsParametroGrupo
    /// </summary>
    public class TcsParametroGrupoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows the group update. The principal and context are not examined.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização manual para insert do TcsParametroGrupo
    /// </summary>
    public class TcsParametroGrupoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows the group insert without any check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização manual para delete do TcsParametroGrupo
    /// </summary>
    public class TcsParametroGrupoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows the group delete without any check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização manual para query do TcsParametroGrupo
    /// </summary>
    public class TcsParametroGrupoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows the group query without any check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização automática para update do TcsParametroGrupo
    /// </summary>
    public class TcsParametroGrupoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private TcsParametrosDSDomainService _domainService;

        /// <summary>
        /// Checks the update of TcsParametroGrupo against the permission service. Domain service
        /// headers take precedence over the HTTP request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, or a registered service of another type, leaves the field null.
                // Headers then come from the HTTP request.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsParametrosDSDomainService)) as TcsParametrosDSDomainService;
            }

            // ...Chamada da função...
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.TcsParametrosDS.TcsParametroGrupo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Lets callers run the group update check directly. With no argument, the current request
        /// headers are used.
        /// </summary>
        public AuthorizationResult Authorize(TcsParametrosDSDomainService domainService = null)
        {
            // Set before calling IsAuthorized, whose null context cannot provide a service.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização automática para insert do TcsParametroGrupo
    /// </summary>
    public class TcsParametroGrupoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TcsParametrosDSDomainService _domainService;

        /// <summary>
        /// Checks the group insert against the permission service for the TcsParametroGrupo
        /// resource.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Skips the lookup when a service was already set by Authorize or by an earlier call.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsParametrosDSDomainService)) as TcsParametrosDSDomainService;
            }

            // ...Chamada da função...
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.TcsParametrosDS.TcsParametroGrupo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Direct entry point for the group insert check. A null service falls back to the HTTP
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsParametrosDSDomainService domainService = null)
        {
            // Overwrites any service kept from a previous call on this instance.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização automática para delete do TcsParametroGrupo
    /// </summary>
    public class TcsParametroGrupoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TcsParametrosDSDomainService _domainService;

        /// <summary>
        /// Checks the group delete against the permission service, with the same header source rule
        /// as the other automatic checks.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Only resolves a service while the field is still null.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsParametrosDSDomainService)) as TcsParametrosDSDomainService;
            }

            // ...Chamada da função...
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.TcsParametrosDS.TcsParametroGrupo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Direct entry point for the group delete check. A null argument makes the check read the
        /// request headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsParametrosDSDomainService domainService = null)
        {
            // Must precede the call, because the null context passed below cannot supply a
            // service.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização automática para query do TcsParametroGrupo
    /// </summary>
    public class TcsParametroGrupoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TcsParametrosDSDomainService _domainService;

        /// <summary>
        /// Checks the group query against the permission service, using domain service headers when
        /// available, else the HTTP request headers.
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
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.TcsParametrosDS.TcsParametroGrupo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Direct entry point for the group query check. With no service, the current request
        /// headers are used.
        /// </summary>
        public AuthorizationResult Authorize(TcsParametrosDSDomainService domainService = null)
        {
            // Replaces any service held from earlier calls before the check runs.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}

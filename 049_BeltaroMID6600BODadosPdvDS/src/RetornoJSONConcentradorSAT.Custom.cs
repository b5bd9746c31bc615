/*
 * Adds authorization attributes for the insert, delete and query operations of
 * RetornoJSONConcentradorSAT; the partial class part adds no members. Each attribute first takes
 * the DadosPdvDSDomainService stored by its own Authorize call, and otherwise one found in the
 * authorization context. It passes that service's Headers, or ServiceHelper.GetHttpHeaders when no
 * service is found, to BeltaroAutorization.ValidateAuthorization, together with its operation type
 * and the entity's full type name. Authorize runs the same check outside the attribute pipeline by
 * storing its argument and calling IsAuthorized with no principal and no context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public partial class RetornoJSONConcentradorSAT
    {

    }

    /// <summary>
    /// Guards inserts; the three attributes here differ only in the AuthorizationType they pass.
    /// </summary>
    public class RetornoJSONConcentradorSATInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// The principal argument is never read, so identity reaches the check only through the
        /// headers chosen here.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.RetornoJSONConcentradorSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites any stored service, so a null argument clears it and forces the header
        /// fallback.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // Passing a null context skips the context lookup, so only the stored argument or the
            // header fallback can be used on this path.
            return this.IsAuthorized(null, null);
        }
    }

    public class RetornoJSONConcentradorSATDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.RetornoJSONConcentradorSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // A service stored here stays on the instance after the call and is preferred over the
            // context's service in later IsAuthorized calls until Authorize runs again.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class RetornoJSONConcentradorSATQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.RetornoJSONConcentradorSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}

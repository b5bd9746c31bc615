/*
 * Adds authorization attributes for RetornoSATConcentradorSAT; the partial class part adds no
 * members. The four plain attributes, one each for update, insert, delete and query, return
 * Allowed without examining anything. Only update and insert also get Auto attributes. These take
 * the DadosPdvDSDomainService stored by Authorize, else one from the authorization context. They
 * send its Headers, or ServiceHelper.GetHttpHeaders when none is found, to
 * BeltaroAutorization.ValidateAuthorization with the operation type and the entity's full type
 * name.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public partial class RetornoSATConcentradorSAT
    {

    }

    /// <summary>
    /// Allows every update without reading principal or context; the insert, delete and query plain
    /// attributes do likewise.
    /// </summary>
    public class RetornoSATConcentradorSATUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class RetornoSATConcentradorSATInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class RetornoSATConcentradorSATDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class RetornoSATConcentradorSATQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete and query have no Auto attribute for this entity, only the allow-all plain ones
    /// above.
    /// </summary>
    public class RetornoSATConcentradorSATUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // On the Authorize path the context is null, so with a null field the lookup is
            // skipped and GetHttpHeaders is used.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.RetornoSATConcentradorSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Overwrites any stored service; null forces the header fallback.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class RetornoSATConcentradorSATInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // The as cast treats a context object of another type as no service.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.RetornoSATConcentradorSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // A stored service persists on the instance and is used ahead of the context's service
            // in later framework calls until it is replaced.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}

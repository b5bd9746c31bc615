/*
 * Guards RetornoConsultaGTIN operations with authorization attributes: four that always allow and
 * four that consult ValidateAuthorization. The consulting ones differ only in the
 * AuthorizationType they send: Update, Insert, Delete or Query. Each picks a header source in a
 * fixed order: a DadosPdvDSDomainService stored by Authorize, then one obtained from the
 * authorization context, then ServiceHelper.GetHttpHeaders. Authorize is the only writer of the
 * stored service and calls IsAuthorized with null arguments, so on that path the context step is
 * skipped.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Runtime.Remoting;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;



namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Allows every update; the principal and context are not read.
    /// </summary>
    public class RetornoConsultaGTINUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every insert in the same way.
    /// </summary>
    public class RetornoConsultaGTINInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every delete in the same way.
    /// </summary>
    public class RetornoConsultaGTINDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows every query in the same way.
    /// </summary>
    public class RetornoConsultaGTINQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// First of the checking attributes; it sends AuthorizationType.Update.
    /// </summary>
    public class RetornoConsultaGTINUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Stored service first, context second; a service found in the context is held only in
            // this local, never in the field.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Example: after Authorize(null), domainService is null here, so
            // ServiceHelper.GetHttpHeaders supplies the headers; the name string and false never
            // vary.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Update,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoConsultaGTIN",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false
            );
        }
        /// <summary>
        /// Public wrapper for calling the check manually. It resets the stored service to the given service,
        /// which may be null.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // Passing nulls skips the context lookup, so a null argument goes straight to the
            // header fallback.
            return this.IsAuthorized(null, null);

        }
    }
    public class RetornoConsultaGTINInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize and read by every IsAuthorized call on this instance.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Insert check, built like the update one.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Insert,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoConsultaGTIN",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false
            );
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // The assignment comes before the check because IsAuthorized reads the field, not a
            // parameter.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);

        }
    }
    public class RetornoConsultaGTINDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stored service for delete checks; starts as null.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Delete check; same header choice as above.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Delete,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoConsultaGTIN",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false
            );
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // A null argument clears any service left by an earlier call.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);

        }
    }
    public class RetornoConsultaGTINQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stored service for query checks; starts as null.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Query check; the returned AuthorizationResult comes straight from
            // ValidateAuthorization.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoConsultaGTIN",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false
            );
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // The principal is null here and is not consulted by the override.
            return this.IsAuthorized(null, null);

        }
    }
}

/*
 * Supplies authorization attributes for RetornoBaixaGuarda, one per operation: update, insert,
 * delete and query. The four plain attributes grant each request and never look at the principal
 * or the context. The four Auto attributes pass three things to ValidateAuthorization and return
 * its answer unchanged: the operation type, a name string built from the namespace and
 * RetornoBaixaGuarda, and a header set. The headers come from a DadosPdvDSDomainService when one
 * is found, first the one stored by Authorize and then one from the authorization context;
 * otherwise they come from ServiceHelper.GetHttpHeaders. Because Authorize writes the stored
 * service on the instance, later checks on that instance keep using it until Authorize runs again.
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
    /// Returns Allowed for every update, whatever principal or context is passed, so it places no
    /// limit on the members it marks.
    /// </summary>
    public class RetornoBaixaGuardaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Same pass-through as the update attribute, for insert.
    /// </summary>
    public class RetornoBaixaGuardaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Pass-through for delete: the result is always Allowed.
    /// </summary>
    public class RetornoBaixaGuardaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query counterpart; its check cannot deny.
    /// </summary>
    public class RetornoBaixaGuardaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check that asks ValidateAuthorization, unlike the pass-throughs above; the Insert,
    /// Delete and Query Auto classes below differ from it only in the AuthorizationType sent.
    /// </summary>
    public class RetornoBaixaGuardaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // The as cast yields null when the context holds no DadosPdvDSDomainService, and ?.
            // yields null when there is no context, as in every call from Authorize.
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Example: Authorize() with no argument leaves domainService null, so the headers come
            // from ServiceHelper.GetHttpHeaders; Authorize(svc) sends svc.Headers. The last
            // argument is fixed at false in all four Auto classes.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Update,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoBaixaGuarda",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false
            );
        }
        /// <summary>
        /// Lets code call the check directly, outside the attribute pipeline. It overwrites any
        /// stored service, including with null.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // With a null principal and context the context lookup never runs here, so the
            // argument alone picks the header source.
            return this.IsAuthorized(null, null);

        }
    }
    public class RetornoBaixaGuardaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Kept across calls: a service left by Authorize is reused by any later check on this
        /// instance.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Identical to the update check except for AuthorizationType.Insert.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Insert,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoBaixaGuarda",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false
            );
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Must be assigned before the call below, since IsAuthorized reads the field rather
            // than a parameter.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);

        }
    }
    public class RetornoBaixaGuardaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same role as in the update class: written only by Authorize.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Delete check with the same name string as the other three Auto classes.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Delete,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoBaixaGuarda",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false
            );
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);

        }
    }
    public class RetornoBaixaGuardaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the last service passed to Authorize, null by default.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Query check; the answer from ValidateAuthorization is returned without change.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoBaixaGuarda",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false
            );
        }
        /// <summary>
        /// No principal reaches this check, since IsAuthorized gets null and ignores that parameter
        /// anyway.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);

        }
    }
}

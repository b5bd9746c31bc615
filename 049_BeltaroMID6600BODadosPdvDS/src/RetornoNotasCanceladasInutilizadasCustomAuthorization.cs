/*
 * Attaches authorization checks to RetornoNotasCanceladasInutilizadas operations. Five attributes
 * simply return Allowed: one each for update, insert, delete and query, plus one for a range
 * update. Four Auto attributes, again one per operation, call ValidateAuthorization with the
 * operation type, a name string built from the namespace and entity name, and false. Their headers
 * come from a DadosPdvDSDomainService when one can be found, or from ServiceHelper.GetHttpHeaders
 * when none can. The service is sought first in the field that Authorize sets and then in the
 * authorization context; Authorize runs the same check with both IsAuthorized arguments null.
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
    /// Update is always permitted; no input is examined.
    /// </summary>
    public class RetornoNotasCanceladasInutilizadasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert counterpart, equally unconditional.
    /// </summary>
    public class RetornoNotasCanceladasInutilizadasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete counterpart, equally unconditional.
    /// </summary>
    public class RetornoNotasCanceladasInutilizadasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query counterpart, equally unconditional.
    /// </summary>
    public class RetornoNotasCanceladasInutilizadasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check routed through ValidateAuthorization; the three classes after it change only
    /// the AuthorizationType.
    /// </summary>
    public class RetornoNotasCanceladasInutilizadasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only through Authorize and kept between calls, so a service passed once is used
        /// again by later checks on this instance until the next Authorize call.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // Example: the field is null and the context returns no DadosPdvDSDomainService, so
            // the as cast gives null and the headers come from ServiceHelper.GetHttpHeaders.
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // The header expression is the only argument that depends on the request; the
            // operation, name and false are fixed per class.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Update,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoNotasCanceladasInutilizadas",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false
            );
        }
        /// <summary>
        /// Manual entry point. It replaces whatever service was stored, so each call decides the
        /// header source afresh.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            // Null principal and context: on this path only the argument to Authorize can supply a
            // service.
            return this.IsAuthorized(null, null);

        }
    }
    public class RetornoNotasCanceladasInutilizadasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same stored-service slot as the update class, null by default.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Insert variant of the update check.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Insert,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoNotasCanceladasInutilizadas",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false
            );
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Set first so that the check which follows reads it.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);

        }
    }
    public class RetornoNotasCanceladasInutilizadasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same stored-service slot, null by default.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Delete variant; the header choice is identical.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Delete,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoNotasCanceladasInutilizadas",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false
            );
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Overwrites any service a previous caller left.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);

        }
    }
    public class RetornoNotasCanceladasInutilizadasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stored service for the query check.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Query variant; its result is returned unchanged.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.MID6600.BO.DadosPdvDS.RetornoNotasCanceladasInutilizadas",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers,
                false
            );
        }
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Stored before the check, including null, which drops any earlier service.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);

        }
    }

    /// <summary>
    /// Range-update attribute that, like the plain ones, returns Allowed without any check.
    /// </summary>
    public class RetornoNotasCanceladasInutilizadasRangeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}

/*
 * Provides authorization attributes for MidConfiguracaoSat operations in two sets. The four plain
 * attributes return Allowed for every update, insert, delete and query without looking at their
 * arguments. The four Auto attributes resolve a MidConfiguracaoSatDSDomainService, first from the
 * instance field that Authorize sets and then from the call's context. They then pass the matching
 * operation type, the fixed MidConfiguracaoSat type name and a header set to
 * BeltaroAutorization.ValidateAuthorization. The headers come from the resolved service, or from
 * the current HTTP request when no service was found.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro;
using Beltaro.MID6601.BO.MidConfiguracaoSatDS;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.Resources.Localization;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidConfiguracaoSatDS
{
    /// <summary>
    /// Lets any update through regardless of principal or context; the permission lookup is in the
    /// Auto attribute below.
    /// </summary>
    public class MidConfiguracaoSatUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Returns Allowed for every insert, whatever the arguments.
    /// </summary>
    public class MidConfiguracaoSatInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Returns Allowed for every delete, whatever the arguments.
    /// </summary>
    public class MidConfiguracaoSatDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Returns Allowed for every query, whatever the arguments.
    /// </summary>
    public class MidConfiguracaoSatQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
namespace Beltaro.MID6601.BO.MidConfiguracaoSatDS
{
    /// <summary>
    /// Update check. It takes the service from Authorize first and then from the context, and takes
    /// the headers from that service, or from ServiceHelper.GetHttpHeaders when neither source
    /// yields one.
    /// </summary>
    public class MidConfiguracaoSatUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidConfiguracaoSatDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null)) {
                // Null when the context is null, lacks this service, or holds an object that is
                // not a MidConfiguracaoSatDSDomainService.
                domainService = ((authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidConfiguracaoSatDSDomainService)) as MidConfiguracaoSatDSDomainService));
            }
            // The type name is a literal string, so renaming the class or namespace leaves this
            // check naming the old type until the string is edited.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidConfiguracaoSatDS.MidConfiguracaoSat", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        /// <summary>
        /// Sets the stored service, null included, then checks with no principal or context.
        /// </summary>
        public AuthorizationResult Authorize(MidConfiguracaoSatDSDomainService domainService = null)
        {
            // The value stays on the instance afterwards, so a later framework call on the same
            // instance uses it before looking in its context.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert check, with the same flow as the update attribute but sending
    /// AuthorizationType.Insert.
    /// </summary>
    public class MidConfiguracaoSatInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidConfiguracaoSatDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidConfiguracaoSatDSDomainService)) as MidConfiguracaoSatDSDomainService));
            }
            // Example: Authorize() with no argument leaves both lookups null, so the insert is
            // checked against the current HTTP request headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidConfiguracaoSatDS.MidConfiguracaoSat", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(MidConfiguracaoSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete check, with the same flow but sending AuthorizationType.Delete.
    /// </summary>
    public class MidConfiguracaoSatDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidConfiguracaoSatDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidConfiguracaoSatDSDomainService)) as MidConfiguracaoSatDSDomainService));
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidConfiguracaoSatDS.MidConfiguracaoSat", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        public AuthorizationResult Authorize(MidConfiguracaoSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Reads are checked as AuthorizationType.Query.
    /// </summary>
    public class MidConfiguracaoSatQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Null until Authorize runs; while it is null, each check looks the service up in its own
        /// context.
        /// </summary>
        private MidConfiguracaoSatDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if ((domainService == null))
            {
                domainService = ((authorizationContext == null) ? null : (authorizationContext.GetService(typeof(MidConfiguracaoSatDSDomainService)) as MidConfiguracaoSatDSDomainService));
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidConfiguracaoSatDS.MidConfiguracaoSat", ((domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), false);
        }
        /// <summary>
        /// Replaces the stored service, null included, and runs the query check with a null
        /// principal and context.
        /// </summary>
        public AuthorizationResult Authorize(MidConfiguracaoSatDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
